using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using SQLite.Net.Interop;
using TicketApi;
using TinyIoC;
using Wallet.Core;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Wallet.Tests
{
    /// <summary>
    /// Starts TicketApi on this machine with the tests' data once, points the wallet's HTTP proxy at
    /// it and runs the library's registration once: the library keeps process-wide singletons.
    /// </summary>
    public static class WalletHost
    {
        public static readonly TicketApiStore Server;
        public static readonly IWebProxy Proxy;

        static WalletHost()
        {
            var data = Path.Combine(AppContext.BaseDirectory, "test-data.json");
            var app = TicketApi.Program.Build(data, "--urls", "http://127.0.0.1:0");
            app.StartAsync().GetAwaiter().GetResult();
            Server = (TicketApiStore)app.Services.GetService(typeof(TicketApiStore));
            Proxy = new WebProxy(app.Urls.First());
            HttpClient.DefaultProxy = Proxy;

            var databasePath = Path.Combine(Path.GetTempPath(), $"wallet-tests-{Guid.NewGuid():N}.db");
            Bootstrapper.Register(new UATConfiguration { databasePath = databasePath }, new SQLitePlatform());
        }

        /// Nothing to do: the first use of WalletHost starts it.
        public static void Start()
        {
        }

        public static T Resolve<T>() where T : class
        {
            return TinyIoCContainer.Current.Resolve<T>();
        }

        public static IUserService Users => Resolve<IUserService>();

        public static IDatabaseService Database => Resolve<IDatabaseService>();

        /// Logs the user in and registers a new device for them, as the app does before it loads tickets.
        public static async Task<IUserService> LoginAsync(string email, string password = "secret", bool withDevice = false)
        {
            var users = Users;
            Assert.Equal(LoginResult.Success, await users.Login(email, password));
            if (withDevice)
            {
                Assert.True(await users.AddDeviceName(Guid.NewGuid().ToString(), "Test phone"));
            }
            return users;
        }
    }
}
