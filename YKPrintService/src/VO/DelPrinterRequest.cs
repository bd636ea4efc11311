/*
 * Body for delPrinters, with the common RestRequest fields plus a snlist string array.
 */
using Newtonsoft.Json;

namespace YKPrintService.VO
{
    public class DelPrinterRequest : RestRequest
    {
        private string[] snlist;
        [JsonProperty("snlist")]
        public string[] Snlist { get => snlist; set => snlist = value; }
    }
}
