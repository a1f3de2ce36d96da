/*
 * Keeps the user's tickets in three in-memory lists read from the database service. Loading can
 * first refresh the database from the ticket service and announce completion through
 * MessagingCenter. Initialise must run before the queries, because it sets the email used for
 * reloads and fills the lists they read. Listing methods collapse tickets that share a GroupId
 * into one representative, and lookups by issuer reference reload their list first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;
using Wallet.Core.RSP;
using Xamarin.Forms;
using Wallet.Core.Notifications;

namespace Wallet.Core.Repositories
{
	public class TicketRepository : ITicketRepository
	{
	    private readonly ITicketService _ticketService;
	    private readonly IDatabaseService _databaseService;
	    private readonly ITimeService _timeService;

		public bool ReceivedTickets;

		/// <summary>
		/// The lists start empty, so the Any properties and grouping calls work before Initialise.
		/// Loads replace the lists wholesale.
		/// </summary>
		List<Ticket> _currentTickets = new List<Ticket>();
		List<Ticket> _oldTickets = new List<Ticket>();
		List<Ticket> _allTickets = new List<Ticket>();

		private string email;

		public TicketRepository(IDatabaseService databaseService, ITimeService timeService, ITicketService ticketService)
		{
			_databaseService = databaseService;
            _timeService = timeService;
		    _ticketService = ticketService;
		}

        public async Task<bool> Initialise(string aEmail, bool loadFromServer , bool notifyOnLoad)
		{
			email = aEmail;
            var responseJson = default(string);

            if (loadFromServer)
			{
				// The reset comes before the request, and the reply is saved before the three
				// reads below, so those reads follow the save.
				_databaseService.ResetResponse();

				var attributes = _databaseService.GetUserAttributes(email);

				// The request needs the Guid from this email's stored attributes, so those
				// attributes must already exist.
				responseJson = await _ticketService.GetResponse(email, attributes.Guid);

				_databaseService.SaveTickets(email, responseJson);
			}

			// Load current and old tickets in the repository from the database
			_currentTickets = _databaseService.GetTickets(email, Ticket.TicketType.Current);
			_oldTickets = _databaseService.GetTickets(email, Ticket.TicketType.Previous);
			_allTickets = _databaseService.GetTickets(email, Ticket.TicketType.All);

		    if (notifyOnLoad)
		    {
		        MessagingCenter.Send(new TicketsLoadedNotification(this), "TicketsLoadedNotification");
		    }

		    // Returns true when nothing was fetched. After a fetch, success means the reply string
		    // is non-empty.
		    return  !loadFromServer || (responseJson.Length > 0);
		}

		public async Task<bool> Initialise(string email)
		{
		    // Always fetches from the server and sends the loaded notification.
		    return await Initialise(email, true, true);
		}


        /// <summary>
        /// Gets a value indicating whether this instance is any current tickets.
        /// </summary>
        /// <value><c>true</c> if any; otherwise, <c>false</c>.</value>
        public bool AnyCurrent
		{
			get
			{
				return _currentTickets != null && _currentTickets.Any();
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is any previous tickets.
		/// </summary>
		/// <value><c>true</c> if any; otherwise, <c>false</c>.</value>
		public bool AnyPrevious
		{
			get
			{
				return _oldTickets != null && _oldTickets.Any();
			}
		}

		/// <summary>
		/// Gets a value indicating whether this instance is any.
		/// </summary>
		/// <value><c>true</c> if any; otherwise, <c>false</c>.</value>
		public bool Any
		{
			get
			{
				return AnyCurrent || AnyPrevious;
			}
		}

	    public async void CheckTime()
	    {
            await _timeService.GetTime();
	    }

		/// <summary>
		/// Gets the ticket by id and validity.
		/// </summary>
		/// <returns>The ticket.</returns>
		/// <param name="id">The Id of the ticket.</param>
		/// <param name="valid">If set to <c>true</c> returns a valid ticket, otherwise invalid..</param>
		public Ticket GetTicket(int id, bool valid)
		{
			// id is a position in the ungrouped list, not a ticket identifier, and must lie within
			// that list's range.
			if (!valid)
			{
				// Load old tickets
				return _oldTickets[id];

			}
			// must be current
			return _currentTickets[id];

		}

		public Ticket GetTicketByIssuerRef(string issuerRef, string direction, string origin, Ticket.TicketType validity)
		{
			// If any key field is missing, the method returns null without touching the database.
			if (string.IsNullOrEmpty(issuerRef) || string.IsNullOrEmpty(direction) || string.IsNullOrEmpty(origin))
			{

				return null;

			}
			// create lambda predicate
			Predicate<Ticket> predicate = (Ticket t) => t.IssuerRef == issuerRef && t.Direction == direction && t.OrigDesc == origin;

			switch (validity)
			{
				case Ticket.TicketType.Current :

					// reload tickets
					_currentTickets = _databaseService.GetTickets(email, validity);

					// Returns the first match in the order the database returned, or null if none
					// matches.
					return _currentTickets.FirstOrDefault((t) => predicate(t));

				case Ticket.TicketType.Previous :

					// reload tickets
					_oldTickets = _databaseService.GetTickets(email, validity);

					return _oldTickets.FirstOrDefault((t) => predicate(t));

				case Ticket.TicketType.All :

					// reload tickets
					_allTickets = _databaseService.GetTickets(email, validity);

					return _allTickets.FirstOrDefault((t) => predicate(t));

				default:

					return null;

			}
		}

        private List<Ticket> GetGroupTickets(List<Ticket> aSource)
        {
            // Keeps one ticket per GroupId: the one with the earliest TravelDateFrom, with
            // GroupingCount set to the group size. For example, three tickets in group A and one
            // in B give two tickets, with counts 3 and 1. The count is written onto the cached
            // Ticket itself.
            var ticketsQuery = aSource
                .GroupBy(ticket => ticket.GroupId)
                .Select(grouping =>
                {
                    var newTicket = grouping.OrderBy(t => t.TravelDateFrom).First();
                    newTicket.GroupingCount = grouping.Count();
                    return newTicket;
                });

            return ticketsQuery.ToList();
        }

        public List<Ticket> GetTicketsByGroupId(string aGroupId)
        {
            // Reads the cached list without reloading, so it reflects the last Initialise or All
            // lookup.
            return _allTickets.Where(ticket => ticket.GroupId == aGroupId).ToList();
        }


		public List<Ticket> GetCurrentTickets()
		{
		    return GetGroupTickets(_currentTickets);
		}

		public List<Ticket> GetPreviousTickets()
		{
		    return GetGroupTickets(_oldTickets);
		}

        public List<Ticket> GetDelayRepayTickets()
        {

            // Uses the grouped list, so only each group's earliest ticket is considered, compared
            // against local DateTime.Now.
            var allTickets = GetTickets();

            var orderedTickets = from ticket in allTickets
                       where ticket.TravelDateFrom < DateTime.Now && !ticket.HasBeenClaimed
                       orderby ticket.TravelDateFrom
                       select ticket;

            return orderedTickets.ToList();

        }

		public List<Ticket> GetTickets()
		{
		    return GetGroupTickets(_allTickets);
		}

		public Ticket GetTicket(Ticket ticket)
		{
			Ticket dbTicket = null;

			if (ticket != null)
			{

				// Returns the earliest-travelling ticket in the argument's group, which may be a
				// different object from the argument. A null argument yields null.
				dbTicket = (from t in _allTickets where t.GroupId == ticket.GroupId orderby t.TravelDateFrom ascending
				            select t).FirstOrDefault();
			}


			return dbTicket;
		}
	}
}
