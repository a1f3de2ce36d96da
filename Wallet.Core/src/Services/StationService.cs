/*
 * Downloads the station list from the configured API and keeps it in a static field shared by all
 * instances. It also stores the raw JSON in the database. GetStations falls back to that cached
 * body when nothing is loaded, and returns an empty list if neither source exists.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;

namespace Wallet.Core.Services
{
    public class StationService : IStationService
	{
		private readonly IHttpClientProxyFactory _factory;
		private readonly IDatabaseService _database;
		/// <summary>
		/// Static, so a result loaded by one instance serves every instance.
		/// </summary>
		private static StationResult _result;
		private readonly IConfiguration _config;

		public StationService (IHttpClientProxyFactory factory, IDatabaseService database, IConfiguration config)
		{
			_factory = factory;
			_database = database;
			_config = config;
		}

		public async Task<bool> Initialise()
		{
			try 
			{
				// Parts are joined with no separators added beyond the scheme's "://" and the port
				// colon.
				var url = _config.protocol + "://" + _config.host + ":" + _config.port + _config.api + _config.urlGetStations;

				var httpClient = _factory.Create();
				var response = await httpClient.GetAsync (new Uri (url));
				string content = await response.Content.ReadAsStringAsync ();

				var result = Deserialise (content);

				// Only a successful response replaces the shared result and is cached; any thrown
				// error, including a failed parse, returns false.
				if (result.Success) 
				{
					_result = result;
					Cache (content);
					return true;
				}

				return false;
			}
			catch (Exception) {
				return false;
			}
		}

		private static StationResult Deserialise(string content)
		{
			return JsonConvert.DeserializeObject<StationResult>(content);
		}

		private void Cache(string content)
		{
			_database.Insert(new Models.Stations() { Body = content, Success = true});
		}

		public IList<Station> GetStations ()
		{
			var list = new List<Station> ();

			if (_result == null)
			{
				// check cache first
				var s = _database.GetStations ();
				if (!string.IsNullOrEmpty (s)) {
					_result = Deserialise (s);
				} 
			}

			// Each entry's first inner list supplies element 0 as Code and element 1 as Name.
			if (_result != null)
				list = _result.StationList.Select (pair => new Station () { Code = pair.First ()[0], Name = pair.First ()[1] }).ToList ();

			return list;
		}

		public IList<Station> GetStations(string searchTerm)
		{
			// Case-insensitive substring match sorted by name; an empty term matches every
			// station.
			return GetStations().Where(s => s.Name.ToLower().Contains(searchTerm.ToLower())).OrderBy(s => s.Name).ToList();
		}
	}
}
