/*
 * Treats any ticket past 04:30 on the day after its expiry date as expired, and decides whether
 * its barcode is still shown.
 */
namespace Wallet.Core.Activation
{
    using System;
    using Models;

    public class ExpiredRule : IActivationRule
    {
        private Ticket _ticket;
        public Predicate<Ticket> Condition => t => DateTime.Now >= t.ExpiryDate.Cutoff();

        /// <summary>
        /// Stores the ticket for Result to read, so Result must follow this call.
        /// </summary>
        public bool Activate(Ticket ticket)
        {
            _ticket = ticket;

            return false;
        }

        public IActivationResult Result
        {
            get
            {
                // The barcode is visible through the grace days counted from the activation day.
                // For example, with activation on day 1 and a grace period of 2, it is shown until
                // day 3 inclusive.
                var showBarcode = DateTime.Today <= _ticket.ActivationDate.Today() + TimeSpan.FromDays(_ticket.BarcodeDisplayGracePeriod);
                return new ExpiredResult(showBarcode, _ticket.IsActivated, _ticket.ActivationDate);
            }
        }
    }
}
