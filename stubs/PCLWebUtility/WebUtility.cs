// Stand-in for the PCLWebUtility package (not served): the one member Wallet.Core calls,
// handing on to System.Net.WebUtility.
namespace PCLWebUtility
{
    public static class WebUtility
    {
        public static string UrlEncode(string value)
        {
            return System.Net.WebUtility.UrlEncode(value);
        }
    }
}
