/*
 * Hands out a single TicketDB, created on the first Create call with that call's path.
 */
namespace Wallet.Core.Utilities
{
    using Wallet.Core.Interfaces;
    using Wallet.Core.Services;
    using SQLite.Net.Interop;

    public class TicketDbFactory : ITicketDBFactory
    {
        private readonly ISQLitePlatform _platform;

        public TicketDbFactory(ISQLitePlatform platform)
        {
            _platform = platform;
        }

        public TicketDB Create(string path)
        {

            // The check uses the static field, so the path of every later call is ignored, even on
            // another factory instance.
            if (_db == null)
            {
                _db = new TicketDB(_platform, path);
            }
            return _db;
        }

        /// <summary>
        /// Static, so one database instance is shared across all factory instances.
        /// </summary>
        static Wallet.Core.Services.TicketDB _db;
    }
}
