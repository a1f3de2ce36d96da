/*
 * Fetches the current time as raw response text from the configured time endpoint, returning an
 * empty string when the request throws.
 */
using System;
using System.Threading.Tasks;
using Wallet.Core.Interfaces;
using Newtonsoft.Json.Linq;

namespace Wallet.Core.Services
{
    public class TimeService : ITimeService
	{
		private readonly IHttpClientProxyFactory _factory;
		private readonly IConfiguration _config;

		public TimeService (IHttpClientProxyFactory factory, IConfiguration config)
		{
			_factory = factory;
			_config = config;
		}

		public async Task<string> GetTime()
		{
			var url = _config.protocol + "://" + _config.host + ":" + _config.port + _config.worldlineapi + _config.urlGetTime;
			var time = "";

			// A non-success HTTP status does not throw, so its body is returned as if it were the
			// time.
			try {
				var httpClient = _factory.Create();
				var httpResponse = await httpClient.GetAsync (new Uri (url));
				time = await httpResponse.Content.ReadAsStringAsync ();
			}
			catch (Exception) {
			}

			return time;
		}

	}
}
