/*
 * Result for a ticket whose activation period has ended but which has not expired: marked used,
 * not current and not in colour, barcode only when the caller asks, description with the
 * activation time.
 */
using System;

namespace Wallet.Core.Activation
{
    public class UsedResult : IActivationResult
    {
        private readonly bool _showBarcode;

        private DateTime _activationDate;

        public UsedResult(bool showBarcode, DateTime activationDate)
        {
            _showBarcode = showBarcode;
            _activationDate = activationDate;
        }

        public bool Colour => false;
        public bool Barcode => _showBarcode;
        public bool Activatable => false;
        public bool ClearReminder => true;

        public bool Used => true;

        public bool Expired => false;
        public bool Current => false;

        public string ActivationDescription => $"Activated: {_activationDate:dd MMM yyyy HH:mm}";
    }
}
