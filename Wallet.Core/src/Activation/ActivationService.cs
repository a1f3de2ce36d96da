/*
 * Finds the first injected rule whose condition matches a ticket and lets it activate the ticket.
 * The ticket is saved only when the rule reports a change. The rule's colour and current flags are
 * then copied onto the ticket. Because the first match wins, the order of the injected rules
 * decides which rule applies when more than one matches.
 */
namespace Wallet.Core.Activation
{
    using System.Collections.Generic;
    using System.Linq;
    using Interfaces;
    using Models;

    public class ActivationService : IActivationService
    {
        private readonly IEnumerable<IActivationRule> _rules;
        private readonly IDatabaseService _databaseService;

        public ActivationService(IEnumerable<IActivationRule> rules, IDatabaseService databaseService)
        {
            _rules = rules;
            _databaseService = databaseService;
        }

        public IActivationResult Update(Ticket ticket)
        {
            // A ticket that no rule matches gets this all-false result, and its IsColour and
            // IsCurrent values stay as they were.
            IActivationResult result = new NullResult();

            var rule = _rules.FirstOrDefault(r => r.Condition(ticket));

            if (rule != null)
            {
                if (rule.Activate(ticket))
                {
                    _databaseService.UpdateTicket(ticket);
                }

                // Read after Activate because several rules fill in their result state there.
                result = rule.Result;
                ticket.IsColour = result.Colour;
                ticket.IsCurrent = result.Current;
            }

            return result;
        }
    }
}
