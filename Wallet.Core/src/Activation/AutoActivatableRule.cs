/*
 * Activates tickets that do not need manual activation once today falls within their travel date
 * range. It stamps the current time on them and returns true so that ActivationService saves them.
 */
namespace Wallet.Core.Activation
{
    using System;
    using Models;

    public class AutoActivatableRule : IActivationRule
    {
        private DateTime _date;

        /// <summary>
        /// Whole calendar days are compared, so a ticket whose TravelDateUntil is today still
        /// matches at any time today.
        /// </summary>
        public Predicate<Ticket> Condition => t => !t.RequiresManualActivation
                                                   && DateTime.Today >= t.TravelDateFrom.Today()
                                                   && !t.IsActivated
                                                   && DateTime.Today <= t.TravelDateUntil.Today();

        /// <summary>
        /// Changes the ticket itself and returns true so it gets persisted; Result reads _date, so
        /// it must follow this call.
        /// </summary>
        public bool Activate(Ticket ticket)
        {
            ticket.IsActivated = true;
            ticket.ActivationDate = DateTime.Now;
            _date = ticket.ActivationDate;

            return true;
        }

        public IActivationResult Result
        {
            get
            {
                return new AutoActivatableResult(_date);
            }
        }
    }
}
