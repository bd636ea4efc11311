/*
 * Body for queryPrintersStatus, with the common RestRequest fields plus a snlist list of strings.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace YKPrintService.VO
{
    public class PrintersRequest : RestRequest
    {

        private List<string> snlist;

        [JsonProperty("snlist")]
        public List<string> Snlist { get => snlist; set => snlist = value; }
    }
}
