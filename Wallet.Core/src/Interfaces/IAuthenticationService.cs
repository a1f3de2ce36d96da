/*
 * Contract for one asynchronous authentication step that takes no input and returns no value.
 */
using System.Threading.Tasks;

namespace Wallet.Core.Interfaces
{
    public interface IAuthenticationService
    {
		Task Authenticate();
    }
}
