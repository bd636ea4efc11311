/*
 * Wraps a remote printer HTTP API, one public method per endpoint path under a base host. Each
 * method turns its request object into JSON with JsonHelper, sends it as a JSON POST through a new
 * HttpHelper, and reads the reply body into an ObjectRestResponse whose data type fits that
 * endpoint. The class holds no fields, and the methods can be called in any order. The one shared
 * input is the base host, which is read from the environment on every call. Every request type
 * here inherits RestRequest, so its user, timestamp and sign strings go in each body and must be
 * set by the caller beforehand.
 */
using System;
using System.Collections.Generic;
using System.Numerics;
using YKPrintService.Util;
using YKPrintService.VO;
namespace YKPrintService.Service
{
    /// <summary>
    /// Has no instance state, so one instance can be shared or a new one made per call. Every
    /// method is synchronous and blocks the calling thread until the whole reply body has been
    /// read.
    /// </summary>
    public class PrintService
    {
        /// <summary>
        /// Every endpoint URL is built on this host (setting PUNCH_PRINT_URL).
        /// </summary>
        private static string BASE_URL => Environment.GetEnvironmentVariable("PUNCH_PRINT_URL") ?? "https://open.xpyun.net";

        //添加打印机
        public ObjectRestResponse<PrinterResult> addPrinters(AddPrinterRequest restRequest)
        {
            // BASE_URL is read again at this point, so a change to PUNCH_PRINT_URL applies from
            // the next call on. The path is joined directly to the host text with no separator
            // handling.
            string url = BASE_URL + "/api/openapi/xprinter/addPrinters";
            // A null request becomes an empty string, and HttpPost then sends an empty body
            // instead of failing here.
            string jsonObj = JsonHelper.Object2Json(restRequest);
            // Constructing HttpHelper also sets the process-wide TLS protocol setting to 1.2
            // before the request is sent.
            HttpHelper httpHelper = new HttpHelper();
            // Waits for the reply. A non-success HTTP status does not throw, so its body is
            // returned and parsed like any other. Network errors and timeouts come out of the wait
            // as an AggregateException.
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            // An empty body gives null rather than a response object, so check for null before
            // reading Code. A body that is not JSON of this shape throws from the deserializer.
            ObjectRestResponse<PrinterResult> printerResult = JsonHelper.Json2Object<ObjectRestResponse<PrinterResult>>(result);
            return printerResult;
        }

        //设置声音类型
        public ObjectRestResponse<bool> setPrinterVoiceType(SetVoiceTypeRequest restRequest)
        {
            string url = BASE_URL + "/api/openapi/xprinter/setVoiceType";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            // Data is a bool here. If the reply has no data key, it stays at false.
            ObjectRestResponse<bool> printerResult = JsonHelper.Json2Object<ObjectRestResponse<bool>>(result);
            return printerResult;
        }

        //小票打印请求
        public ObjectRestResponse<String> print(PrintRequest restRequest)
        {
            // print, printLabel, pos and controlBox all send the same PrintRequest shape and
            // differ only in the endpoint path.
            string url = BASE_URL + "/api/openapi/xprinter/print";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            ObjectRestResponse<String> printerResult = JsonHelper.Json2Object<ObjectRestResponse<String>>(result);
            return printerResult;
        }

        //标签打印请求
        public ObjectRestResponse<String> printLabel(PrintRequest restRequest)
        {
            // The body is built exactly as in print; only the path segment changes.
            string url = BASE_URL + "/api/openapi/xprinter/printLabel";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            ObjectRestResponse<String> printerResult = JsonHelper.Json2Object<ObjectRestResponse<String>>(result);
            return printerResult;
        }

        //删除打印机
        public ObjectRestResponse<PrinterResult> delPrinters(DelPrinterRequest restRequest)
        {
            // Returns the same PrinterResult lists as addPrinters, so a caller can read success
            // and fail the same way for both calls.
            string url = BASE_URL + "/api/openapi/xprinter/delPrinters";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            ObjectRestResponse<PrinterResult> printerResult = JsonHelper.Json2Object<ObjectRestResponse<PrinterResult>>(result);
            return printerResult;
        }

        //修改打印机
        public ObjectRestResponse<bool> updPrinter(UpdPrinterRequest restRequest)
        {
            // Takes UpdPrinterRequest, which names one printer by sn, unlike delPrinters, which
            // takes a list.
            string url = BASE_URL + "/api/openapi/xprinter/updPrinter";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            ObjectRestResponse<bool> printerResult = JsonHelper.Json2Object<ObjectRestResponse<bool>>(result);
            return printerResult;
        }

        //删除指定终端待打印列表
        public ObjectRestResponse<bool> delPrinterQueue(PrinterRequest restRequest)
        {
            // Sends a PrinterRequest with one sn, the same body that queryPrinterStatus uses.
            string url = BASE_URL + "/api/openapi/xprinter/delPrinterQueue";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            ObjectRestResponse<bool> printerResult = JsonHelper.Json2Object<ObjectRestResponse<bool>>(result);
            return printerResult;
        }

        //查询订单状态
        public ObjectRestResponse<bool> queryOrderState(QueryOrderStateRequest restRequest)
        {
            // Posts only the orderId and the common fields.
            string url = BASE_URL + "/api/openapi/xprinter/queryOrderState";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            // The order state comes back as a bool in Data, defaulting to false when the key is
            // absent.
            ObjectRestResponse<bool> printerResult = JsonHelper.Json2Object<ObjectRestResponse<bool>>(result);
            return printerResult;
        }


        //查询订单统计数
        public ObjectRestResponse<OrderStatisResult> queryOrderStatis(QueryOrderStatisRequest restRequest)
        {
            // Sends a sn and a date string, unchanged.
            string url = BASE_URL + "/api/openapi/xprinter/queryOrderStatis";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            // Data holds two counters, printed and waiting, and is null if the reply's data is
            // null.
            ObjectRestResponse<OrderStatisResult> printerResult = JsonHelper.Json2Object<ObjectRestResponse<OrderStatisResult>>(result);
            return printerResult;
        }

        //查询指定打印机状态
        public ObjectRestResponse<int> queryPrinterStatus(PrinterRequest restRequest)
        {
            // Same PrinterRequest body as delPrinterQueue.
            string url = BASE_URL + "/api/openapi/xprinter/queryPrinterStatus";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            // The status is passed back as the raw integer from the reply and is not mapped to any
            // named value here.
            ObjectRestResponse<int> printerResult = JsonHelper.Json2Object<ObjectRestResponse<int>>(result);
            return printerResult;
        }


        //批量查询打印机在线状态
        public ObjectRestResponse<List<int>> queryPrintersStatus(PrintersRequest restRequest)
        {
            // Sends a list of sn strings in one request rather than one call per printer.
            string url = BASE_URL + "/api/openapi/xprinter/queryPrintersStatus";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            // A JSON null in data leaves Data null rather than an empty list.
            ObjectRestResponse<List<int>> printerResult = JsonHelper.Json2Object<ObjectRestResponse<List<int>>>(result);
            return printerResult;
        }


        //语音播放
        public ObjectRestResponse<String> playVoice(VoiceRequest restRequest)
        {
            // VoiceRequest carries the payment values but no content.
            string url = BASE_URL + "/api/openapi/xprinter/playVoice";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            ObjectRestResponse<String> printerResult = JsonHelper.Json2Object<ObjectRestResponse<String>>(result);
            return printerResult;
        }

        //POS指令请求
        public ObjectRestResponse<string> pos(PrintRequest restRequest)
        {
            // Declared with string and assigned from String; both are the same type.
            string url = BASE_URL + "/api/openapi/xprinter/pos";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            ObjectRestResponse<String> printerResult = JsonHelper.Json2Object<ObjectRestResponse<String>>(result);
            return printerResult;
        }

        //钱箱请求
        public ObjectRestResponse<String> controlBox(PrintRequest restRequest)
        {
            // Reuses PrintRequest with nothing added, so only the endpoint path sets it apart from
            // print.
            string url = BASE_URL + "/api/openapi/xprinter/controlBox";
            string jsonObj = JsonHelper.Object2Json(restRequest);
            HttpHelper httpHelper = new HttpHelper();
            string result = httpHelper.HttpPostJSON(url, jsonObj);
            ObjectRestResponse<String> printerResult = JsonHelper.Json2Object<ObjectRestResponse<String>>(result);
            return printerResult;
        }
    }
}
