/*
 * Fetches ticket data for an email and device identifier and returns the raw response text.
 */
using System;
using Wallet.Core.Interfaces;

namespace Wallet.Core.Services
{
    public class LiveTicketService : ITicketService
    {
        private readonly IHttpClientProxyFactory _factory;
        private readonly IEndpointBuilder _endpointBuilder;
        private IConfiguration _config;

        public LiveTicketService(IHttpClientProxyFactory factory, IEndpointBuilder endpointBuilder, IConfiguration config)
        {
            _factory = factory;
            _endpointBuilder = endpointBuilder;
            _config = config;

        }

        public async System.Threading.Tasks.Task<string> GetResponse(string email, string guid)
        {
            try
            {
                // The endpoint builder joins the tickets path with email and guid as given; errors
                // here reach the caller through the rethrow.
                var uri = _endpointBuilder.Build(_config.urlGetTickets, email, guid);
                var response = "";
                // Transport or read failures are swallowed, so the caller gets an empty string
                // instead of an exception.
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
    }
}
