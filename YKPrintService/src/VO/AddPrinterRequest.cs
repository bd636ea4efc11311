/*
 * Request body for adding printers in bulk. It has the common RestRequest fields plus an items
 * array, and each item is serialized with the lowercase keys sn, name, cardno and idcode.
 */
using Newtonsoft.Json;

namespace YKPrintService.VO
{
    public class AddPrinterRequest : RestRequest
    {
        /// <summary>
        /// Newtonsoft is left at its default null handling, so an unset array is sent as items:
        /// null, not omitted.
        /// </summary>
        private AddPrinterRequestItem[] items;

        [JsonProperty("items")]
        public AddPrinterRequestItem[] Items { get => items; set => items = value; }
    }

    public class AddPrinterRequestItem
    {
        private string sn;
        private string name;
        private string idcode;
        private string cardno;

        [JsonProperty("sn")]
        public string Sn { get => sn; set => sn = value; }
        [JsonProperty("name")]
        public string Name { get => name; set => name = value; }
        [JsonProperty("cardno")]
        public string Cardno { get => cardno; set => cardno = value; }
        [JsonProperty("idcode")]
        public string Idcode { get => idcode; set => idcode = value; }
    }
}
