/*
 * Base class for every request body. Its user, timestamp, sign and debug strings are serialized
 * together with each subclass's own keys.
 */
using Newtonsoft.Json;

namespace YKPrintService.VO
{
    public class RestRequest
    {
        private string user;
        private string timestamp;
        private string sign;
        private string debug; 

        /// <summary>
        /// Nothing in this class computes sign; the caller must set it before the request is
        /// posted.
        /// </summary>
        [JsonProperty("sign")]
        public string Sign { get => sign; set => sign = value; }
        [JsonProperty("debug")]
        public string Debug { get => debug; set => debug = value; }
        [JsonProperty("timestamp")]
        public string Timestamp { get => timestamp; set => timestamp = value; }

        [JsonProperty("user")]
        public string User { get => user; set => user = value; }
    }
}
