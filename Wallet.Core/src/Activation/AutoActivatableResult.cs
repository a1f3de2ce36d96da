/*
 * Result for a ticket that was just activated automatically: colour, barcode and a description
 * stamped with the activation time passed in.
 */
using System;

namespace Wallet.Core.Activation
{
    public class AutoActivatableResult : IActivationResult
    {
        private readonly DateTime _date;

        public AutoActivatableResult(DateTime date)
        {
            _date = date;
        }

        public bool Colour => true;
        public bool Barcode => true;
        public bool Activatable => false;
        public bool ClearReminder => true;

        public string ActivationDescription => $"Activated: {_date:dd MMM yyyy HH:mm}";

        public bool Used => false;
        public bool Expired => false;
        public bool Current => true;
    }
}
