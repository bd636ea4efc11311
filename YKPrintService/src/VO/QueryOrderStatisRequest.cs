/*
 * Body for queryOrderStatis: a printer sn and a date, both sent as plain strings with no format
 * check here.
 */
using Newtonsoft.Json;

namespace YKPrintService.VO
{
    public class QueryOrderStatisRequest : RestRequest
    {
        private string sn;
        private string date;

        [JsonProperty("sn")]
        public string Sn { get => sn; set => sn = value; }
        [JsonProperty("date")]
        public string Date { get => date; set => date = value; }

    }
}
