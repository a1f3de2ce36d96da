/*
 * Builds absolute service URIs from the protocol, host and port in the injected configuration.
 * Build joins path segments under the configured API base path. BuildLogin adds the user-details
 * path and an email and password query.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Wallet.Core.Interfaces;


namespace Wallet.Core.Services
{
    public class EndpointBuilderService : IEndpointBuilder
    {
        private IConfiguration _config;

        public EndpointBuilderService(IConfiguration config)
        {
            _config = config;
        }

        public Uri Build(params string[] extras)
        {
            var ub = new UriBuilder(_config.protocol, _config.host, _config.port);

            // The fold starts from the base path and appends each segment with a trailing slash:
            // base "api/" with extras "tickets", "42" gives "api/tickets/42/".
            string path = extras.Aggregate(
                _config.worldlineapi, 
                (current, extra) => current + extra + "/");

            // Drops the final slash, so the example becomes "api/tickets/42"; with no extras, the
            // last character of the base path itself is removed.
            path = path.Remove(path.Length - 1);
            ub.Path = path;
            return ub.Uri;
        }

        public Uri BuildLogin(string email, string password)
        {
            if(email == null)
            {
                throw new System.ArgumentNullException(nameof(email));
            }

            if(password == null)
            {
                throw new System.ArgumentNullException(nameof(password));
            }

            var ub = new UriBuilder(_config.protocol, _config.host, _config.port)
            {
                Path = $"{_config.worldlineapi}{_config.urlGetUserDetails}/",
                Query = $"emailAddress={Uri.EscapeDataString(email)}&password={password}",    
            };
            return ub.Uri;
        }
    }

}
