/*
 * Asynchronously fetches a time value as a string.
 */
using System.Net.Http;
using System.Threading.Tasks;

using Wallet.Core.Models;

using Wallet.Core.Interfaces;

namespace Wallet.Core.Interfaces
{
    public interface ITimeService
    {
		Task<string> GetTime();
    }
}
