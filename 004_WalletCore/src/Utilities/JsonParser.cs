using Newtonsoft.Json;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;

namespace Wallet.Core.Utilities
{
    public class JsonParser : IResponseParser
    {
        public TicketResponse ParseTicket(string data)
        {
            try
            {
                var response = JsonConvert.DeserializeObject<TicketResponse>(data);
                return response;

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
                var response = JsonConvert.DeserializeObject<LoginResponse>(data);
                return response;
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
                var response = JsonConvert.DeserializeObject<SetDeviceResponse>(data);
                return response;
            }
            catch (JsonReaderException ex)
            {
                return null;
            }
        }
    }
}
