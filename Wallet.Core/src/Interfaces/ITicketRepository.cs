/*
 * One user's tickets: Initialise loads them for an email, optionally from the server and with a
 * load notification, and the getters then filter them in several ways.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Wallet.Core.Models;

namespace Wallet.Core.Interfaces
{
    public interface ITicketRepository
    {
        Task<bool> Initialise(string email);

        Task<bool> Initialise(string email, bool loadFromServer, bool notifyOnLoad);

        Ticket GetTicket(Ticket ticket);

        List<Ticket> GetTickets();

        List<Ticket> GetCurrentTickets();

        List<Ticket> GetPreviousTickets();

        /// <summary>
        /// TicketStateManager uses this to activate or deactivate every ticket in a group together.
        /// </summary>
        List<Ticket> GetTicketsByGroupId(string aGroupId);

        List<Ticket> GetDelayRepayTickets();

        Ticket GetTicket(int id, bool valid);
		
		Ticket GetTicketByIssuerRef(string issuerRef, string direction, string origin, Ticket.TicketType validity);

		bool AnyCurrent { get; }

		bool AnyPrevious { get; }

		bool Any { get; }
	}
}
