/*
 * Result for a ticket that must be activated by hand: no colour or barcode, offered for
 * activation, reminder cleared, still current.
 */
namespace Wallet.Core.Activation
{
    public class ActivatableResult : IActivationResult
    {
        public bool Colour => false;
        public bool Barcode => false;
        public bool Activatable => true;
        public bool ClearReminder => true;

        public string ActivationDescription => "Activate to use";
            
        public bool Used => false;

        public bool Expired => false;
        public bool Current => true;
    }
}
