/*
 * Generic envelope that every PrintService call deserializes into. It holds code, msg, data of the
 * endpoint's type, and serverExecutedTime.
 */
using Newtonsoft.Json;
using System;

namespace YKPrintService.VO
{
    public class ObjectRestResponse<T>
    {
        public static readonly String REST_RESPONSE_OK = "ok";

        //设置状态码，默认值0
        private int code;
        //设置消息内容，默认值ok
        private string msg;
        //对象返回结果
        private T data;
        //记录服务请求处理时间
        private long serverExecutedTime;

        /// <summary>
        /// Newtonsoft calls this constructor first, so keys missing from the reply leave code at 0
        /// and msg at "ok". Keys that are present overwrite these values.
        /// </summary>
        public ObjectRestResponse()
        {
            this.code = 0;
            this.msg = REST_RESPONSE_OK;
        }

        [JsonProperty("code")]
        public int Code { get => code; set => code = value; }

        [JsonProperty("msg")]
        public string Msg { get => msg; set => msg = value; }

        [JsonProperty("data")]
        public T Data { get => data; set => data = value; }

        [JsonProperty("serverExecutedTime")]
        public long ServerExecutedTime { get => serverExecutedTime; set => serverExecutedTime = value; }

    }
}
