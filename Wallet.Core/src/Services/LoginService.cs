/*
 * Sends login and device-registration requests to URIs built by the endpoint builder: Login
 * returns the raw response body, while SetDeviceId parses the reply into a success flag.
 */
using System;
using PCLWebUtility;
using Wallet.Core.Interfaces;

namespace Wallet.Core.Services
{
    public class LoginService : ILoginService
    {
        private readonly IHttpClientProxyFactory _factory;
        private readonly IEndpointBuilder _endpointBuilder;
        private readonly IConfiguration _config;
        private readonly IResponseParser _parser;

        public LoginService(IHttpClientProxyFactory factory, IEndpointBuilder endpointBuilder, IConfiguration config, IResponseParser parser)
        {
            _factory = factory;
            _endpointBuilder = endpointBuilder;
            _config = config;
            _parser = parser;
        }

        public async System.Threading.Tasks.Task<string> Login(string email, string password)
        {
            try
            {
                // Email and password go to the endpoint builder as given; any transport or read
                // failure below yields an empty string.
                var uri = _endpointBuilder.BuildLogin(email, password);
                var response = "";
                try
                {
                    var http = _factory.Create();
                    var httpResponse = await http.GetAsync(uri);
                    response = await httpResponse.Content.ReadAsStringAsync();
                }
                catch (Exception)
                {

                }
                return response;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public async System.Threading.Tasks.Task<bool> SetDeviceId(string email, string guid, string description)
        {
            try
            {
                // The guid and the trimmed description are URL-encoded before insertion; a null
                // description throws here, outside the inner catch, and reaches the caller.
                var encodedGuid = PCLWebUtility.WebUtility.UrlEncode(guid);
                var encodedDescription = PCLWebUtility.WebUtility.UrlEncode(description.Trim());

                var uri = _endpointBuilder.Build(_config.urlSetDeviceID, email, encodedGuid, encodedDescription);
                var response = "";
                bool success = false;
                try
                {
                    var http = _factory.Create();
                    var httpResponse = await http.GetAsync(uri);
                    response = await httpResponse.Content.ReadAsStringAsync();
                    var setDeviceResponse = _parser.ParseSetDeviceResponse(response);

                    // A null parse result leaves success false; otherwise Success must be true or
                    // false text in any letter case, so "yes" throws FormatException, which the
                    // catch turns into false.
                    if (setDeviceResponse != null)
                    {
                        success = bool.Parse(setDeviceResponse.Success);
                    }

                }
                catch (Exception)
                {

                }
                // Any exception in the request, read or parse path returns false rather than
                // propagating.
                return success;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
    }
}
