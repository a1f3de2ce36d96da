/*
 * Creates a proxy whose client sends through RetryHandler, which wraps a standard
 * HttpClientHandler.
 */
using System;
using System.Net.Http;
using Wallet.Core.Interfaces;

namespace Wallet.Core.Utilities
{
    public class HttpClientProxyFactory : IHttpClientProxyFactory
    {
        /// <summary>
        /// Each call builds a new handler chain and client, so no connections are shared between
        /// proxies.
        /// </summary>
        public IHttpClientProxy Create()
        {
            var retryHandler = new RetryHandler(new HttpClientHandler());
            var client = new HttpClient(retryHandler);
            var clientProxy = new HttpClientProxy(client);
            // Sets the same 60-second value the proxy constructor already set, before any request
            // is sent.
            client.Timeout = TimeSpan.FromSeconds(60);

            return clientProxy;

        }
    }


}
