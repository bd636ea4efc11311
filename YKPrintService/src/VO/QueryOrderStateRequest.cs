/*
 * Body for queryOrderState, adding a single orderId string to the common fields.
 */
using Newtonsoft.Json;

namespace YKPrintService.VO
{
    public class QueryOrderStateRequest : RestRequest{
        private string orderId;

        [JsonProperty("orderId")]
        public string OrderId { get => orderId; set => orderId = value; }
    }
}
