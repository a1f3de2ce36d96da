/*
 * Holds connection settings and endpoint names as public static fields shared by the whole
 * process. Every field except urlGetStations and cfb can be reassigned, and readers see the
 * change. Those two are const, so their values are fixed into calling code when it is compiled.
 */
namespace Wallet.Core
{
    public class Configurations
    {
        public static string port = "80";
        public static string host = "api.dev.example";
		public static string protocol = "http";
		public static string worldlineapi = "/api/Worldline/";
		public static string api = "/api/";
		public static string urlGetTickets = "GetTickets";
		public static string urlGetTime = "GetTime";
		public static string urlGetUserDetails = "GetUserDetails";
        public static string urlSetDeviceID = "SetDeviceId";
        public static string urlEmailAddress = "Feedback";
        public static string urlDelayRepay = "DelayRepay";
        public static string urlGetSeed = "GetWatermarkSeed";
        public const string urlGetStations = "GetTrainStations";
		public static string databasePath = "";

        public const long cfb = -8990181279665746832;

    }
}
