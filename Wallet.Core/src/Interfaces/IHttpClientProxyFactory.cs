/*
 * Factory that returns an IHttpClientProxy through its parameterless Create method.
 */
using System.Net.Http;

namespace Wallet.Core.Interfaces
{
    public interface IHttpClientProxyFactory
    {
		IHttpClientProxy Create();
    }
}
