// Stands in for the printer cloud's open API that YKPrintService.PrintService posts to
// (POST /api/openapi/xprinter/<op>, bodies and replies shaped as YKPrintService's VO classes).
// A request passes when its user is PRINTCLOUD_USER and sign == SHA1(user + PRINTCLOUD_KEY + timestamp);
// the printers and orders it is sent are kept in memory, and each printed order is appended
// (one JSON line: orderId, sn, kind, content, copies, time) to the file PRINTCLOUD_LABELS.
// It prints every order when it arrives, so nothing waits in a printer's queue. The printers registered
// at its start are PRINTCLOUD_PRINTERS (their sns, comma-separated), as the cloud's own console adds them.
using Newtonsoft.Json;
using YKPrintService.Util;
using YKPrintService.VO;

PrintCloud.Build(args).Run();

public record Order(string orderId, string sn, string kind, string content, int copies, DateTime time);

public static class PrintCloud
{
    public static WebApplication Build(string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        string user = app.Configuration["PRINTCLOUD_USER"], key = app.Configuration["PRINTCLOUD_KEY"];
        string file = app.Configuration["PRINTCLOUD_LABELS"];
        var printers = new Dictionary<string, AddPrinterRequestItem>();
        var voices = new Dictionary<string, int>();
        var orders = new List<Order>();
        foreach (var sn in (app.Configuration["PRINTCLOUD_PRINTERS"] ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            printers[sn] = new AddPrinterRequestItem { Sn = sn };

        ObjectRestResponse<object> 回复(object data) => new ObjectRestResponse<object> { Data = data };
        ObjectRestResponse<object> 拒绝(int code, string msg) => new ObjectRestResponse<object> { Code = code, Msg = msg };
        ObjectRestResponse<object> 无此打印机(string sn) => 拒绝(-2, "打印机不存在:" + sn);

        void 接口<T>(string op, Func<T, ObjectRestResponse<object>> 处理) where T : RestRequest =>
            app.MapPost("/api/openapi/xprinter/" + op, async (HttpRequest http) =>
            {
                var t0 = DateTime.Now;
                T req = JsonHelper.Json2Object<T>(await new StreamReader(http.Body).ReadToEndAsync());
                ObjectRestResponse<object> r;
                lock (orders)
                    r = req == null || req.User != user || req.Sign != HashSignUtil.sign(user + key + req.Timestamp)
                        ? 拒绝(-1, "签名错误") : 处理(req);
                r.ServerExecutedTime = (long)(DateTime.Now - t0).TotalMilliseconds;
                // a refusal carries no data field, so PrintService reads the default of its data type
                return Results.Content(JsonConvert.SerializeObject(r, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore }), "application/json");
            });

        // print, printLabel, pos, controlBox and playVoice each leave an order for the printer
        ObjectRestResponse<object> 打印(string kind, string sn, string content, int copies)
        {
            if (!printers.ContainsKey(sn ?? "")) return 无此打印机(sn);
            var o = new Order(Guid.NewGuid().ToString("N"), sn, kind, content, copies, DateTime.Now);
            orders.Add(o);
            File.AppendAllText(file, JsonHelper.Object2Json(o) + "\n");
            return 回复(o.orderId);
        }
        foreach (var kind in new[] { "print", "printLabel", "pos", "controlBox" })
            接口<PrintRequest>(kind, r => 打印(kind, r.Sn, r.Content, r.Copies));
        接口<VoiceRequest>("playVoice", r => 打印("playVoice", r.Sn, $"{r.PayType},{r.PayMode},{r.Money}", 1));

        接口<AddPrinterRequest>("addPrinters", r =>
        {
            var res = new PrinterResult();
            foreach (var p in r.Items ?? [])
                if (string.IsNullOrEmpty(p.Sn) || !printers.TryAdd(p.Sn, p)) { res.Fail.Add(p.Sn); res.FailMsg.Add(p.Sn + ":已存在或编号为空"); }
                else res.Success.Add(p.Sn);
            return 回复(res);
        });
        接口<DelPrinterRequest>("delPrinters", r =>
        {
            var res = new PrinterResult();
            foreach (var sn in r.Snlist ?? [])
                if (printers.Remove(sn)) res.Success.Add(sn);
                else { res.Fail.Add(sn); res.FailMsg.Add(sn + ":打印机不存在"); }
            return 回复(res);
        });
        接口<UpdPrinterRequest>("updPrinter", r =>
        {
            if (!printers.TryGetValue(r.Sn ?? "", out var p)) return 无此打印机(r.Sn);
            (p.Name, p.Idcode, p.Cardno) = (r.Name, r.Idcode, r.Cardno);
            return 回复(true);
        });
        接口<SetVoiceTypeRequest>("setVoiceType", r =>
        {
            if (!printers.ContainsKey(r.Sn ?? "")) return 无此打印机(r.Sn);
            voices[r.Sn] = r.VoiceType;
            return 回复(true);
        });
        接口<PrinterRequest>("delPrinterQueue", r => printers.ContainsKey(r.Sn ?? "") ? 回复(true) : 无此打印机(r.Sn));
        // status 1: online (a registered printer is always reachable here)
        接口<PrinterRequest>("queryPrinterStatus", r => printers.ContainsKey(r.Sn ?? "") ? 回复(1) : 无此打印机(r.Sn));
        接口<PrintersRequest>("queryPrintersStatus", r =>
        {
            var sns = r.Snlist ?? [];
            var unknown = sns.FirstOrDefault(sn => !printers.ContainsKey(sn ?? ""));
            return unknown == null ? 回复(sns.Select(_ => 1).ToList()) : 无此打印机(unknown);
        });
        接口<QueryOrderStateRequest>("queryOrderState", r =>
            orders.Any(o => o.orderId == r.OrderId) ? 回复(true) : 拒绝(-3, "订单不存在:" + r.OrderId));
        接口<QueryOrderStatisRequest>("queryOrderStatis", r =>
        {
            if (!printers.ContainsKey(r.Sn ?? "")) return 无此打印机(r.Sn);
            if (!DateTime.TryParse(r.Date, out var d)) return 拒绝(-4, "日期错误:" + r.Date);
            return 回复(new OrderStatisResult { Printed = orders.Count(o => o.sn == r.Sn && o.time.Date == d.Date), Waiting = 0 });
        });
        return app;
    }
}
