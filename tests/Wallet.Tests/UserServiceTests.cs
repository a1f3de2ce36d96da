/*
 * Tests the user service and the user data kept in the shared database: login and logout, clearing
 * all stored data, PIN login, device registration, the server's time and feedback. Two tests point
 * the HTTP proxy at an address that doesn't answer, to tell a refused login apart from an
 * unreachable server, and then restore the host's proxy. Feedback is sent without being awaited,
 * so its test polls the server until the message appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Wallet.Core.Models;
using Xunit;

namespace Wallet.Tests
{
    public class UserServiceTests
    {
        private const string Ben = "ben+wallet@example.com";

        [Fact]
        public async Task LoginStoresTheUserUntilLogoutAndDeleteEverything()
        {
            var database = WalletHost.Database;
            // Clearing first makes the login below the only source of the stored user.
            database.DeleteEverything();
            var users = await WalletHost.LoginAsync(Ben, "p@ss word");

            // The title and full name are the ones the server returned at login, now stored under
            // the email address.
            var user = database.GetUserAttributes(Ben);
            Assert.Equal("Dr", user.Title);
            Assert.Equal("Ben Sample", user.FullName);
            Assert.Equal(Ben, database.GetLoggedInUser());
            Assert.Equal(Ben, users.Email);

            // Logging out clears the logged-in user, but the user's attributes stay stored until
            // DeleteEverything.
            database.Logout(Ben);
            Assert.Null(database.GetLoggedInUser());

            var ticket = new Ticket { IssuerRef = "BEN1", Direction = "O", TicketPortion = "OUT" };
            database.SaveTickets(Ben, JsonConvert.SerializeObject(new TicketResponse { Success = true, Tickets = new List<Ticket> { ticket } }));
            database.Insert(new Stations { Success = true, Body = "{}" });
            // DeleteEverything removes user data, tickets and the cached stations alike.
            database.DeleteEverything();
            Assert.Null(database.GetUserAttributes(Ben));
            Assert.Empty(database.GetTickets(Ben, Ticket.TicketType.All));
            Assert.Null(database.GetStations());
        }

        [Fact]
        public async Task AWrongPasswordFailsAndNoAnswerIsAnError()
        {
            var users = WalletHost.Users;
            // A wrong password gives Failure, whereas a server that can't be reached gives Error.
            Assert.Equal(LoginResult.Failure, await users.Login("anna@example.com", "wrong"));

            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:1");
            try
            {
                Assert.Equal(LoginResult.Error, await users.Login("anna@example.com", "secret"));
            }
            finally
            {
                HttpClient.DefaultProxy = WalletHost.Proxy;
            }
        }

        [Fact]
        public async Task APinOfFourDigitsLogsIn()
        {
            var users = await WalletHost.LoginAsync("anna@example.com");
            // A PIN must have exactly four digits: AddPin rejects three digits and LoginWithPin
            // rejects five, both with ArgumentException. The digits must match in order, so the
            // reversed PIN fails.
            users.AddPin(new[] { 1, 2, 3, 4 });

            Assert.True(users.HasPin());
            Assert.True(users.LoginWithPin(new[] { 1, 2, 3, 4 }));
            Assert.False(users.LoginWithPin(new[] { 4, 3, 2, 1 }));
            Assert.Throws<ArgumentException>(() => users.AddPin(new[] { 1, 2, 3 }));
            Assert.Throws<ArgumentException>(() => users.LoginWithPin(new[] { 1, 2, 3, 4, 5 }));

            users.RemovePin();
            Assert.False(users.HasPin());
        }

        [Fact]
        public async Task ADeviceIsRegisteredWithTheServerAndStored()
        {
            var users = await WalletHost.LoginAsync("anna@example.com");
            // Removing any device stored by earlier tests makes CheckDeviceName start from false.
            WalletHost.Database.RemoveCurrentDeviceName("anna@example.com");
            Assert.False(users.CheckDeviceName());
            var guid = Guid.NewGuid().ToString();

            // A successful registration saves the name and guid locally and on the server, under
            // the same guid.
            Assert.True(await users.AddDeviceName(guid, "Anna's phone"));

            Assert.True(users.CheckDeviceName());
            Assert.Equal("Anna's phone", users.GetDeviceName());
            Assert.Equal(guid, users.GetDeviceId());
            Assert.Equal(guid, WalletHost.Server.DeviceOf("anna@example.com").Guid);

            WalletHost.Database.RemoveCurrentDeviceName("anna@example.com");
            Assert.False(users.CheckDeviceName());
        }

        [Fact]
        public async Task ABadDescriptionOrABlankGuidRegistersNoDevice()
        {
            var users = await WalletHost.LoginAsync("anna@example.com");
            WalletHost.Database.RemoveCurrentDeviceName("anna@example.com");
            // The server's device record is captured before the attempts, so the test can show
            // that neither attempt replaced it.
            var before = WalletHost.Server.DeviceOf("anna@example.com");

            // A description containing a slash is refused with false, while a blank guid throws
            // instead.
            Assert.False(await users.AddDeviceName(Guid.NewGuid().ToString(), "Anna/phone"));
            await Assert.ThrowsAsync<ArgumentException>(() => users.AddDeviceName(" ".Trim(), "Anna's phone"));

            Assert.False(users.CheckDeviceName());
            Assert.Same(before, WalletHost.Server.DeviceOf("anna@example.com"));
        }

        [Fact]
        public async Task CheckTimeReadsTheServersTime()
        {
            var time = await WalletHost.Users.CheckTime();

            // The server's time must fall within a minute either side of the local clock.
            Assert.InRange(time, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public async Task FeedbackReachesTheServerWithTheUsersNameAndEmail()
        {
            var users = await WalletHost.LoginAsync("anna@example.com");
            var text = $"Feedback {Guid.NewGuid()}";

            // SendFeedback is not awaited, so the loop polls the server every 50 ms for up to 10
            // seconds before looking for the message.
            users.SendFeedback("Anna", text);

            var sent = DateTime.Now;
            while (!WalletHost.Server.Feedback.Any(f => (string)f["FeedbackText"] == text) && DateTime.Now - sent < TimeSpan.FromSeconds(10))
            {
                await Task.Delay(50);
            }
            var received = WalletHost.Server.Feedback.Single(f => (string)f["FeedbackText"] == text);
            // The server receives the account's stored full name, not the name passed to
            // SendFeedback, along with the account's email address.
            Assert.Equal("Anna Testperson", (string)received["Name"]);
            Assert.Equal("anna@example.com", (string)received["EmailAddress"]);
        }
    }
}
