/*
 * Body naming one printer by sn, used by queryPrinterStatus and delPrinterQueue.
 */
using Newtonsoft.Json;

namespace YKPrintService.VO
{
    public class PrinterRequest : RestRequest
    {
        private string sn;

        [JsonProperty("sn")]
        public string Sn { get => sn; set => sn = value; }

    }
}
