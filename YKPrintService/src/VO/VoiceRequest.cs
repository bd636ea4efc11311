/*
 * Body for playVoice: a printer sn plus payType, payMode and money, the same optional trio that
 * PrintRequest carries, but without content or copies.
 */
using Newtonsoft.Json;

namespace YKPrintService.VO
{
    public class VoiceRequest : RestRequest
    {
        private string sn;
        /// <summary>
        /// Nullable, so an unset value stays distinct from 0 and is sent as JSON null.
        /// </summary>
        private int? payType;
        private int? payMode;
        private double? money;

        [JsonProperty("sn")]
        public string Sn { get => sn; set => sn = value; }
        [JsonProperty("payType")]
        public int? PayType { get => payType; set => payType = value; }
        [JsonProperty("payMode")]
        public int? PayMode { get => payMode; set => payMode = value; }
        [JsonProperty("money")]
        public double? Money { get => money; set => money = value; }
    }
}
