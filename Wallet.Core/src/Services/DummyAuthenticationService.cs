/*
 * Implements IAuthenticationService with an Authenticate that throws NotImplementedException
 * instead of returning a task.
 */
using System.Threading.Tasks;
using Wallet.Core.Interfaces;

namespace Wallet.Core.Services
{
    public class DummyAuthenticationService : IAuthenticationService
    {
        public Task Authenticate()
        {
            throw new System.NotImplementedException();
        }
    }
}
