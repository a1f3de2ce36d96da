/*
 * All-false result with an empty description, returned by ActivationService when no rule matches a
 * ticket.
 */
namespace Wallet.Core.Activation
{
    public class NullResult : IActivationResult
    {
        public bool Colour => false;
        public bool Barcode => false;
        public bool Activatable => false;
        public bool ClearReminder => false;

        public string ActivationDescription => string.Empty;

        public bool Used => false;
        public bool Expired => false;
        public bool Current => false;
    }
}
