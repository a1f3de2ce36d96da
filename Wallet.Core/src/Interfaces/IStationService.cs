/*
 * Initialises station data asynchronously, then lists all stations or only those matching a search
 * term.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using Wallet.Core.Models;

namespace Wallet.Core.Interfaces
{
    public interface IStationService
    {
		Task<bool> Initialise();

		IList<Station> GetStations();

		IList<Station> GetStations(string searchTerm);
	}
}
