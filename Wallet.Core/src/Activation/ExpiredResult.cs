/*
 * Result for an expired ticket: never in colour and never current. The barcode is shown only when
 * the caller asks for it. The description shows the activation time for activated tickets and
 * otherwise reads Expired.
 */
using System;

namespace Wallet.Core.Activation
{
    public class ExpiredResult : IActivationResult
    {
        private readonly bool _showBarcode;
        private readonly bool _isActivated;
        private DateTime _date;

        /// <summary>
        /// Leaves the barcode and activated flags false, so the description is Expired and no
        /// barcode is shown.
        /// </summary>
        public ExpiredResult() { }

        public ExpiredResult(bool showBarcode, bool isActivated, DateTime date)
        {
            _showBarcode = showBarcode;
            _isActivated = isActivated;
            _date = date;
        }

        public bool Colour => false;
        public bool Barcode => _showBarcode;
        public bool Activatable => false;
        public bool ClearReminder => true;

        public string ActivationDescription
        {
            get
            {
                var actDesc = "Expired";

                // If the ticket was activated, the activation time replaces the plain Expired
                // text.
                if (_isActivated)
                {
                    actDesc = $"Activated: {_date:dd MMM yyyy HH:mm}";
                }

                return actDesc;
            }
        }

        public bool Used => false;

        public bool Expired => true;
        public bool Current => false;
    }
}
