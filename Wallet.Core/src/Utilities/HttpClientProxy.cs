/*
 * Wraps an injected HttpClient behind IHttpClientProxy, offering a plain GET and two JSON POST
 * variants.
 */
using System;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Wallet.Core.Interfaces;
using Wallet.Core.Models;

namespace Wallet.Core.Utilities
{
    public class HttpClientProxy : IHttpClientProxy
    {
        private readonly HttpClient _client;

        public HttpClientProxy(HttpClient client)
        {
            _client = client;
            // Timeout must be set before the client sends its first request, or HttpClient throws
            // InvalidOperationException.
            _client.Timeout = TimeSpan.FromSeconds(60);
        }

        public Task<HttpResponseMessage> GetAsync(Uri uri)
        {
            return _client.GetAsync(uri);
        }

        /// <summary>
        /// Sends the input text as-is, without serializing it.
        /// </summary>
        public Task<HttpResponseMessage> PostAsyncDelay(Uri uri, String input)
        {

            var content = new StringContent(input);
            // Replaces StringContent's default text/plain header, leaving only the media type with
            // no charset parameter.
            content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
            return _client.PostAsync(uri, content);
        }

        public Task<HttpResponseMessage> PostAsyncEmail(Uri uri, EmailModel input)
        {
            // Serializes the model with Json.NET and encodes it as UTF-8.
            var content = new StringContent(JsonConvert.SerializeObject(input), Encoding.UTF8, "application/json");
            var request = new HttpRequestMessage(HttpMethod.Post, uri) { Content = content };
            // The Accept header goes on this request only, not on the client's default headers.
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            return _client.SendAsync(request);
        }
    }


}
