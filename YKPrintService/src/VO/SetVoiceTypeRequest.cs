/*
 * Body for setPrinterVoiceType: a printer sn and an integer voiceType, which is sent as 0 if never
 * set.
 */
using Newtonsoft.Json;

namespace YKPrintService.VO
{
    public class SetVoiceTypeRequest : RestRequest
    {

        private string sn;
        private int voiceType;

        [JsonProperty("sn")]
        public string Sn { get => sn; set => sn = value; }
        [JsonProperty("voiceType")]
        public int VoiceType { get => voiceType; set => voiceType = value; }
    }
}
