/*
 * Builds the text lines that describe a ticket once, in the constructor, and exposes them in a
 * fixed order. The lines are the ticket description, the portion, adult or child with the class,
 * and the railcard only when the ticket has one. Null properties are added as they are.
 */
using System.Collections;
using System.Collections.Generic;

namespace Wallet.Core.Models
{
    public class TicketDescriber : IEnumerable<string>
    {
        private List<string> _entries = new List<string>();

        public TicketDescriber(Ticket ticket)
        {
            _entries.Add(ticket.TicketDesc);
            _entries.Add(ticket.TicketPortion);
            // A non-adult ticket gives Child followed by a space and the class description.
            _entries.Add($"{(ticket.IsAdult ? "Adult" : "Child")} {ticket.ClassDesc}");
            if (ticket.HasRailcard)
            {
                _entries.Add(ticket.RailCardDesc);
            }
        }

        public IEnumerator<string> GetEnumerator()
        {
            return _entries.GetEnumerator();
        }

        /// <summary>
        /// The non-generic enumerator forwards to the generic one, so both walk the same list.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
