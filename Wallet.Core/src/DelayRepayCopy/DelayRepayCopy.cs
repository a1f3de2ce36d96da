/*
 * Holds the name of the Delay Repay HTML content file.
 */
namespace Wallet.Core.DelayRepayCopy
{
    public static class DelayRepayCopy
    {
        public static string htmlContent = "DelayRepayCopy.html";
    }
}
