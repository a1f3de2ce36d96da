/*
 * Ticket fetch response: a success flag, a message, a numeric code and the returned tickets.
 */
using System.Collections.Generic;

namespace Wallet.Core.Models
{
    public class TicketResponse
    {
        public bool Success { get; set; }
        public string Message { get; set; }
        public int Code { get; set; }
        public List<Ticket> Tickets { get; set; }
    }
}
