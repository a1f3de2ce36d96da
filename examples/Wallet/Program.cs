// Runs Wallet.Core's jobs against its server, as the app would. Start TicketApi first and point
// the wallet at it as its HTTP proxy (see README):
//   HTTP_PROXY=http://127.0.0.1:5080 dotnet run --project examples/Wallet -- EMAIL PASSWORD PIN DEVICE FEEDBACK
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SQLite.Net.Interop;
using TinyIoC;
using Wallet.Core;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;

namespace WalletExample
{
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.WriteLine("usage: EMAIL PASSWORD PIN DEVICE FEEDBACK");
                return 2;
            }
            string email = args[0], password = args[1], pin = args[2], device = args[3], feedback = args[4];

            var databasePath = Path.Combine(Path.GetTempPath(), "wallet-example.db");
            File.Delete(databasePath);
            Bootstrapper.Register(new UATConfiguration { databasePath = databasePath }, new SQLitePlatform());
            var container = TinyIoCContainer.Current;
            var users = container.Resolve<IUserService>();
            var database = container.Resolve<IDatabaseService>();

            // J1 login
            var login = await users.Login(email, password);
            Console.WriteLine($"Login {email}: {login}");
            if (login != LoginResult.Success)
            {
                return 1;
            }
            var user = database.GetUserAttributes(email);
            Console.WriteLine($"Stored user: {user.Title} {user.FullName}, logged in: {database.GetLoggedInUser()}");

            // J3 device
            Console.WriteLine($"Device registered: {users.CheckDeviceName()}");
            var added = await users.AddDeviceName(Guid.NewGuid().ToString(), device);
            Console.WriteLine($"Add device '{device}': {added}; name {users.GetDeviceName()}, id {users.GetDeviceId()}, registered: {users.CheckDeviceName()}");

            // J2 PIN
            var digits = pin.Select(c => c - '0').ToArray();
            try
            {
                users.AddPin(digits);
                Console.WriteLine($"PIN set: {users.HasPin()}; PIN {pin} accepted: {users.LoginWithPin(digits)}; PIN 0000 accepted: {users.LoginWithPin(new[] { 0, 0, 0, 0 })}");
            }
            catch (ArgumentException e)
            {
                Console.WriteLine($"PIN {pin} refused: {e.Message}");
            }

            // J4 server time
            Console.WriteLine($"Server time: {await users.CheckTime():yyyy-MM-dd HH:mm:ss}");

            // J10 feedback
            var reply = await container.Resolve<IFeedbackService>().SendEmail(feedback, database.GetUserAttributes(email));
            Console.WriteLine($"Feedback sent, server replied: {reply}");

            users.RemovePin();
            database.Logout(email);
            Console.WriteLine($"Logged out; PIN set: {users.HasPin()}; logged-in user: {database.GetLoggedInUser() ?? "none"}");
            return 0;
        }
    }
}
