/*
 * Matches tickets whose outbound start day is still ahead and reports them as not yet active,
 * leaving the ticket unchanged.
 */
namespace Wallet.Core.Activation
{
    using System;
    using Models;

    public class PreActivatedRule : IActivationRule
    {
        /// <summary>
        /// Tickets without an OutStartDate never match; comparing by day means the rule stops
        /// matching at midnight at the start of that day.
        /// </summary>
        public Predicate<Ticket> Condition => t => t.OutStartDate.HasValue
                                                   && DateTime.Today < t.OutStartDate.Value.Today();

        public bool Activate(Ticket ticket)
        {
            return false;
        }

        public IActivationResult Result
        {
            get
            {
                return new PreActivatedResult();
            }
        }
    }
}
