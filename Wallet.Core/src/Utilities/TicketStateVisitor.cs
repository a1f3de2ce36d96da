/*
 * Maps the activation rule that TicketStateManager.GetState picked for a ticket to a TicketState.
 * The public Visit method tests the rule's runtime type with a chain of is checks and forwards the
 * call to a private overload. Each overload returns a fixed state for its rule type, except
 * UsedRule, which also reads the ticket's IsActivated flag. An unrecognised rule throws, and
 * GetState catches that and returns Expired.
 */
using System;
using Wallet.Core.Activation;
using Wallet.Core.Models;

namespace Wallet.Core.Utilities
{
    public class TicketStateVisitor
    {
        public TicketState Visit(IActivationRule rule, Ticket ticket)
        {
            // If one rule type derives from another, the order of these checks decides the state,
            // because the first matching is test wins.
            if (rule is PreActivatedRule)
                return Visit((PreActivatedRule)rule, ticket);

            if (rule is AutoActivatableRule)
                return Visit((AutoActivatableRule)rule, ticket);

            if (rule is ActivatableRule)
                return Visit((ActivatableRule)rule, ticket);

            if (rule is ActivatedRule)
                return Visit((ActivatedRule)rule, ticket);

            if (rule is UsedRule)
                return Visit((UsedRule)rule, ticket);

            if (rule is ExpiredRule)
                return Visit((ExpiredRule)rule, ticket);

            throw new Exception("Invalid rule");
        }

        private TicketState Visit(PreActivatedRule rule, Ticket ticket)
        {
            return TicketState.TooEarlyForActivation;
        }

        private TicketState Visit(AutoActivatableRule rule, Ticket ticket)
        {
            return TicketState.ActivationAllowed;
        }

        private TicketState Visit(ActivatableRule rule, Ticket ticket)
        {
            return TicketState.ActivationAllowed;
        }

        private TicketState Visit(ActivatedRule rule, Ticket ticket)
        {
            return TicketState.Activated;
        }

        private TicketState Visit(UsedRule rule, Ticket ticket)
        {
            // For example, an activated ticket under UsedRule gives GracePeriodActivatedTicket,
            // and ProcessTicketsNow handles that the same way as Activated.
            return ticket.IsActivated ? TicketState.GracePeriodActivatedTicket : TicketState.GracePeriodTicketNotActivated;
        }

        private TicketState Visit(ExpiredRule rule, Ticket ticket)
        {
            return TicketState.Expired;
        }
    }
}
