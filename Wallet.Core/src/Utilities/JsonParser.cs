/*
 * Deserializes service JSON into ticket, login and set-device response models.
 */
using Newtonsoft.Json;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;

namespace Wallet.Core.Utilities
{
    /// <summary>
    /// Each method returns null when Json.NET raises JsonReaderException for malformed JSON; other
    /// exceptions, such as JsonSerializationException, still propagate. UserService.Login maps a
    /// null login result to Error.
    /// </summary>
    public class JsonParser : IResponseParser
    {
        public TicketResponse ParseTicket(string data)
        {
            try
            {
                return JsonConvert.DeserializeObject<TicketResponse>(data);

            }
            catch (JsonReaderException ex)
            {
                return null;
            }
        }

        public LoginResponse ParseLogin(string data)
        {
            try
            {
                return JsonConvert.DeserializeObject<LoginResponse>(data);
            }
            catch(JsonReaderException ex)
            {
                return null;
            }
        }

        public SetDeviceResponse ParseSetDeviceResponse(string data)
        {
            try
            {
                return JsonConvert.DeserializeObject<SetDeviceResponse>(data);
            }
            catch (JsonReaderException ex)
            {
                return null;
            }
        }
    }
}
