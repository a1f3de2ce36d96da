/*
 * Connection settings, per-feature endpoint URLs, a writable database path and an environment flag
 * for the core services.
 */
namespace Wallet.Core.Interfaces
{
    public interface IConfiguration
    {
		int port { get; }
		string host { get; }
		string protocol { get; }
		string worldlineapi { get; }
		string api { get; }    

		string urlGetTickets { get; }

        string urlGetTime { get; }

        /// <summary>
        /// Settable, like urlSetDeviceID and databasePath, while the other URLs are read-only.
        /// </summary>
        string urlGetUserDetails { get; set; }

        string urlSetDeviceID { get; set; }

		string urlEmailAddress { get; }

        string urlDelayRepay { get; }

		string urlGetSeed { get; }

		string urlGetStations { get; }

		long cfb { get; }

		string databasePath { get; set; }

        bool isUAT { get; }
    }
}
