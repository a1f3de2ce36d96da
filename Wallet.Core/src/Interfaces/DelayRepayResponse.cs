/*
 * Carries the outcome of a Delay Repay request, a success flag and a reference string. Both are
 * set only through the constructor.
 */
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using PCLWebUtility;


namespace Wallet.Core.Interfaces
{
    public class DelayRepayResponse
    {
        public DelayRepayResponse(bool success, string reference)
        {
            Success = success;
            Reference = reference;
        }

        public string Reference { get; private set; }

        public bool Success { get; private set; }
    }


}
