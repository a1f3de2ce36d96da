/*
 * Asynchronously fetches a ticket response string for an email and a device guid.
 */
using System.Net.Http;
using System.Threading.Tasks;

using Wallet.Core.Models;

namespace Wallet.Core.Interfaces
{
    public interface ITicketService
    {
		Task<string> GetResponse(string email, string guid);
    }
}
