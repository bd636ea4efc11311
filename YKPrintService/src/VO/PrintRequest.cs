/*
 * Body shared by print, printLabel, pos and controlBox: the target sn, content, copies and mode,
 * plus four optional nullable values.
 */
using Newtonsoft.Json;

namespace YKPrintService.VO
{
    public class PrintRequest : RestRequest
    {
        private string sn;
        private string content;
        /// <summary>
        /// copies starts at 1 and mode at 0, so both keys are always sent with those values when
        /// the caller never sets them.
        /// </summary>
        private int copies = 1;
        private int mode = 0;

        /// <summary>
        /// Nullable so that an unset value is sent as JSON null rather than as 0.
        /// </summary>
        private int? payType;
        private int? payMode;
        private double? money;
        private int? voice;

        [JsonProperty("sn")]
        public string Sn { get => sn; set => sn = value; }
        [JsonProperty("content")]
        public string Content { get => content; set => content = value; }
        [JsonProperty("copies")]
        public int Copies { get => copies; set => copies = value; }
        [JsonProperty("mode")]
        public int Mode { get => mode; set => mode = value; }
        [JsonProperty("payType")]
        public int? PayType { get => payType; set => payType = value; }
        [JsonProperty("payMode")]
        public int? PayMode { get => payMode; set => payMode = value; }
        [JsonProperty("money")]
        public double? Money { get => money; set => money = value; }
        [JsonProperty("voice")]
        public int? Voice { get => voice; set => voice = value; }
    }
}
