/*
 * Asynchronous HTTP wrapper with one GET and two POSTs, which take either a string body or an
 * EmailModel.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

using Wallet.Core.Models;

namespace Wallet.Core.Interfaces
{
    public interface IHttpClientProxy
    {
		Task<HttpResponseMessage> GetAsync(Uri uri);

		Task<HttpResponseMessage> PostAsyncDelay(Uri uri, string input);

		Task<HttpResponseMessage> PostAsyncEmail(Uri uri, EmailModel input);

	}
}
