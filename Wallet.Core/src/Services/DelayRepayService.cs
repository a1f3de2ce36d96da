/*
 * Turns a stored ticket and the signed-in user's saved attributes into a delay repay case, posts
 * it as JSON to a configured endpoint, and reports the outcome. Submit and the ticket-only
 * CreateDelay use the ticket's own stations, call SubmitDelay, and on success mark the ticket
 * claimed and save it through the database service. The CreateDelay overload taking stations saves
 * nothing. SubmitDelay turns failures during the post or parsing into an unsuccessful response.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TOCrmDataContracts;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;

namespace Wallet.Core.Services
{
    public class DelayRepayService : IDelayRepayService
    {
        private readonly IHttpClientProxyFactory _factory;
        private readonly IEndpointBuilder _endpointBuilder;
        private readonly IUserService _userService;
		private IDatabaseService _dbService;
        private IConfiguration _config;

        public DelayRepayService(IEndpointBuilder endpointBuilder, IHttpClientProxyFactory factory, IUserService userService, IDatabaseService dbService, IConfiguration config)
        {
            _endpointBuilder = endpointBuilder;
            _factory = factory;
            _userService = userService;
            _dbService = dbService;
            _config = config;
        }

        /// <summary>
        /// Returns aDefault whenever int.Parse throws, so null, empty, non-numeric or out-of-range
        /// text falls back; with a default of 0, "2" gives 2 and "First" gives 0.
        /// </summary>
        private int StrToInt(string aStr, int aDefault)
        {
            int result = aDefault;
            try
            {
                result = int.Parse(aStr);
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Matches the lower-cased title exactly, without trimming: "Dr" gives 5, while "Dr." or "
        /// mr" fall through to 8, as does null.
        /// </summary>
        private int GetSalutation(string aTitle)
        {
            if (aTitle != null)
            {
                if (aTitle.ToLower().Equals("mr")) return 1;
                if (aTitle.ToLower().Equals("ms")) return 2;
                if (aTitle.ToLower().Equals("mrs")) return 3;
                if (aTitle.ToLower().Equals("miss")) return 4;
                if (aTitle.ToLower().Equals("dr")) return 5;
                if (aTitle.ToLower().Equals("mr & mrs")) return 6;
                if (aTitle.ToLower().Equals("professor")) return 7;
            }
            return 8;

        }

        /// <summary>
        /// Checks run in order, so a single ticket is 1 even if advanced; otherwise advanced gives
        /// 4, open gives 3 and anything else 2.
        /// </summary>
        private int TicketType(Ticket ticket)
        {
            int result = 1; // single
            if (ticket.IsSingle) result = 1;
            else if (ticket.IsAdvanced && !ticket.IsSingle) result = 4;
            else if (!ticket.IsOpen && !ticket.IsSingle) result = 2;
            else if (ticket.IsOpen && !ticket.IsSingle) result = 3;
            return result;
        }

        /// <summary>
        /// Exceptions from BuildCase, such as a non-numeric ticket Value, reach the caller, because
        /// only SubmitDelay's post is wrapped in a catch.
        /// </summary>
        public async Task<DelayRepayResponse> Submit(Ticket ticket, int delayMinutes)
        {
            DelayRepayCaseRequest request = BuildCase(ticket.OrigCRS, ticket.DestCRS, ticket, delayMinutes);
            var response = await SubmitDelay(request);

            if (response.Success)
            {
                ticket.HasBeenClaimed = true;
                _dbService.UpdateTicket(ticket);
            }

            return new DelayRepayResponse(response.Success, response.Reference);
        }

        /// <summary>
        /// Unlike the ticket-only overload, this leaves the ticket's claimed flag and stored record
        /// unchanged.
        /// </summary>
        public async Task<bool> CreateDelay(string originCRS, string destinationCRS, Ticket myTicket, int delayMinutes)
        {
            DelayRepayCaseRequest request = BuildCase(originCRS, destinationCRS, myTicket, delayMinutes);
            DelayRepayCaseResponse result = await SubmitDelay(request);
            return result.Success;
        }

        private DelayRepayCaseRequest BuildCase(string originCRS, string destinationCRS, Ticket myTicket, int delayMinutes)
        {
            // TicketNoDaysValid counts both ends, so a ticket starting and expiring on the same
            // date gives 1; TicketValue reads Value as hundredths, so "1250" becomes 12.5.
            var myCase = new DelayRepayCaseRequestCase
            {
                DateLogged = DateTime.Today,
                JourneyStatedDelay = delayMinutes,
                JourneyDepartureStation = originCRS,
                JourneyDestinationStation = destinationCRS,
                JourneyScheduledDepartureTime = myTicket.TravelDateFrom,
                TicketDepartureStation = myTicket.OrigCRS,
                TicketDestinationStation = myTicket.DestCRS,
                TicketNoDaysValid = (myTicket.ExpiryDate - myTicket.StartDate).Days + 1,
                TicketReference = myTicket.BookingRef,
                TicketValidFrom = myTicket.StartDate,
                TicketValidTo = myTicket.ExpiryDate,
                TicketValue = Convert.ToDecimal((float.Parse(myTicket.Value)/100)),
                TicketClass = StrToInt(myTicket.Class, 0),
                TicketType = TicketType(myTicket)
            };


            // customer info
            UserAttributes userAttributes = _dbService.GetUserAttributes(_userService.Email);

            // Contact details come from the attributes saved for the current user's email, not
            // from the ticket.
            var myContact = new DelayRepayCaseRequestContact
            {
                EmailAddress = userAttributes.Email,
                FirstName = userAttributes.FirstName,
                LastName = userAttributes.LastName,
                Salutation = GetSalutation(userAttributes.Title)
            };

            myCase.JourneyViaStation = "";
            myCase.TicketLocationCode = "";

            myContact.HomeNumber = "";
            myContact.MobileNumber = "";
            myContact.WorkNumber = "";
            myContact.AddressLine1 = "";
            myContact.AddressLine2 = "";
            myContact.AddressLine3 = "";
            myContact.AddressTownCity = "";
            myContact.AddressCounty = "";
            myContact.AddressPostcode = "";

            return new DelayRepayCaseRequest
            {
                Case = myCase,
                Contact = myContact,
                CreateTicket = true,
            };
        }

        public async Task<bool> CreateDelay(Ticket myTicket, int delayMinutes)
        {
            bool success = await CreateDelay(myTicket.OrigCRS, myTicket.DestCRS, myTicket, delayMinutes);

            if (success) // update in database as well
            {
                myTicket.HasBeenClaimed = true;
                _dbService.UpdateTicket(myTicket);
            }

            return success;
        }

        /// <summary>
        /// Serialization happens before the try block, so it can still throw; the HTTP status is
        /// not checked, and whatever body comes back is deserialized.
        /// </summary>
        public async Task<DelayRepayCaseResponse> SubmitDelay(DelayRepayCaseRequest myRequest)
        {
            string postData = JsonConvert.SerializeObject(myRequest);
            var builder = new UriBuilder(_config.protocol, _config.host, _config.port);
            // The path is a plain concatenation of the two configured parts, so any slash between
            // them must be in those values.
            builder.Path = _config.api + _config.urlDelayRepay;
            Uri uri = builder.Uri;

            DelayRepayCaseResponse myResult = null;
            try
            {
                var myClient = _factory.Create();

                HttpResponseMessage response = await myClient.PostAsyncDelay(uri, postData);

                string responseContent = await response.Content.ReadAsStringAsync();

                // A body that deserializes to null, such as the JSON literal null, is replaced by
                // a new response with default fields.
                myResult = JsonConvert.DeserializeObject<DelayRepayCaseResponse>(responseContent) ?? new DelayRepayCaseResponse();

            }
            catch (Exception)
            {
                // Any exception from client creation, the post, reading or parsing ends here as a
                // response with Success set to false.
                myResult = new DelayRepayCaseResponse();
                myResult.Success = false;
            }

            return myResult;
        }

    }
}
