/*
 * Data payload of addPrinters and delPrinters, holding three string lists named success, fail and
 * failMsg.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace YKPrintService.VO
{
    public class PrinterResult
    {
        /// <summary>
        /// The lists start empty, so a reply without these keys still yields non-null lists. An
        /// explicit JSON null replaces a list with null.
        /// </summary>
        public PrinterResult()
        {
            this.Success = new List<string>();
            this.Fail = new List<string>();
            this.FailMsg = new List<string>();
        }

        private List<string> success;
        private List<string> fail;
        private List<string> failMsg;
        [JsonProperty("success")]
        public List<string> Success { get => success; set => success = value; }
        [JsonProperty("fail")]
        public List<string> Fail { get => fail; set => fail = value; }
        [JsonProperty("failMsg")]
        public List<string> FailMsg { get => failMsg; set => failMsg = value; }
    }

}
