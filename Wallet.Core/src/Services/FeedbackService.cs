/*
 * Sends user feedback as an email request and returns the server's raw reply text.
 */
using System;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;
using Wallet.Core.Notifications;
using Xamarin.Forms;

namespace Wallet.Core.Services
{
    public class FeedbackService : IFeedbackService
    {
        private readonly IHttpClientProxyFactory _factory;
        private readonly IEndpointBuilder _endpointBuilder;
        private readonly IFeedbackBuilder _feedbackBuilder;
	    private IConfiguration _config;

        public FeedbackService(IHttpClientProxyFactory factory, IEndpointBuilder endpointBuilder, IFeedbackBuilder feedbackBuilder, IConfiguration config)
        {
            _factory = factory;
            _endpointBuilder = endpointBuilder;
            _feedbackBuilder = feedbackBuilder;
	        _config = config;
        }

        public async System.Threading.Tasks.Task<string> SendEmail(string feedbackMessage, UserAttributes currentUser)
        {
            try
            {
                // Exceptions from building the payload reach the caller through the rethrow.
                var emailData = _feedbackBuilder.Build(feedbackMessage, currentUser);
                var uri = new Uri(_config.protocol + "://" + _config.host  + _config.api + _config.urlEmailAddress);
                var response = "";
                // Failures while creating the client, posting or reading the body are swallowed,
                // leaving the empty string as the result.
                try
                {
                    var http = _factory.Create();
                    var httpResponse = await http.PostAsyncEmail(uri, emailData);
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
