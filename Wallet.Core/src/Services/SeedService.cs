/*
 * Downloads seed records from the configured server into the local database and returns the seed
 * for a given date as Base64-decoded bytes.
 */
using System;
using System.Net.Http;
using Newtonsoft.Json;
using Wallet.Core.Models;
using Wallet.Core.Interfaces;
using Wallet.Core.Notifications;
using Xamarin.Forms;

namespace Wallet.Core.Services
{
    public class SeedService : ISeedService
    {
        private readonly IHttpClientProxyFactory _factory;
        private readonly IDatabaseService _database;
        private IConfiguration _config;

        public SeedService(IHttpClientProxyFactory factory, IDatabaseService database, IConfiguration config)
        {
            _factory = factory;
            _database = database;
            _config = config;
        }

        public async System.Threading.Tasks.Task<bool> Initialise()
        {
            try
            {
                bool success = false;
                // Unlike the feedback address, this URL includes the port between the host and the
                // api path.
                var seedUrl = _config.protocol + "://" + _config.host + ":" + _config.port + _config.api + _config.urlGetSeed;
                string content = null;
                try
                {
                    var http = _factory.Create();
                    var httpResponse = await http.GetAsync(new Uri(seedUrl));
                    content = await httpResponse.Content.ReadAsStringAsync();
                    // Empty or literal null content deserializes to null, so reading Success
                    // throws and the catch returns false.
                    var seeds = JsonConvert.DeserializeObject<SeedsResult>(content);

                    if (seeds.Success)
                    {
                        // Seeds are inserted one by one; if an insert throws partway, the earlier
                        // seeds stay stored and the method still returns false.
                        Cache(seeds);
                        success = true;
                    }
                }
                catch (Exception)
                {
                    success = false;
                }
                return success;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void Cache(SeedsResult seeds)
        {
            foreach (var seed in seeds.Seeds)
            {
                _database.Insert(seed);
            }
        }

        public byte[] GetCurrentSeed(DateTime date)
        {
            var seed = _database.GetSeed(date);
            // A missing seed broadcasts a NoSeed error over MessagingCenter and returns an empty
            // array instead of throwing; invalid Base64 in SeedValue does throw FormatException.
            if (seed == null)
            {
                MessagingCenter.Send(new ErrorNotification(this, ErrorNotification.ErrorType.NoSeed), "ErrorNotification");
                return new byte[0];
            }
            return Convert.FromBase64String(seed.SeedValue);
        }

        public byte[] GetCurrentSeed()
        {
            // Uses local time, not UTC.
            return GetCurrentSeed(DateTime.Now);
        }
    }
}
