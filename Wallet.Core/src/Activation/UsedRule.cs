/*
 * Matches activated tickets after their activation cutoff but before their expiry cutoff, and
 * reports them as used, with the barcode depending on a grace period.
 */
namespace Wallet.Core.Activation
{
    using System;
    using Models;

    public class UsedRule : IActivationRule
    {
        private Ticket _ticket;

        /// <summary>
        /// For example, activated on the 3rd and expiring on the 9th, this matches from 04:30 on
        /// the 4th until 04:30 on the 10th.
        /// </summary>
        public Predicate<Ticket> Condition => t => t.IsActivated
                                                   && DateTime.Now > t.ActivationDate.Cutoff()
                                                   && DateTime.Now < t.ExpiryDate.Cutoff();

        /// <summary>
        /// Stores the ticket for Result, which must be read after this call; returns false because
        /// nothing changes.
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
                // Same grace rule as ExpiredRule: the barcode stays visible until
                // BarcodeDisplayGracePeriod days after the activation day, inclusive.
                var showBarcode = DateTime.Today <= _ticket.ActivationDate.Today() + TimeSpan.FromDays(_ticket.BarcodeDisplayGracePeriod);

                return new UsedResult(showBarcode, _ticket.ActivationDate);
            }
        }
    }
}
