/*
 * Keeps the signed-in user's email and routes account actions through it. Login validates the
 * credentials with the login service and parser, then records the user in the local database and
 * sets Email. The PIN, device-name, attribute and feedback methods all key their database calls on
 * that Email. Email must therefore be set, by Login or the setter, before those methods are used.
 */
using System;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;
using PCLWebUtility;

namespace Wallet.Core.Services
{
    public class UserService : IUserService
    {
        private readonly ITimeService _timeService;
        private readonly IDatabaseService _databaseService;
        private readonly ILoginService _loginService;
        private readonly IResponseParser _parser;
        private readonly IFeedbackService _feedbackService;

        public string Email { get; set; }

        public UserService(ITimeService timeService, IDatabaseService databaseService, ILoginService loginService, IResponseParser parser, IFeedbackService feedbackService)
        {
            _timeService = timeService;
            _databaseService = databaseService;
            _loginService = loginService;
            _parser = parser;
            _feedbackService = feedbackService;
        }

        /// <summary>
        /// Parses the time service's string with DateTime.Parse under the current culture; text it
        /// cannot read throws FormatException.
        /// </summary>
        public async Task<DateTime> CheckTime()
        {
            string time = await _timeService.GetTime();
            return DateTime.Parse(time);
        }

        /// <summary>
        /// Result order: Failure for empty credentials, Error for an empty or unparseable response,
        /// Failure when the server reports no success, and Success only after the user is stored
        /// locally.
        /// </summary>
        public async Task<LoginResult> Login(string email, string password)
        {

            string forename = null;
            string surname = null;
            string salutation = null;

            if(string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
            {
                return LoginResult.Failure;
            }

            // The password is URL-encoded before it reaches the login service; the email is passed
            // unchanged.
            var encodedPassword = PCLWebUtility.WebUtility.UrlEncode(password);
            string loginResponseData = await _loginService.Login(email, encodedPassword);
            if(loginResponseData.Length == 0)
            {
                return LoginResult.Error;
            }
            var loginResponse = _parser.ParseLogin(loginResponseData);

            if(loginResponse == null)
            {
                return LoginResult.Error;
            }

            if(!loginResponse.Success)
            {
                return LoginResult.Failure;
            }

                    
            // Email is assigned only on success, so a failed attempt leaves the previous user in
            // place.
            Email = email;
            // Name fields stay null when the response has no user details, and the user is still
            // recorded.
            if (loginResponse.Response != null)
            { 
                forename = loginResponse.Response.FirstName;
                surname = loginResponse.Response.LastName;
                salutation = loginResponse.Response.Title;
            }

            _databaseService.Login(email, forename, surname, salutation);
            return LoginResult.Success;
        }

        public bool HasPin()
        {
            return _databaseService.HasPin(Email);
        }

        public void AddPin(int[] pin)
        {
            _databaseService.AddPin(Email, PinToString(pin));
        }

        public bool LoginWithPin(int[] pin)
        {
            return _databaseService.CheckPin(Email, PinToString(pin));
        }

        public bool CheckDeviceName()
        {
            return _databaseService.CheckDeviceName(Email);
        }

        /// <summary>
        /// Throws on a blank guid. It returns false without any call when the description is empty
        /// or fails the regex.
        /// </summary>
        public async Task<bool> AddDeviceName(string guid, string description)
        {
            if(string.IsNullOrEmpty(guid))
            {
                throw new ArgumentException("GUID must not be blank");
            }

            bool success = false;

            if (!string.IsNullOrEmpty(description) && _regex.IsMatch(description))
            {
                // The server is updated first, and the local record is written only when it
                // reports success, so a failure leaves local data unchanged.
                success = await _loginService.SetDeviceId(Email, guid, description);

                if (success)
                {
                    _databaseService.AddDeviceName(Email, guid, description);
                }
            }
            return success;
        }

        public string GetDeviceName()
        {
            return _databaseService.GetUserAttributes(Email).DeviceName;
        }

        public string GetDeviceId()
        {
            return _databaseService.GetUserAttributes(Email).Guid;
        }

        public void RemovePin()
        {
            _databaseService.RemoveCurrentPin(Email);
        }

        public void SendFeedback(string name, string feedback)
        {
            _feedbackService.SendEmail(feedback, _databaseService.GetUserAttributes(Email));
        }

        /// <summary>
        /// Requires exactly four elements and concatenates each one's decimal text, so {1, 2, 3, 4}
        /// becomes "1234".
        /// </summary>
        private static string PinToString(int[] pin)
        {
            if (pin == null || pin.Length != 4)
            {
                throw new ArgumentException("PIN must be 4 digits");
            }
            return $"{pin[0]}{pin[1]}{pin[2]}{pin[3]}";
        }

        /// <summary>
        /// Matches one or more characters, none of them $ &amp; + , / : ; = ? @; "Work phone"
        /// passes, "a/b" does not.
        /// </summary>
        private static readonly Regex _regex = new Regex("^[^$&+,/:;=?@]+$");

    }
}
