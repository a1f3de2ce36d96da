/*
 * Provides two fixed implementations of IConfiguration. They differ in port, host, protocol, cfb
 * and isUAT, and share the same path prefixes and endpoint names. Code that depends on the
 * interface picks an environment by choosing which class to construct. databasePath is the only
 * member whose assigned value is kept.
 */
using Wallet.Core.Interfaces;

namespace Wallet.Core
{
    public class LiveConfiguration:IConfiguration
    {
        public int port => 443;

        public string host => "api.live.example";

        public string protocol => "https";

        public string worldlineapi => "/api/Worldline/";

        public string api => "/api/";

        public string urlGetTickets => "GetTickets";

        public string urlGetTime => "GetTime";

        /// <summary>
        /// The setter discards whatever is assigned, so reads always return the fixed name.
        /// urlSetDeviceID and the UAT counterparts behave the same way.
        /// </summary>
        public string urlGetUserDetails { get { return "GetUserDetails"; } set { } }

        public string urlSetDeviceID { get { return "SetDeviceId"; } set { } }

        public string urlEmailAddress => "Feedback";

        public string urlDelayRepay => "DelayRepay";

        public string urlGetSeed => "GetWatermarkSeed";

        public string urlGetStations => "GetTrainStations";


        public long cfb => -5560573086511297010;

        /// <summary>
        /// This is an auto-property with no initialiser, so it stays null until a caller assigns
        /// it.
        /// </summary>
        public string databasePath { get; set; }

        public bool isUAT => false;
    }

    public class UATConfiguration : IConfiguration
    {
        /// <summary>
        /// These values match the static defaults in Configurations, including cfb.
        /// LiveConfiguration instead uses port 443 over https.
        /// </summary>
        public int port => 80;
        public string host => "api.dev.example";
        public string protocol => "http";
        public string worldlineapi => "/api/Worldline/";
        public string api => "/api/";
        public string urlGetTickets => "GetTickets";
        public string urlGetTime => "GetTime";
        public string urlGetUserDetails { get { return "GetUserDetails"; } set { } }
        public string urlSetDeviceID { get { return "SetDeviceId"; } set { } }
        public string urlEmailAddress => "Feedback";
        public string urlDelayRepay => "DelayRepay";
        public string urlGetSeed => "GetWatermarkSeed";
        public string urlGetStations => "GetTrainStations";
        public long cfb => -8990181279665746832;
        public string databasePath { get; set; }

        public bool isUAT => true;
    }
}
