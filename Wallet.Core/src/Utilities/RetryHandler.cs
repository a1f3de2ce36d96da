/*
 * Resends a request until it gets a success status code.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
namespace Wallet.Core.Utilities
{
    public class RetryHandler : DelegatingHandler
    {
        /// <summary>
        /// This is the total number of attempts, including the first.
        /// </summary>
        private const int MaxRetries = 3;

        public RetryHandler(HttpMessageHandler innerHandler) : base(innerHandler) { }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
                                                               CancellationToken cancellationToken)
        {
            // If the status stays unsuccessful, the response from the last attempt is returned.
            // Statuses 500, 500, 200 return the 200; three 500s return the third.
            HttpResponseMessage response = null;
            for (int i = 0; i < MaxRetries; i++)
            {
                // The previous failed response is disposed before it is replaced, so only the one
                // returned stays open.
                response?.Dispose();
                // Exceptions such as timeouts or network failures escape at once without another
                // attempt.
                response = await base.SendAsync(request, cancellationToken);
                if (response.IsSuccessStatusCode)
                {
                    return response;
                }
            }

            return response;
        }

    }
}
