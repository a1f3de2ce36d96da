// Uses Wallet.Core against its server, as the app would. Start TicketApi first and point
// the wallet at it as its HTTP proxy (see README):
//   HTTP_PROXY=http://127.0.0.1:5080 dotnet run --project examples/Wallet -- EMAIL PASSWORD PIN DEVICE FEEDBACK DELAY SEARCH PNGFILE
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SQLite.Net.Interop;
using TinyIoC;
using Wallet.Core;
using Wallet.Core.Activation;
using Wallet.Core.DelayRepayCopy;
using Wallet.Core.HelpContent;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;
using Wallet.Core.Notifications;
using Wallet.Core.RSP;
using Wallet.Core.Utilities;
using Xamarin.Forms;

namespace WalletExample
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            // Exit codes are 2 for missing arguments, 1 for a failed login and 0 after a full run.
            if (args.Length < 8)
            {
                Console.WriteLine("usage: EMAIL PASSWORD PIN DEVICE FEEDBACK DELAY SEARCH PNGFILE");
                return 2;
            }
            string email = args[0], password = args[1], pin = args[2], device = args[3], feedback = args[4];
            // int.Parse throws FormatException when DELAY is not a whole number.
            int delayMinutes = int.Parse(args[5]);
            string search = args[6], pngFile = args[7];

            // The database file is deleted first, so each run starts with no stored user, device,
            // PIN or tickets. File.Delete does not throw when the file is already gone.
            var databasePath = Path.Combine(Path.GetTempPath(), "wallet-example.db");
            File.Delete(databasePath);
            // Every Resolve below reads TinyIoCContainer.Current, so registration has to happen
            // before any service is asked for.
            Bootstrapper.Register(new UATConfiguration { databasePath = databasePath }, new SQLitePlatform());
            var container = TinyIoCContainer.Current;
            var users = container.Resolve<IUserService>();
            var database = container.Resolve<IDatabaseService>();

            // login
            var login = await users.Login(email, password);
            Console.WriteLine($"Login {email}: {login}");
            // Nothing after this point is attempted without a successful login, because the later
            // steps read the user stored under this email.
            if (login != LoginResult.Success)
            {
                return 1;
            }
            var user = database.GetUserAttributes(email);
            Console.WriteLine($"Stored user: {user.Title} {user.FullName}, logged in: {database.GetLoggedInUser()}");

            // device
            Console.WriteLine($"Device registered: {users.CheckDeviceName()}");
            // A new Guid is passed on each run alongside the device name given on the command
            // line.
            var added = await users.AddDeviceName(Guid.NewGuid().ToString(), device);
            Console.WriteLine($"Add device '{device}': {added}; name {users.GetDeviceName()}, id {users.GetDeviceId()}, registered: {users.CheckDeviceName()}");

            // PIN
            var digits = pin.Select(c => c - '0').ToArray();
            try
            {
                users.AddPin(digits);
                // The given PIN and 0000 are both tried, so the output shows a match and a
                // mismatch, unless the PIN itself is 0000.
                Console.WriteLine($"PIN set: {users.HasPin()}; PIN {pin} accepted: {users.LoginWithPin(digits)}; PIN 0000 accepted: {users.LoginWithPin(new[] { 0, 0, 0, 0 })}");
            }
            catch (ArgumentException e)
            {
                Console.WriteLine($"PIN {pin} refused: {e.Message}");
            }

            // server time
            Console.WriteLine($"Server time: {await users.CheckTime():yyyy-MM-dd HH:mm:ss}");

            // feedback
            var reply = await container.Resolve<IFeedbackService>().SendEmail(feedback, database.GetUserAttributes(email));
            Console.WriteLine($"Feedback sent, server replied: {reply}");

            // These helpers run in order after login. Security and Barcode come after Tickets,
            // which calls the ticket repository's Initialise, and each helper resolves its own
            // services from the container.
            await Tickets(email, delayMinutes);
            await Security();
            await Stations(search);
            Barcode(pngFile);

            // help content
            Console.WriteLine($"Help: {string.Join(" / ", HelpArticles.Title)} (Delay Repay copy in {DelayRepayCopy.htmlContent})");

            // Cleanup runs in reverse: the PIN is removed, then the user is logged out.
            // GetLoggedInUser is printed as "none" when it returns null.
            users.RemovePin();
            database.Logout(email);
            Console.WriteLine($"Logged out; PIN set: {users.HasPin()}; logged-in user: {database.GetLoggedInUser() ?? "none"}");
            return 0;
        }

        private static async Task Tickets(string email, int delayMinutes)
        {
            var container = TinyIoCContainer.Current;
            var repository = container.Resolve<ITicketRepository>();
            var activation = container.Resolve<IActivationService>();
            var states = TicketStateManager.Instance;

            // load tickets
            MessagingCenter.Subscribe<TicketsLoadedNotification>(Notifications, "TicketsLoadedNotification", n => Console.WriteLine("Notification: tickets loaded"));
            var loaded = await repository.Initialise(email);
            Console.WriteLine($"Tickets loaded: {loaded}; current: {repository.AnyCurrent}, previous: {repository.AnyPrevious}");

            // state and description of each ticket
            foreach (var (heading, tickets) in new[] { ("Current", repository.GetCurrentTickets()), ("Previous", repository.GetPreviousTickets()) })
            {
                Console.WriteLine($"{heading} tickets:");
                foreach (var ticket in tickets)
                {
                    var state = states.GetState(ticket);
                    var result = activation.Update(ticket);
                    Console.WriteLine($"  {ticket.IssuerRef} {ticket.OrigDesc} -> {ticket.DestDesc} {ticket.TravelDateFrom:dd MMM HH:mm} ({ticket.GroupingCount} in group {ticket.GroupId})");
                    Console.WriteLine($"    state {state}; '{result.ActivationDescription}'; colour {result.Colour}, barcode {result.Barcode}, activatable {result.Activatable}");
                    // TicketDescriber is enumerated as text, and its parts are joined with " | ".
                    Console.WriteLine($"    {string.Join(" | ", new TicketDescriber(ticket))}");
                }
            }

            // one monitoring pass
            Subscribe<ScheduleLocalNotificationForDepartureNotification>();
            Subscribe<TicketWithin20MinutesOfDepartureNotification>();
            Subscribe<TicketValidButHasNotBeenActivatedNotification>();
            Subscribe<TicketHasBeenActivatedNotification>();
            Subscribe<TicketHasBeenDeactivatedNotification>();
            Console.WriteLine("Monitoring pass:");
            states.MonitorEmail(email);

            // Delay Repay
            var claimable = repository.GetDelayRepayTickets();
            Console.WriteLine($"Delay Repay tickets: {string.Join(", ", claimable.Select(t => $"{t.IssuerRef} ({t.BookingRef})"))}");
            // Only the first claimable ticket is submitted. The count printed afterwards shows
            // whether it left the Delay Repay list.
            if (claimable.Any())
            {
                var claim = await container.Resolve<IDelayRepayService>().Submit(claimable.First(), delayMinutes);
                Console.WriteLine($"Delay Repay claim for {claimable.First().BookingRef}, {delayMinutes} minutes late: success {claim.Success}, reference {claim.Reference}");
                Console.WriteLine($"Delay Repay tickets now: {repository.GetDelayRepayTickets().Count}");
            }
        }

        private static async Task Security()
        {
            // watermark seeds and security colours
            var seeds = TinyIoCContainer.Current.Resolve<ISeedService>();
            Console.WriteLine($"Seeds loaded: {await seeds.Initialise()}");
            var seed = seeds.GetCurrentSeed();
            foreach (var ticket in TinyIoCContainer.Current.Resolve<ITicketRepository>().GetCurrentTickets())
            {
                var colours = new TriColourBuilder().WithTicket(ticket).WithSeed(seed).Build();
                // Each colour is printed as six lower-case, zero-padded hex digits, so 255 appears
                // as #0000ff.
                Console.WriteLine($"  {ticket.IssuerRef} colours {string.Join(" ", colours.Select(c => $"#{c:x6}"))}");
            }
        }

        private static async Task Stations(string search)
        {
            // stations
            var stations = TinyIoCContainer.Current.Resolve<IStationService>();
            Console.WriteLine($"Stations loaded: {await stations.Initialise()}; {stations.GetStations().Count} stations");
            // GetStations() gives the full list, and GetStations(search) gives only the stations
            // matched to the search text.
            Console.WriteLine($"Stations matching '{search}': {string.Join(", ", stations.GetStations(search).Select(s => $"{s.Name} ({s.Code})"))}");
        }

        private static void Barcode(string pngFile)
        {
            // Aztec barcode
            var ticket = TinyIoCContainer.Current.Resolve<ITicketRepository>().GetTickets().FirstOrDefault();
            // With no tickets at all there is nothing to encode, so no file is written.
            if (ticket == null)
            {
                Console.WriteLine("No ticket to make a barcode of; no PNG written");
                return;
            }
            // IssuerRef is used in place of BarcodeLarge when BarcodeLarge is null or empty.
            var text = string.IsNullOrEmpty(ticket.BarcodeLarge) ? ticket.IssuerRef : ticket.BarcodeLarge;
            var png = new Shared().GenerateAztecCode(300, 300, text);
            // WriteAllBytes replaces any file already at that path.
            File.WriteAllBytes(pngFile, png);
            Console.WriteLine($"Barcode of '{text}': {png.Length} bytes of PNG written to {pngFile}");
        }

        /// <summary>
        /// One object is the subscriber token for every MessagingCenter subscription in this
        /// program.
        /// </summary>
        private static readonly object Notifications = new object();

        private static void Subscribe<T>() where T : Notification
        {
            // The message name is the type's own name, for example
            // "TicketHasBeenActivatedNotification". The handler casts each notification's Sender
            // to Ticket to print its IssuerRef.
            MessagingCenter.Subscribe<T>(Notifications, typeof(T).Name,
                n => Console.WriteLine($"  Notification: {typeof(T).Name} for {((Ticket)n.Sender).IssuerRef}"));
        }
    }
}
