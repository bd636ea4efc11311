/*
 * Thin wrappers over HttpClient for GET, POST and PUT that return the response body decoded as
 * UTF-8 text. Each call creates and disposes its own HttpClient, adds any given default headers
 * and a timeout in seconds, and for POST and PUT wraps the body in StringContent with an optional
 * encoding and content type. HttpPostJSON sets the content type to application/json and passes the
 * call on to the synchronous HttpPost. The POST and PUT methods never check status codes, so error
 * bodies come back just like success bodies.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace YKPrintService.Util
{
    public class HttpHelper
    {

        public HttpHelper()
        {
            // Runs on every construction and assigns the process-wide ServicePointManager protocol
            // setting, which affects other code in the same process as well.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
        }

        public String HttpGet(string url, Dictionary<string, string> headers = null, int timeout = 0)
        {
            using (var client = new System.Net.Http.HttpClient())
            {
                // Headers are added to the client defaults. A content header name such as
                // Content-Type throws here, because HttpClient keeps those on the content object.
                if (headers != null)
                    foreach (var kv in headers)
                        client.DefaultRequestHeaders.Add(kv.Key, kv.Value);
                // The timeout is in whole seconds; for example, 30 gives a 30-second limit. Zero
                // or a negative value keeps HttpClient's default.
                if (timeout > 0) client.Timeout = new TimeSpan(0, 0, timeout);
                // GetByteArrayAsync throws on a non-success status, unlike the POST methods.
                // Waiting on Result wraps that error and any network error in an
                // AggregateException.
                var result = client.GetByteArrayAsync(url).Result;
                // Always decoded as UTF-8, whatever charset the server declares.
                return Encoding.UTF8.GetString(result);
            }
        }

        public async Task<string> HttpGetAsync(string url, Dictionary<string, string> headers = null, int timeout = 0)
        {
            using (var client = new System.Net.Http.HttpClient())
            {
                if (headers != null)
                    foreach (var kv in headers)
                        client.DefaultRequestHeaders.Add(kv.Key, kv.Value);
                if (timeout > 0) client.Timeout = new TimeSpan(0, 0, timeout);
                // Same as HttpGet, but awaiting means errors surface unwrapped instead of inside
                // an AggregateException.
                var result = await client.GetByteArrayAsync(url);
                return Encoding.UTF8.GetString(result);
            }
        }
        
        /// <summary>
        /// http POST
        /// </summary>
        public String HttpPost(string url, string postData, Dictionary<string, string> headers = null, string contentType = null, int timeout = 0, Encoding encoding = null)
        {
            using (var client = new System.Net.Http.HttpClient())
            {
                if (headers != null)
                    foreach (var kv in headers)
                        client.DefaultRequestHeaders.Add(kv.Key, kv.Value);
                if (timeout > 0)
                    client.Timeout = new TimeSpan(0, 0, timeout);
                // A null postData is sent as an empty body. The encoding defaults to UTF-8 and
                // also sets the charset that StringContent reports.
                using (var content = new System.Net.Http.StringContent(postData ?? "", encoding ?? Encoding.UTF8))
                {
                    // Replacing ContentType drops the charset parameter that StringContent added,
                    // so the header carries only the media type.
                    if (contentType != null)
                        content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(contentType);
                    // PostAsync returns normally for 4xx and 5xx replies, and the body below is
                    // read either way. Only transport errors and timeouts throw, wrapped by
                    // Result.
                    using (var responseMessage = client.PostAsync(url, content).Result)
                    {
                        var result = responseMessage.Content.ReadAsByteArrayAsync().Result;
                        // Decoded as UTF-8 even when the request body used a different encoding.
                        return Encoding.UTF8.GetString(result);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as HttpPost, but awaited from start to finish.
        /// </summary>
        public async Task<String> HttpPostAsync(string url, string postData, Dictionary<string, string> headers = null, string contentType = null, int timeout = 0, Encoding encoding = null)
        {
            using (var client = new System.Net.Http.HttpClient())
            {
                if (headers != null)
                    foreach (var kv in headers)
                        client.DefaultRequestHeaders.Add(kv.Key, kv.Value);
                if (timeout > 0)
                    client.Timeout = new TimeSpan(0, 0, timeout);
                using (var content = new System.Net.Http.StringContent(postData ?? "", encoding ?? Encoding.UTF8))
                {
                    if (contentType != null)
                        content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(contentType);
                    using (var responseMessage = await client.PostAsync(url, content))
                    {
                        var result = await responseMessage.Content.ReadAsByteArrayAsync();
                        return Encoding.UTF8.GetString(result);
                    }
                }
            }
        }

        /// <summary>
        /// http POST JSON
        /// </summary>
        public String HttpPostJSON(string url, string postData, Dictionary<string, string> headers = null, int timeout = 0, Encoding encoding = null)
        {
            // Because the content type is fixed, callers cannot override it. All other arguments
            // pass through unchanged.
            return HttpPost(url, postData, headers, "application/json", timeout, encoding);
        }

        public string HttpPostJSONAsync(string url, string postData, Dictionary<string, string> headers = null, int timeout = 0, Encoding encoding = null)
        {
            // Waits synchronously on the task and returns a plain string, so errors arrive wrapped
            // in an AggregateException.
            return this.HttpPostAsync(url, postData, headers, "application/json", timeout, encoding).Result;
        }

        /// <summary>
        /// Same structure as HttpPostAsync, but sends PUT.
        /// </summary>
        public async Task<String> HttpPutAsync(string url, string putData, Dictionary<string, string> headers = null, string contentType = null, int timeout = 0, Encoding encoding = null)
        {
            using (var client = new System.Net.Http.HttpClient())
            {
                if (headers != null)
                    foreach (var kv in headers)
                        client.DefaultRequestHeaders.Add(kv.Key, kv.Value);
                if (timeout > 0)
                    client.Timeout = new TimeSpan(0, 0, timeout);
                using (var content = new System.Net.Http.StringContent(putData ?? "", encoding ?? Encoding.UTF8))
                {
                    if (contentType != null)
                        content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue(contentType);
                    using (var responseMessage = await client.PutAsync(url, content))
                    {
                        var result = await responseMessage.Content.ReadAsByteArrayAsync();
                        return Encoding.UTF8.GetString(result);
                    }
                }
            }
        }
    }
}
