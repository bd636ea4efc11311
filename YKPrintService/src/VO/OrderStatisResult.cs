/*
 * Data payload of queryOrderStatis, with two integer counts, printed and waiting, that stay 0 when
 * missing.
 */
using Newtonsoft.Json;

namespace YKPrintService.VO
{
    public class OrderStatisResult
    {
        private int printed;
        private int waiting;

        [JsonProperty("printed")]
        public int Printed { get => printed; set => printed = value; }
        [JsonProperty("waiting")]
        public int Waiting { get => waiting; set => waiting = value; }
    }
}
