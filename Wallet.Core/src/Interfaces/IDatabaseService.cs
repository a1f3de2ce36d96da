/*
 * Local storage contract keyed mostly by user email: it saves ticket responses, updates and lists
 * tickets by type, keeps per-user PIN, device name and login state, and stores seeds and station
 * data. GetLoggedInUser and the Login overloads report and set which email is current.
 */
using System.Collections.Generic;
using Wallet.Core.Models;

namespace Wallet.Core.Interfaces
{
    public interface IDatabaseService
    {
        bool ReceivedResponse {get;}

        /// <summary>
        /// Takes the input as a raw string, unlike UpdateTicket, which takes an already parsed
        /// Ticket.
        /// </summary>
        void SaveTickets(string email, string input);

        void UpdateTicket(Ticket ticket);

        List<Ticket> GetTickets(string email, Ticket.TicketType type);

        void ResetResponse();

        void RemoveCurrentDeviceName(string email);

        UserAttributes GetUserAttributes(string email);

        bool CheckDeviceName(string email);

        void AddDeviceName (string email, string guid, string description);

        void RemoveCurrentPin(string email);

        bool CheckPin(string email, string pin);

        bool HasPin(string email);

        void AddPin(string email, string pin);

        void Logout(string email);

        string GetLoggedInUser();

        void Login(string email, string firstName, string lastName, string title);

        void Login(string email);

        void DeleteEverything();

		void Insert(Seed seed);

		IList<Seed> GetSeeds();

		/// <summary>
		/// Looks up one seed by date, while GetSeeds returns every stored seed.
		/// </summary>
		Seed GetSeed(System.DateTime date);

		void Insert(Stations stations);

		string GetStations();
	}
}
