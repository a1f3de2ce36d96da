/*
 * Parses raw string responses into ticket, login and set-device response models.
 */
using Wallet.Core.Models;

namespace Wallet.Core.Interfaces
{
    public interface IResponseParser
    {
        TicketResponse ParseTicket(string data);

        LoginResponse ParseLogin(string data);

        SetDeviceResponse ParseSetDeviceResponse(string data);
    }
}
