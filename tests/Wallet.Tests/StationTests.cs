/*
 * Tests that the station service falls back to a station list already cached in the database when
 * the server can't be reached. Once the server is reachable, it serves the full list and filters
 * it by name.
 */
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Wallet.Core.Interfaces;
using Xunit;

namespace Wallet.Tests
{
    public class StationTests
    {
        public StationTests()
        {
            WalletHost.Start();
        }

        [Fact]
        public async Task StationsComeFromTheCacheOfflineAndFromTheServerOnline()
        {
            var stations = WalletHost.Resolve<IStationService>();

            // an earlier run left its answer in the database; the server can't be reached now
            WalletHost.Database.Insert(new Wallet.Core.Models.Stations { Success = true, Body = "{\"Success\":true,\"StationList\":[[[\"YRK\",\"York\"]]]}" });
            // Nothing is expected to answer on port 1, so every request through this proxy fails.
            // The finally block restores the host's proxy for the rest of the test and for other
            // tests.
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:1");
            try
            {
                // Initialise reports false because the fetch failed, yet GetStations still answers
                // from the cached body, which holds only York.
                Assert.False(await stations.Initialise());
                Assert.Equal("York", Assert.Single(stations.GetStations()).Name);
            }
            finally
            {
                HttpClient.DefaultProxy = WalletHost.Proxy;
            }

            // With the server reachable again, Initialise succeeds and the four stations it
            // returns replace the cached one.
            Assert.True(await stations.Initialise());
            Assert.Equal(4, stations.GetStations().Count);
            // The filter ignores case and matches anywhere in the name: "E" finds Leeds and
            // Newcastle, and "kings" finds the station with code KGX.
            Assert.Equal(new[] { "Leeds", "Newcastle" }, stations.GetStations("E").Select(s => s.Name));
            Assert.Equal("KGX", Assert.Single(stations.GetStations("kings")).Code);
            Assert.Empty(stations.GetStations("Glasgow"));
        }
    }
}
