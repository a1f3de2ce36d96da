/*
 * Tests the ticket repository, the ticket state manager, activation, delay-repay claims and the
 * ticket describer, using the shared host's database and test server. Carol's tickets are loaded
 * from the server after logging in. Dave's tickets are built by NewTicket and written with Store
 * as though the server had sent them. Monitoring tests go through MonitoringPass, whose static
 * flag makes the first call in the process start a single monitor loop for Dave, while later calls
 * run a pass on demand. Received records the notifications posted through MessagingCenter so that
 * tests can count them per ticket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Wallet.Core.Activation;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;
using Wallet.Core.Notifications;
using Wallet.Core.Services;
using Wallet.Core.Utilities;
using Xamarin.Forms;
using Xunit;

namespace Wallet.Tests
{
    public class TicketTests
    {
        /// <summary>
        /// Carol logs in and takes her tickets from the test server; Dave's tickets only reach the
        /// database through Store.
        /// </summary>
        private const string Carol = "carol@example.com";
        private const string Dave = "dave@example.com";

        public TicketTests()
        {
            WalletHost.Start();
        }

        private static ITicketRepository Repository => WalletHost.Resolve<ITicketRepository>();

        /// <summary>
        /// Builds a one-way York to Leeds ticket whose travel window starts and ends on the given
        /// travel date. Unless a group is passed, the ticket forms a group of its own, because
        /// GroupId falls back to its issuer reference. Start and expiry stay null unless given, and
        /// the barcode grace period is 3.
        /// </summary>
        private static Ticket NewTicket(DateTime travel, string group = null, bool manual = false, DateTime? start = null, DateTime? expiry = null)
        {
            // A random prefix of 8 hex digits, for example "T1a2b3c4d", keeps tickets from
            // different tests apart in the shared database.
            var issuerRef = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            return new Ticket
            {
                IssuerRef = issuerRef, BookingRef = "B" + issuerRef, Direction = "O",
                OrigDesc = "YORK", OrigCRS = "YRK", DestDesc = "LEEDS", DestCRS = "LDS",
                TravelDateFrom = travel, TravelDateUntil = travel, OutStartDate = start, OutExpiryDate = expiry,
                RequiresManualActivation = manual, TicketDesc = "ANYTIME", TicketPortion = "OUT", ClassDesc = "STANDARD",
                Value = "0000001300", GroupId = group ?? issuerRef, BarcodeDisplayGracePeriod = 3,
                Passengers = new[] { new Passenger { AdultChild = 0, Name = "Mr Dave Test" } }
            };
        }

        /// Saves the tickets as a server answer for the user and loads the repository from the database.
        private static ITicketRepository Store(string email, params Ticket[] tickets)
        {
            WalletHost.Database.SaveTickets(email, JsonConvert.SerializeObject(new TicketResponse { Success = true, Tickets = tickets.ToList() }));
            var repository = Repository;
            // The call blocks on the task so that synchronous tests can use the helper too.
            repository.Initialise(email, false, false).GetAwaiter().GetResult();
            return repository;
        }

        private static Ticket Stored(string email, Ticket ticket)
        {
            // Reads the ticket back from the database by UniqueKey. It gives null when the ticket
            // isn't stored, so assertions see the saved state rather than the object held in
            // memory.
            return WalletHost.Database.GetTickets(email, Ticket.TicketType.All).SingleOrDefault(t => t.UniqueKey == ticket.UniqueKey);
        }

        /// <summary>
        /// The flag is static and the monitor keeps running, so the flag lasts across tests: only
        /// the first MonitoringPass in a run starts the loop.
        /// </summary>
        private static bool _monitoring;

        /// Monitors Dave's tickets: the monitor loops for ever, so it starts outside xunit's context, which waits for it.
        private static void MonitorDave()
        {
            // Clearing the context means the loop's continuations don't post back to xUnit's
            // context, and the old context is put back straight after.
            var context = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(null);
            TicketStateManager.Instance.MonitorEmail(Dave);
            SynchronizationContext.SetSynchronizationContext(context);
        }

        /// One pass of the ticket monitor: the first starts monitoring the user, later ones run it again.
        private static void MonitoringPass()
        {
            if (!_monitoring)
            {
                _monitoring = true;
                // The tests assert right after this call, so they depend on the loop's first pass
                // finishing before MonitorEmail returns.
                MonitorDave();
            }
            else
            {
                TicketStateManager.Instance.ProcessTicketsNow();
            }
        }

        /// <summary>
        /// Subscribes to five ticket notifications when built and unsubscribes from all of them on
        /// Dispose. Each message is recorded as its type name paired with the issuer reference of
        /// the ticket that sent it.
        /// </summary>
        private sealed class Received : IDisposable
        {
            private readonly List<Action> _unsubscribe = new List<Action>();

            public readonly List<(string Kind, string IssuerRef)> Messages = new List<(string, string)>();

            public Received()
            {
                Listen<ScheduleLocalNotificationForDepartureNotification>();
                Listen<TicketWithin20MinutesOfDepartureNotification>();
                Listen<TicketValidButHasNotBeenActivatedNotification>();
                Listen<TicketHasBeenActivatedNotification>();
                Listen<TicketHasBeenDeactivatedNotification>();
            }

            private void Listen<T>() where T : Notification
            {
                // The type name serves both as the message name and as the recorded kind. The
                // sender is cast to Ticket, so these notifications must carry a ticket as their
                // sender.
                MessagingCenter.Subscribe<T>(this, typeof(T).Name, n => Messages.Add((typeof(T).Name, ((Ticket)n.Sender).IssuerRef)));
                // Each subscription stores its own undo action, so Dispose removes exactly the
                // subscriptions that were made.
                _unsubscribe.Add(() => MessagingCenter.Unsubscribe<T>(this, typeof(T).Name));
            }

            /// <summary>
            /// Counts the messages of one type for one ticket, matched by issuer reference.
            /// </summary>
            public int Count<T>(Ticket ticket)
            {
                return Messages.Count(m => m.Kind == typeof(T).Name && m.IssuerRef == ticket.IssuerRef);
            }

            public void Dispose()
            {
                _unsubscribe.ForEach(u => u());
            }
        }

        [Fact]
        public async Task InitialiseLoadsTheUsersTicketsFromTheServer()
        {
            await WalletHost.LoginAsync(Carol, withDevice: true);
            var loaded = 0;
            // Counts TicketsLoadedNotification. The finally block drops the subscription even if
            // Initialise throws.
            MessagingCenter.Subscribe<TicketsLoadedNotification>(this, "TicketsLoadedNotification", n => loaded++);
            var repository = Repository;

            try
            {
                Assert.True(await repository.Initialise(Carol));
            }
            finally
            {
                MessagingCenter.Unsubscribe<TicketsLoadedNotification>(this, "TicketsLoadedNotification");
            }

            // One Initialise posts exactly one loaded notification.
            Assert.Equal(1, loaded);
            Assert.True(repository.AnyCurrent && repository.AnyPrevious && repository.Any);
            var current = Assert.Single(repository.GetCurrentTickets());
            Assert.Equal("CT0002", current.IssuerRef);
            // CT0002 and CT0001 share group G1, so the current list shows only CT0002, with a
            // GroupingCount of 2.
            Assert.Equal(2, current.GroupingCount);
            Assert.Equal("CT0003", Assert.Single(repository.GetPreviousTickets()).IssuerRef);
            // The combined list puts the previous ticket before the current one.
            Assert.Equal(new[] { "CT0003", "CT0002" }, repository.GetTickets().Select(t => t.IssuerRef));
        }

        [Fact]
        public async Task TicketsAreFoundByPositionIssuerRefAndGroup()
        {
            await WalletHost.LoginAsync(Carol, withDevice: true);
            var repository = Repository;
            await repository.Initialise(Carol);

            // Position lookups don't follow the grouped list: index 1 on the current side gives
            // CT0001, although GetCurrentTickets listed only CT0002.
            Assert.Equal("CT0001", repository.GetTicket(1, true).IssuerRef);
            Assert.Equal("CT0003", repository.GetTicket(0, false).IssuerRef);
            // A match needs the issuer reference, the direction and the destination description.
            // Limiting the type to Current hides the previous ticket CT0003, and an empty
            // destination finds nothing.
            Assert.Equal("CT0001", repository.GetTicketByIssuerRef("CT0001", "O", "LEEDS", Ticket.TicketType.Current).IssuerRef);
            Assert.Equal("CT0003", repository.GetTicketByIssuerRef("CT0003", "O", "LONDON KINGS X", Ticket.TicketType.All).IssuerRef);
            Assert.Null(repository.GetTicketByIssuerRef("CT0003", "O", "LONDON KINGS X", Ticket.TicketType.Current));
            Assert.Null(repository.GetTicketByIssuerRef("CT0001", "O", "", Ticket.TicketType.Current));
            Assert.Equal(new[] { "CT0002", "CT0001" }, repository.GetTicketsByGroupId("G1").Select(t => t.IssuerRef));
            // A ticket passed only for its GroupId resolves to the first member of that group,
            // here CT0002.
            Assert.Equal("CT0002", repository.GetTicket(new Ticket { GroupId = "G1" }).IssuerRef);
        }

        [Fact]
        public async Task SavingKeepsLocalStateAndDropsWhatTheServerNoLongerSends()
        {
            await WalletHost.LoginAsync(Carol, withDevice: true);
            var repository = Repository;
            await repository.Initialise(Carol);
            var ticket = repository.GetTicketsByGroupId("G1").Single(t => t.IssuerRef == "CT0001");
            // The activation is written only to the database; the server's answer doesn't include
            // it.
            ticket.IsActivated = true;
            WalletHost.Database.UpdateTicket(ticket);

            // Reloading from the server keeps the local IsActivated flag on the matching ticket.
            await repository.Initialise(Carol);
            Assert.True(Stored(Carol, ticket).IsActivated);

            var database = WalletHost.Database;
            var kept = database.GetTickets(Carol, Ticket.TicketType.All).Where(t => t.IssuerRef != "CT0002").ToList();
            // A response with Success false is ignored, so the three stored tickets remain.
            database.SaveTickets(Carol, JsonConvert.SerializeObject(new TicketResponse { Success = false, Tickets = new List<Ticket>() }));
            Assert.Equal(3, database.GetTickets(Carol, Ticket.TicketType.All).Count);

            // A successful response removes any stored ticket it no longer lists, which here is
            // CT0002.
            database.SaveTickets(Carol, JsonConvert.SerializeObject(new TicketResponse { Success = true, Tickets = kept }));
            Assert.Equal(new[] { "CT0003", "CT0001" }, database.GetTickets(Carol, Ticket.TicketType.All).Select(t => t.IssuerRef));

            // A successful but empty list removes all of the user's tickets.
            database.SaveTickets(Carol, JsonConvert.SerializeObject(new TicketResponse { Success = true, Tickets = new List<Ticket>() }));
            Assert.Empty(database.GetTickets(Carol, Ticket.TicketType.All));
        }

        [Fact]
        public void TicketsBeforeAndOnTheirStartDate()
        {
            var states = TicketStateManager.Instance;
            var activation = WalletHost.Resolve<IActivationService>();

            // Travel is two days away: the state is TooEarlyForActivation, yet the ticket still
            // counts as current, and Update returns a PreActivatedResult.
            var early = NewTicket(DateTime.Now.AddDays(2), manual: true, start: DateTime.Now.AddDays(2), expiry: DateTime.Now.AddDays(3));
            Assert.Equal(TicketState.TooEarlyForActivation, states.GetState(early));
            Assert.True(states.IsCurrentTicket(early));
            Assert.IsType<PreActivatedResult>(activation.Update(early));

            // On its start date a manual ticket may be activated. Update only marks it activatable
            // and leaves IsActivated false.
            var onTheDay = NewTicket(DateTime.Today, manual: true, start: DateTime.Today, expiry: DateTime.Today.AddDays(6));
            Assert.Equal(TicketState.ActivationAllowed, states.GetState(onTheDay));
            var result = activation.Update(onTheDay);
            Assert.True(result.Activatable);
            Assert.Equal("Activate to use", result.ActivationDescription);
            Assert.False(onTheDay.IsActivated);
        }

        [Fact]
        public void ActivatedTicketsBeforeAndAfterTheCutOff()
        {
            var states = TicketStateManager.Instance;
            var activation = WalletHost.Resolve<IActivationService>();

            // A ticket activated today shows both its colours and its barcode, and stays current.
            var today = NewTicket(DateTime.Today, manual: true, start: DateTime.Today, expiry: DateTime.Today.AddDays(6));
            today.IsActivated = true;
            today.ActivationDate = DateTime.Now;
            Assert.Equal(TicketState.Activated, states.GetState(today));
            var result = activation.Update(today);
            Assert.True(result.Colour && result.Barcode && today.IsColour && today.IsCurrent);

            // Activated two days ago with an expiry still ahead, the ticket is in its grace period
            // and counts as previous. With a grace period of 2 days the barcode is still shown,
            // but with 1 day it isn't.
            var used = NewTicket(DateTime.Today.AddDays(-3), manual: true, start: DateTime.Today.AddDays(-3), expiry: DateTime.Now.AddDays(3));
            used.IsActivated = true;
            used.ActivationDate = DateTime.Now.AddDays(-2);
            used.BarcodeDisplayGracePeriod = 2;
            Assert.Equal(TicketState.GracePeriodActivatedTicket, states.GetState(used));
            Assert.True(states.IsPreviousTicket(used));
            result = activation.Update(used);
            Assert.True(result.Used && result.Barcode);
            Assert.False(used.IsColour || used.IsCurrent);

            used.BarcodeDisplayGracePeriod = 1;
            Assert.False(activation.Update(used).Barcode);
        }

        [Fact]
        public void ExpiredTicketsShowTheirBarcodeOnlyWithinTheGracePeriod()
        {
            var states = TicketStateManager.Instance;
            var activation = WalletHost.Resolve<IActivationService>();

            // A ticket without manual activation whose travel date was three days ago is expired
            // and moves to the previous list.
            var expired = NewTicket(DateTime.Now.AddDays(-3));
            Assert.Equal(TicketState.Expired, states.GetState(expired));
            Assert.True(states.IsPreviousTicket(expired));
            var result = activation.Update(expired);
            Assert.True(result.Expired);
            Assert.Equal("Expired", result.ActivationDescription);

            // Activated three days ago, the barcode shows while the grace period is 3 days and
            // disappears when it drops to 2.
            expired.IsActivated = true;
            expired.ActivationDate = DateTime.Now.AddDays(-3);
            result = activation.Update(expired);
            Assert.True(result.Barcode);
            Assert.StartsWith("Activated: ", result.ActivationDescription);

            expired.BarcodeDisplayGracePeriod = 2;
            Assert.False(activation.Update(expired).Barcode);

            // Without an OutExpiryDate, the future TravelDateUntil keeps this manual ticket
            // current.
            var withoutExpiryDate = NewTicket(DateTime.Now.AddDays(-3), manual: true);
            withoutExpiryDate.TravelDateUntil = DateTime.Now.AddDays(3);
            Assert.True(states.IsCurrentTicket(withoutExpiryDate));
        }

        [Fact]
        public void UpdateActivatesAndStoresTodaysAdvanceTicket()
        {
            // A ticket without manual activation for today may be activated, so Update activates
            // it by itself and saves the flag to the database.
            var ticket = NewTicket(DateTime.Now);
            Store(Dave, ticket);
            Assert.Equal(TicketState.ActivationAllowed, TicketStateManager.Instance.GetState(ticket));

            var result = WalletHost.Resolve<IActivationService>().Update(ticket);

            Assert.IsType<AutoActivatableResult>(result);
            Assert.True(ticket.IsActivated);
            Assert.True(Stored(Dave, ticket).IsActivated);
            Assert.Equal(TicketState.Activated, TicketStateManager.Instance.GetState(Stored(Dave, ticket)));
        }

        [Fact]
        public void MonitoringActivatesTodaysAdvanceTicketsWithTheirGroup()
        {
            // Both tickets are in group "today", so the first pass activates them together and
            // posts an activated notification for each.
            var first = NewTicket(DateTime.Now, group: "today");
            var second = NewTicket(DateTime.Now.AddSeconds(1), group: "today");
            Store(Dave, first, second);

            using (var received = new Received())
            {
                MonitoringPass();
                Assert.True(received.Count<TicketHasBeenActivatedNotification>(first) > 0);
                Assert.True(received.Count<TicketHasBeenActivatedNotification>(second) > 0);
                Assert.True(Stored(Dave, first).IsActivated && Stored(Dave, second).IsActivated);

                // A second pass finds both already activated and posts nothing.
                received.Messages.Clear();
                MonitoringPass();
                Assert.Empty(received.Messages);

                // monitoring again starts no second loop: a new ticket waits for the next pass
                var third = NewTicket(DateTime.Now, group: "later");
                Store(Dave, third);
                MonitorDave();
                Assert.Empty(received.Messages);
                MonitoringPass();
                Assert.Equal(1, received.Count<TicketHasBeenActivatedNotification>(third));
            }
        }

        /// <summary>
        /// Travel is two days ahead. The first pass schedules the departure notification and saves
        /// a flag that stops the second pass from scheduling it again.
        /// </summary>
        [Fact]
        public void MonitoringSchedulesAOneDayDepartureOnceUntilReset()
        {
            var day = DateTime.Now.AddDays(2);
            var ticket = NewTicket(day, manual: true, start: day, expiry: day);
            Store(Dave, ticket);

            using (var received = new Received())
            {
                MonitoringPass();
                MonitoringPass();
                Assert.Equal(1, received.Count<ScheduleLocalNotificationForDepartureNotification>(ticket));
                Assert.True(Stored(Dave, ticket).HasScheduledLocalNotificationForDepartureMessageNotification);

                ((UpdatedDatabaseService)WalletHost.Database).ResetNotificationStatusInTickets();
                // With the flag cleared, the next pass schedules the notification once more, which
                // brings the count to 2.
                Assert.False(Stored(Dave, ticket).HasScheduledLocalNotificationForDepartureMessageNotification);
                MonitoringPass();
                Assert.Equal(2, received.Count<ScheduleLocalNotificationForDepartureNotification>(ticket));
            }
        }

        /// <summary>
        /// A departure 10 minutes away gets the within-20-minutes reminder once over two passes,
        /// and no departure notification is scheduled.
        /// </summary>
        [Fact]
        public void MonitoringRemindsOnceWithinTwentyMinutesOfDeparture()
        {
            var departure = DateTime.Now.AddMinutes(10);
            var ticket = NewTicket(departure, manual: true, start: departure, expiry: departure);
            Store(Dave, ticket);

            using (var received = new Received())
            {
                MonitoringPass();
                MonitoringPass();
                Assert.Equal(1, received.Count<TicketWithin20MinutesOfDepartureNotification>(ticket));
                Assert.Equal(0, received.Count<ScheduleLocalNotificationForDepartureNotification>(ticket));
            }
        }

        /// <summary>
        /// A manual ticket valid since yesterday and not yet activated is reminded about once. The
        /// stored flag stops a second reminder.
        /// </summary>
        [Fact]
        public void MonitoringRemindsOnceThatAMultiDayTicketIsNotActivated()
        {
            var ticket = NewTicket(DateTime.Today.AddDays(-1), manual: true, start: DateTime.Today.AddDays(-1), expiry: DateTime.Today.AddDays(5));
            Store(Dave, ticket);

            using (var received = new Received())
            {
                MonitoringPass();
                MonitoringPass();
                Assert.Equal(1, received.Count<TicketValidButHasNotBeenActivatedNotification>(ticket));
                Assert.True(Stored(Dave, ticket).HasRemindedUserTicketIsValidButNotBeenActivated);
            }
        }

        /// <summary>
        /// Store saves the ticket unactivated, so activation three days ago is written afterwards
        /// to set up the expired-but-activated case.
        /// </summary>
        [Fact]
        public void MonitoringDeactivatesAnExpiredActivatedTicketOnce()
        {
            var ticket = NewTicket(DateTime.Now.AddDays(-3));
            Store(Dave, ticket);
            ticket.IsActivated = true;
            ticket.ActivationDate = DateTime.Now.AddDays(-3);
            WalletHost.Database.UpdateTicket(ticket);

            using (var received = new Received())
            {
                // The first pass deactivates the ticket and notifies about it; the second finds
                // nothing left to deactivate.
                MonitoringPass();
                MonitoringPass();
                Assert.Equal(1, received.Count<TicketHasBeenDeactivatedNotification>(ticket));
                Assert.False(Stored(Dave, ticket).IsActivated);
            }
        }

        /// <summary>
        /// The two tickets share group "pair", so activating or deactivating one applies to both,
        /// and each member posts its own notification.
        /// </summary>
        [Fact]
        public void AWholeGroupIsActivatedAndDeactivatedTogether()
        {
            var first = NewTicket(DateTime.Now.AddDays(3), group: "pair");
            var second = NewTicket(DateTime.Now.AddDays(4), group: "pair");
            Store(Dave, first, second);
            var states = TicketStateManager.Instance;

            using (var received = new Received())
            {
                states.ActivateStoreAndFireNotification(first);
                Assert.True(Stored(Dave, first).IsActivated && Stored(Dave, second).IsActivated);
                Assert.Equal(1, received.Count<TicketHasBeenActivatedNotification>(second));

                states.DeactivateTicket(first);
                Assert.False(Stored(Dave, first).IsActivated || Stored(Dave, second).IsActivated);
                Assert.Equal(1, received.Count<TicketHasBeenDeactivatedNotification>(first));
                Assert.Equal(1, received.Count<TicketHasBeenDeactivatedNotification>(second));
            }
        }

        [Fact]
        public async Task ADelayRepayClaimReachesTheServerAndMarksTheTicketClaimed()
        {
            await WalletHost.LoginAsync(Carol, withDevice: true);
            var repository = Repository;
            await repository.Initialise(Carol);
            var ticket = Assert.Single(repository.GetDelayRepayTickets());

            // Submits a claim for the single delay-repay ticket from Carol's server data, with a
            // 45-minute delay. The sent case is then found on the test server by the reference the
            // response returns.
            var response = await WalletHost.Resolve<IDelayRepayService>().Submit(ticket, 45);

            Assert.True(response.Success);
            var sent = WalletHost.Server.Cases.Single(c => (string)c["Reference"] == response.Reference);
            Assert.Equal("CAR0003", (string)sent["Case"]["TicketReference"]);
            // The case carries the ticket value as the decimal 13.00, the stated delay, and the
            // contact details of the logged-in user.
            Assert.Equal(13.00m, (decimal)sent["Case"]["TicketValue"]);
            Assert.Equal(45, (int)sent["Case"]["JourneyStatedDelay"]);
            Assert.Equal(Carol, (string)sent["Contact"]["EmailAddress"]);
            Assert.Equal(2, (int)sent["Contact"]["Salutation"]);
            // A successful claim marks the ticket claimed, so GetDelayRepayTickets no longer lists
            // it.
            Assert.True(Stored(Carol, ticket).HasBeenClaimed);
            Assert.Empty(repository.GetDelayRepayTickets());
        }

        [Fact]
        public async Task CreateDelaySendsTheJourneyAndARefusedCaseLeavesTheTicketUnclaimed()
        {
            await WalletHost.LoginAsync(Carol, withDevice: true);
            var service = WalletHost.Resolve<IDelayRepayService>();
            // Only "mine" carries Carol's booking reference CAR0003; "notMine" keeps the random
            // booking reference from NewTicket.
            var mine = NewTicket(DateTime.Now.AddDays(-1));
            mine.BookingRef = "CAR0003";
            var notMine = NewTicket(DateTime.Now.AddDays(-1));
            Store(Carol, mine, notMine);

            // This overload sends the departure and destination stations as given, and the server
            // records them in the case.
            Assert.True(await service.CreateDelay("YRK", "NCL", mine, 20));
            var sent = WalletHost.Server.Cases.Last();
            Assert.Equal("YRK", (string)sent["Case"]["JourneyDepartureStation"]);
            Assert.Equal("NCL", (string)sent["Case"]["JourneyDestinationStation"]);

            // The case for the other booking is refused, so both calls fail and the ticket stays
            // unclaimed.
            Assert.False(await service.CreateDelay(notMine, 20));
            Assert.False((await service.Submit(notMine, 20)).Success);
            Assert.False(Stored(Carol, notMine).HasBeenClaimed);

            // Port 0 lets the system choose a free port, and the address it bound is read from
            // Urls after StartAsync. Every request through this proxy then gets status 503.
            var silent = WebApplication.Create(new[] { "--urls", "http://127.0.0.1:0" });
            silent.Run(context => { context.Response.StatusCode = 503; return Task.CompletedTask; });
            await silent.StartAsync();
            HttpClient.DefaultProxy = new WebProxy(silent.Urls.First());
            try
            {
                Assert.False((await service.Submit(mine, 20)).Success);
                Assert.False(await service.CreateDelay(mine, 20));
            }
            finally
            {
                HttpClient.DefaultProxy = WalletHost.Proxy;
                await silent.StopAsync();
            }
            // After the failed attempts the ticket is still unclaimed, even though the claim made
            // with explicit stations earlier succeeded.
            Assert.False(Stored(Carol, mine).HasBeenClaimed);

            // Once the host's proxy is restored, the claim succeeds and marks the ticket claimed.
            Assert.True(await service.CreateDelay(mine, 20));
            Assert.True(Stored(Carol, mine).HasBeenClaimed);
        }

        /// <summary>
        /// The describer lists the ticket description and portion, then the passenger type joined
        /// with the class, and the railcard description when there is one. An AdultChild of 0 reads
        /// Adult and 1 reads Child.
        /// </summary>
        [Fact]
        public void TheDescriberListsTypePortionPassengerAndRailcard()
        {
            var adult = NewTicket(DateTime.Now);
            adult.RailCardCode = "YNG";
            adult.RailCardDesc = "16-25 RAILCARD";
            Assert.Equal(new[] { "ANYTIME", "OUT", "Adult STANDARD", "16-25 RAILCARD" }, new TicketDescriber(adult));

            var child = NewTicket(DateTime.Now);
            child.Passengers = new[] { new Passenger { AdultChild = 1 } };
            Assert.Equal(new[] { "ANYTIME", "OUT", "Child STANDARD" }, new TicketDescriber(child));

            var unnamed = NewTicket(DateTime.Now);
            unnamed.Passengers = null;
            Store(Dave, unnamed);
            // A ticket saved without passengers and read back from the database is still described
            // as Adult.
            Assert.Equal(new[] { "ANYTIME", "OUT", "Adult STANDARD" }, new TicketDescriber(Stored(Dave, unnamed)));
        }
    }
}
