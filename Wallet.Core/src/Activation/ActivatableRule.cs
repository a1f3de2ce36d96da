/*
 * Matches tickets that need manual activation, are between their start day and expiry cutoff, and
 * are not yet activated, then reports them as awaiting activation without changing them.
 */
namespace Wallet.Core.Activation
{
    using System;
    using Models;

    public class ActivatableRule : IActivationRule
    {
        /// <summary>
        /// Expiry is checked against the cutoff, so a ticket expiring on the 10th can still be
        /// activated until 04:30 on the 11th.
        /// </summary>
        public Predicate<Ticket> Condition => t => t.RequiresManualActivation
                                                   && DateTime.Today >= t.StartDate.Today()
                                                   && DateTime.Now <= t.ExpiryDate.Today().Cutoff()
                                                   && !t.IsActivated;

        /// <summary>
        /// Returning false tells ActivationService not to save the ticket.
        /// </summary>
        public bool Activate(Ticket ticket)
        {
            // this is a special case; prompt user to activate ticket first!
            return false;
        }

        public IActivationResult Result
        {
            get
            {
                return new ActivatableResult();
            }
        }
    }
}
