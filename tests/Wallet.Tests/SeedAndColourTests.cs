/*
 * Tests the seed service and the colour generator against the seeds that the test server
 * publishes. Each test instance starts the shared host. ServerSeed reads the expected bytes
 * straight from the server's seed list, and the tests compare those bytes with what the seed
 * service caches after Initialise. The colour test checks that the colours depend only on the
 * issuer reference, the seed and the moment given, and not on the machine's time zone.
 */
using System;
using System.Threading.Tasks;
using Wallet.Core.Interfaces;
using Wallet.Core.Notifications;
using Wallet.Core.RSP;
using Xamarin.Forms;
using Xunit;

namespace Wallet.Tests
{
    public class SeedAndColourTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the host is started before every test
        /// here.
        /// </summary>
        public SeedAndColourTests()
        {
            WalletHost.Start();
        }

        /// <summary>
        /// Finds the seed whose ValidFromDate equals the given day and decodes it from base64. The
        /// list is always requested for today, so only days that today's answer covers can be
        /// found; any other day throws.
        /// </summary>
        private static byte[] ServerSeed(DateTime day)
        {
            foreach (var seed in WalletHost.Server.Seeds(DateTime.Today)["Seeds"].AsArray())
            {
                if (DateTime.Parse((string)seed["ValidFromDate"]) == day)
                {
                    return Convert.FromBase64String((string)seed["SeedValue"]);
                }
            }
            throw new ArgumentException("no seed for " + day);
        }

        [Fact]
        public async Task InitialiseCachesTheSeedOfEachDay()
        {
            var seeds = WalletHost.Resolve<ISeedService>();

            // Initialise returns true when it has fetched the seeds, and only then are the lookups
            // below meaningful.
            Assert.True(await seeds.Initialise());

            // Each day gets its own seed: a time on tomorrow's date, 9:00 for example, returns
            // tomorrow's seed rather than today's.
            Assert.Equal(ServerSeed(DateTime.Today), seeds.GetCurrentSeed(DateTime.Now));
            Assert.Equal(ServerSeed(DateTime.Today.AddDays(1)), seeds.GetCurrentSeed(DateTime.Today.AddDays(1).AddHours(9)));
            // The overload with no arguments returns the seed for the current moment, which is 16
            // bytes long.
            Assert.Equal(16, seeds.GetCurrentSeed().Length);
        }

        [Fact]
        public async Task ADateOutsideEverySeedsWindowGetsAnErrorAndNoBytes()
        {
            var seeds = WalletHost.Resolve<ISeedService>();
            await seeds.Initialise();
            ErrorNotification error = null;
            // The handler keeps the last ErrorNotification, so the test can check its type and
            // sender after the lookup.
            MessagingCenter.Subscribe<ErrorNotification>(this, "ErrorNotification", n => error = n);

            try
            {
                // Two days ahead lies beyond the seeds that Initialise cached, so the service
                // returns an empty array rather than throwing. The finally block drops the
                // subscription so later tests don't hear these errors.
                Assert.Empty(seeds.GetCurrentSeed(DateTime.Today.AddDays(2).AddHours(9)));
            }
            finally
            {
                MessagingCenter.Unsubscribe<ErrorNotification>(this, "ErrorNotification");
            }

            Assert.Equal(ErrorNotification.ErrorType.NoSeed, error.Error);
            // The notification names the seed service itself as its sender.
            Assert.Same(seeds, error.Sender);
        }

        [Fact]
        public void ColoursFollowFromTheSeedAndTheTimeWindow()
        {
            var today = ServerSeed(DateTime.Today);
            var tomorrow = ServerSeed(DateTime.Today.AddDays(1));
            // A fixed UTC moment makes the result repeatable, and it lets the time-zone check
            // below compare the same instant.
            var at = new DateTime(2026, 6, 1, 10, 7, 30, 250, DateTimeKind.Utc);

            var colours = new ColourGenerator("CT0001", today).GenerateColoursFromDate(at);

            // Three colours, each within the 24-bit RGB range 0 to 0xffffff.
            Assert.Equal(3, colours.Length);
            Assert.All(colours, c => Assert.InRange(c, 0, 0xffffff));
            // The same inputs give the same colours; changing the seed, or moving the moment by 15
            // minutes, gives different ones.
            Assert.Equal(colours, new ColourGenerator("CT0001", today).GenerateColoursFromDate(at));
            Assert.NotEqual(colours, new ColourGenerator("CT0001", tomorrow).GenerateColoursFromDate(at));
            Assert.NotEqual(colours, new ColourGenerator("CT0001", today).GenerateColoursFromDate(at.AddMinutes(15)));
            // The builder takes the issuer reference from the ticket and, like the generator,
            // yields three colours.
            Assert.Equal(3, new TriColourBuilder().WithTicket(new Wallet.Core.Models.Ticket { IssuerRef = "CT0001" }).WithSeed(today).Build().Length);

            // the same moment gives the same colours in another time zone
            var zone = Environment.GetEnvironmentVariable("TZ");
            Environment.SetEnvironmentVariable("TZ", "Asia/Kolkata");
            // The local time zone is cached, so the cache is cleared after changing TZ for the new
            // zone to be used. The finally block puts the old value back and clears the cache
            // again, so other tests run in the original zone.
            TimeZoneInfo.ClearCachedData();
            try
            {
                Assert.Equal(colours, new ColourGenerator("CT0001", today).GenerateColoursFromDate(at));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }
    }
}
