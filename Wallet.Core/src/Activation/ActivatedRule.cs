/*
 * Matches tickets activated today or earlier whose activation cutoff has not yet passed, and
 * reports them as activated using the stored activation date.
 */
namespace Wallet.Core.Activation
{
    using System;
    using Models;

    public class ActivatedRule : IActivationRule
    {
        private DateTime _date;

        /// <summary>
        /// The window runs from the activation day until 04:30 the next morning, after which
        /// UsedRule can match.
        /// </summary>
        public Predicate<Ticket> Condition
            => t => t.IsActivated
                    && DateTime.Now < t.ActivationDate.Cutoff()
                    && DateTime.Today >= t.ActivationDate.Today();

        /// <summary>
        /// Only captures the activation date for Result, so Result must be read after this call.
        /// </summary>
        public bool Activate(Ticket ticket)
        {
            _date = ticket.ActivationDate;

            return false;
        }

        public IActivationResult Result
        {
            get
            {
                return new ActivatedResult(_date);
            }
        }
    }
}
