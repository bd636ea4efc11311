/*
 * Body for updPrinter. It names a printer by sn and carries name, idcode and cardno, the same keys
 * that each AddPrinterRequestItem has.
 */
using Newtonsoft.Json;

namespace YKPrintService.VO
{
    public class UpdPrinterRequest : RestRequest
    {
        /// <summary>
        /// Unset strings are sent as JSON null rather than left out, so each key always appears in
        /// the body.
        /// </summary>
        private string sn;
        private string name;
        private string idcode;
        private string cardno;

        [JsonProperty("sn")]
        public string Sn { get => sn; set => sn = value; }
        [JsonProperty("name")]
        public string Name { get => name; set => name = value; }
        [JsonProperty("idcode")]
        public string Idcode { get => idcode; set => idcode = value; }
        [JsonProperty("cardno")]
        public string Cardno { get => cardno; set => cardno = value; }
    }
}
