/*
 * Logs in with an email and password, returning a string, and registers a device id.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace Wallet.Core.Interfaces
{
    public interface ILoginService
    {
		Task<string> Login(string email, string password);

		Task<bool> SetDeviceId(string email, string guid, string description);
	}
}
