/*
 * Declares plain data classes that Newtonsoft.Json fills from login and device-registration
 * replies. Property names must match the JSON keys, because only Response carries an explicit
 * mapping.
 */
using Newtonsoft.Json;

namespace Wallet.Core.Models
{
    public class LoginDetails
    {
        public string Email { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string LastUpdated { get; set; }
        public string MobilePhoneNumber { get; set; }
        public string PhotocardId { get; set; }
        public string Postcode { get; set; }
        public string SessionToken { get; set; }
        public string Title { get; set; }
        public int UserId { get; set; }
    }

    public class LoginResponse
    {
        public int Code { get; set; }
        /// <summary>
        /// Typed as object, so a JSON string, object or null can all bind here.
        /// </summary>
        public object Message { get; set; }

        [JsonProperty("Response")]
        public LoginDetails Response { get; set; }

        public bool Success { get; set; }
    }

    public class SetDeviceResponse
    {
        /// <summary>
        /// Success is a string here but a bool on LoginResponse, so the two replies are tested
        /// differently.
        /// </summary>
        public string Success { get; set; }
        public string Message { get; set; }
        public int Code { get; set; }
    }
}
