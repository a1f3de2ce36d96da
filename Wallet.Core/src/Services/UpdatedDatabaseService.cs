/*
 * Keeps a wallet's tickets, user attributes, seeds and station data in one SQLite connection,
 * opened through the injected factory at the configured path. SaveTickets hands ticket JSON to the
 * response parser. It then matches each ticket to a stored Manifest row by issuer reference,
 * direction and origin, updates or inserts it, and deletes that email's rows missing from the
 * response. ReceivedResponse records that a successful parse was stored, and ResetResponse clears
 * it. Most user methods go through GetUserAttributes and swallow exceptions, returning false or
 * null, or doing nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite.Net;
using SQLite.Net.Async;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;
using Wallet.Core.Utilities;
using Newtonsoft.Json;

namespace Wallet.Core.Services
{
	public class UpdatedDatabaseService : IDatabaseService
	{
		#region Version

		private const float Version = 1f;

		#endregion

		#region Properties

		/// <summary>
		/// Set to true only when SaveTickets stores a successful parse, in either the no-tickets
		/// branch or the full branch. Blank input, "[]", a null result or an unsuccessful result
		/// leaves it as it was.
		/// </summary>
		public bool ReceivedResponse { get; private set; }
		private readonly IResponseParser _parser;
		private readonly TicketDB _db;
		private readonly IConfiguration _config;

		#endregion

		#region Constructor

		public UpdatedDatabaseService(IResponseParser parser, ITicketDBFactory factory, IConfiguration config)
		{
			_parser = parser;
			_config = config;
			// The connection is created once here and every method shares it for the service's
			// lifetime.
			_db = factory.Create(_config.databasePath);
		}

        #endregion

		public void SaveTickets(string email, string input)
		{
			// An empty input returns before the database is touched, so the stored manifests
			// survive.
			if (string.IsNullOrWhiteSpace(input) || input == "[]")
			{
				return;
			}

			var response = _parser.ParseTicket(input);

			if (response == null || !response.Success)
			{
				return;
			}

			// are there any valid tickets in the repose
			if ((response.Tickets == null) || (!response.Tickets.Any()))
			{
				// A successful response with no tickets deletes every manifest for this email,
				// compared case-insensitively through ToLower. Rows for other emails stay.
				_db.Table<Manifest>().Where(m => m.Email.ToLower() == email.ToLower()).ToList().ForEach(m => _db.Delete(m));
				ReceivedResponse = true;
				return;
			}

			foreach (var ticket in response.Tickets)
			{
				var reference = ticket.IssuerRef;
				var direction = ticket.Direction;
				var origin = ticket.OrigDesc;

				/// find Manifest where reference==reference and direction==direction and origin==origin
				var match = _db.Find<Manifest>(manifest => manifest.Ref == reference && 
						manifest.Direction == direction &&
						manifest.Origin == origin );
				// The match ignores email, so a row with the same Ref, Direction and Origin stored
				// under another email is updated in place rather than inserted for this user.
				if (match != null)
				{
					UpdateManifest(match, ticket);
				}
				else
				{
					InsertManifest(ticket, email);
				}
			}

			// remove tickets from database that do not appear in the latest ticket response
			TidyManifest(response, email);

			ReceivedResponse = true;
		}

		/// <summary>
		/// Cleans up the user's manifests in the database by removing anything thats not in the latest ticket request response.
		/// </summary>
		/// <param name="response">Response.</param>
		/// <param name="email">Email of the user whose tickets the response holds.</param>
		private void TidyManifest(TicketResponse response, string email)
		{
			// Relies on response.Tickets being non-null, which SaveTickets checks first. Rows are
			// kept by UniqueKey here, while SaveTickets matched them by Ref, Direction and Origin.
			foreach (Manifest ticket in _db.Table<Manifest> ()) {
				var key = ticket.UniqueKey;
				if (ticket.Email.ToLower() == email.ToLower() && !response.Tickets.Any (t => t.UniqueKey == key)) {
					_db.Delete (ticket);
				}
			}
		}

		/// <summary>
		/// Clean insert into the Manifest table.
		/// </summary>
		/// <param name="ticket">Ticket.</param>
		/// <param name="email">Email.</param>
		private void InsertManifest(Ticket ticket, string email)
		{
			// Uses the conversion from Ticket to Manifest on those types. The email is set
			// afterwards so the new row belongs to the caller's user.
			var manifest = (Manifest)ticket;
			manifest.Email = email;
			_db.Insert(manifest);
		}

		/// <summary>
		/// Updates the manifest with the entire Ticket object.
		/// </summary>
		/// <param name="match">Match.</param>
		/// <param name="ticket">Ticket.</param>
		private void UpdateManifest(Manifest match, Ticket ticket)
		{
			// Only the JSON column is refreshed. Flag columns such as IsActivated keep their
			// stored values, whereas UpdateTicket copies them as well.
			match.Ticket = JsonConvert.SerializeObject(ticket);
			_db.Update(match);
		}

		/// <summary>
		/// Resets the response.
		/// </summary>
		public void ResetResponse()
		{
			ReceivedResponse = false;
		}

		public void DeleteEverything()
		{
			// Tables are cleared in the order shown. If one DeleteAll throws, the error is
			// swallowed and the tables after it are left intact.
			try
			{
				// delete all users, their tickets and the cached seeds and stations in the database
				_db.DeleteAll<UserAttributes>();
				_db.DeleteAll<Manifest>();
				_db.DeleteAll<Seed>();
				_db.DeleteAll<Stations>();
			}
			catch (Exception)
			{
				
			}
		}

		public void UpdateTicket(Ticket ticket)
		{
			// First throws when no manifest has this UniqueKey, and with no try block here the
			// exception reaches the caller.
			var match = _db.Table<Manifest>().First(m => m.UniqueKey == ticket.UniqueKey);

			// serialize ticket to json for storage
			match.Ticket = JsonConvert.SerializeObject(ticket);

			// The flag columns are copied alongside the JSON so the stored row and its serialized
			// ticket agree.
			match.HasRemindedUserPriorToDeparture = ticket.HasRemindedUserPriorToDeparture;
			match.HasRemindedUserTicketIsValidButNotBeenActivated = ticket.HasRemindedUserTicketIsValidButNotBeenActivated;
			match.HasScheduledLocalNotificationForDepartureMessageNotification =
				ticket.HasScheduledLocalNotificationForDepartureMessageNotification;
			match.ActivationDate = ticket.ActivationDate;
			match.IsActivated = ticket.IsActivated;
			match.HasBeenClaimed = ticket.HasBeenClaimed;

			_db.Update(match);
		}

		public List<Ticket> GetTickets(string email, Ticket.TicketType type)
		{
			if (string.IsNullOrEmpty(email)) throw new ArgumentNullException("email");

			var tickets = new List<Ticket>();
			var manifests =
				_db.Table<Manifest>().AsEnumerable().OrderBy(t => ((Ticket) t).TravelDateFrom.Ticks).Where(m => m.Email.ToLower() == email.ToLower());

			foreach (var m in manifests)
			{
				tickets.Add((Ticket) m);
			}

			Predicate<Ticket> isCurrentPredicate = (t) => TicketStateManager.Instance.IsCurrentTicket(t);
			Predicate<Ticket> isPreviousPredicate = (t) => TicketStateManager.Instance.IsPreviousTicket(t);

			if (type == Ticket.TicketType.All)
			{
				return tickets;
			}

			// Any type other than All or Current falls through to the previous-ticket predicate.
			return tickets.Where(t => type == Ticket.TicketType.Current ? isCurrentPredicate(t) : isPreviousPredicate(t)).ToList();
		}

		public void RemoveCurrentDeviceName(string email)
		{
            try
            {
	            // If no attributes are found, user is null and the resulting exception is
	            // swallowed, so nothing is saved.
	            var user = GetUserAttributes(email);
	            user.Guid = String.Empty;
	            user.DeviceName = String.Empty;

				// update user
				_db.Update(user);
            }
            catch (Exception)
            {

            }
		}

		public UserAttributes GetUserAttributes(string email)
		{
			try
			{
				// return Attributes for current user
				return _db.Find<UserAttributes>(u => u.Email.Equals(email)) ?? GetUserAttributes();
			}
			catch (Exception)
			{
				return null;
			}
		}

		public UserAttributes GetUserAttributes()
		{
			try
			{
				// return Attributes for current logged in user
				return _db.Find<UserAttributes>(u => u.IsLoggedIn);
			}
			catch (Exception)
			{
				return null;
			}
		}

		public bool CheckDeviceName(string email)
		{
            try
            {
			// return device name for logged in user
                var user = GetUserAttributes(email);
			    // Missing attributes throw inside the try and produce false.
			    return !String.IsNullOrEmpty(user.DeviceName);
            }
            catch (Exception)
            {
                
            }
            return false;
		}

		public void AddDeviceName(string email, string guid, string description)
		{
            try
            {
                var user = GetUserAttributes(email);
			    user.Guid = guid;
			    user.DeviceName = description;
                _db.Update(user);
            }
            catch (Exception)
            {

            }
		}

        public void RemoveCurrentPin(string email)
        {
            try
            {
                var user = GetUserAttributes(email);
                user.Pin = String.Empty;
                _db.Update(user);
            }
            catch (Exception)
            {

            }
        }

		public bool CheckPin(string email, string pin)
		{
            try
            {
                var user = GetUserAttributes(email);
                // The comparison is ordinal and case-sensitive. A null Pin or a missing user
                // throws, and the method returns false.
                return user.Pin.Equals(pin);
            }
            catch (Exception)
            {

            }
            return false;
		}

		public bool HasPin(string email)
		{
            try
            {
                var user = GetUserAttributes(email);
                return !String.IsNullOrEmpty(user.Pin);
            }
            catch (Exception)
            {

            }
            return false;
		}

		public void AddPin(string email, string pin)
		{
            try
            {
                var user = GetUserAttributes(email);
                user.Pin = pin;
                _db.Update(user);
            }
            catch (Exception)
            {

            }
		}

		public void Login(string email, string firstName, string lastName, string title)
		{
			try
			{
				// An existing row only gets IsLoggedIn set, and its names are not refreshed. Other
				// rows are not logged out, so several rows can be logged in at once.
				var attributes = _db.Find<UserAttributes>(u => u.Email == email);
				if (attributes != null)
				{
					attributes.IsLoggedIn = true;
					_db.Update(attributes);
				}
				else
				{
					_db.Insert(new UserAttributes { Email = email, FirstName = firstName, LastName = lastName, Title = title, IsLoggedIn = true });
				}
			}
			catch (Exception)
			{
				
			}
		}

		public void Logout(string email)
		{
			try
			{
				var attributes = _db.Find<UserAttributes>(u => u.Email == email);
				if (attributes != null)
				{
					attributes.IsLoggedIn = false;
					_db.Update(attributes);
				}
			}
			catch (Exception)
			{
				
			}
		}

		public string GetLoggedInUser()
		{
			string email = null;
			try
			{
				// Returns the email of the first logged-in row Find yields, or null when there is
				// none or the query fails.
				var attributes = _db.Find<UserAttributes>(u => u.IsLoggedIn);
				if (attributes != null)
				{
					email = attributes.Email;
				}
			}
			catch (Exception)
			{

			}
			return email;
		}

		[Obsolete("Has to be here in case there is no pin yet")]
		public void Login(string email)
		{
			Login(email, null, null, null);
		}

		public void Insert(Seed seed)
		{
			// Seeds are deduplicated by SeedValue. A duplicate is ignored and the existing row's
			// dates are not changed.
			var match = _db.Find<Seed>(s => s.SeedValue == seed.SeedValue);
			if (match == null)
			{
				_db.Insert(seed);
			}
		}

		public IList<Seed> GetSeeds()
		{
			return _db.Table<Seed>().ToList();
		}

		public Seed GetSeed(DateTime date)
		{
			// Both bounds are strict, so a date exactly equal to ValidFromDate or ValidToDate
			// matches no seed. If seeds overlap, whichever row Find returns first wins.
			return _db.Find<Seed>(s => s.ValidFromDate < date && s.ValidToDate > date);
		}

		public void Insert(Stations stations)
		{
			// Keeps a single successful row. A later call only replaces its Body, and the other
			// fields of the incoming object are discarded. With no successful row, the argument is
			// inserted as given.
			var match = _db.Find<Stations>(s => s.Success);
			if (match == null)
			{
				_db.Insert(stations);
			}
			else
			{
				match.Body = stations.Body;
				_db.Update(match);
			}
		}

		public string GetStations()
		{
			var tableQuery = _db.Table<Stations>().Where(s => s.Success);
			var objectCount = tableQuery.Count();
			if (tableQuery != null && objectCount > 0)
			{
				// Returns the Body of the first successful row, or null when the table holds none.
				return tableQuery.Select(s => s.Body).FirstOrDefault();
			}
			return null;
		}

		public void ResetNotificationStatusInTickets()
		{
			var query = _db.Table<Manifest>().ToList();
			foreach (var manifest in query)
			{
				// Every manifest, for every email, has its scheduled-notification flag cleared in
				// the stored column.
				manifest.HasScheduledLocalNotificationForDepartureMessageNotification = false;
				((Ticket)manifest).HasScheduledLocalNotificationForDepartureMessageNotification = manifest.HasScheduledLocalNotificationForDepartureMessageNotification;
				_db.Update(manifest);
			}
		}
	}
}
