/*
 * Calls each PrintService operation against the printer cloud that 云 starts once for the process.
 * Every request passes through 签, which fills in the user, timestamp and signature. Each test
 * registers its own serial number first, so counts and deletions in one test do not touch another
 * test's printer.
 */
using YKPrintService.Util;
using YKPrintService.VO;
using static Print.Tests.云;

namespace Print.Tests;

public class PrintServiceTests
{
    [Fact]
    public void 标签打印后保存并可查状态与统计()
    {
        添加打印机("L1");
        // Code 0 means accepted, and Data is the new order id.
        var r = ps.printLabel(签(new PrintRequest { Sn = "L1", Content = "<PAGE>箱号B001</PAGE>" }));
        Assert.Equal(0, r.Code);
        // The label file holds one JSON order per line, and other tests write to it too, so the
        // order is found by its id.
        var kept = File.ReadAllLines(标签文件).Select(JsonHelper.Json2Object<Order>).Single(o => o.orderId == r.Data);
        Assert.Equal(("L1", "printLabel", "<PAGE>箱号B001</PAGE>"), (kept.sn, kept.kind, kept.content));
        Assert.True(ps.queryOrderState(签(new QueryOrderStateRequest { OrderId = r.Data })).Data);
        // The date is today's in yyyy-MM-dd form; only this test prints on L1, so the counts are 1
        // printed and 0 waiting.
        var statis = ps.queryOrderStatis(签(new QueryOrderStatisRequest { Sn = "L1", Date = DateTime.Now.ToString("yyyy-MM-dd") })).Data;
        Assert.Equal((1, 0), (statis.Printed, statis.Waiting));
    }

    [Fact]
    public void 错误密钥与未知打印机被拒绝()
    {
        添加打印机("K1");
        // A signature made with the wrong key does not match, so the call is refused with a
        // nonzero code and a message other than "ok".
        var r = ps.printLabel(签(new PrintRequest { Sn = "K1", Content = "x" }, "wrongkey"));
        Assert.NotEqual(0, r.Code);
        Assert.NotEqual("ok", r.Msg);
        // With the right key, an unregistered serial number is refused as well.
        Assert.NotEqual(0, ps.printLabel(签(new PrintRequest { Sn = "NOPE", Content = "x" })).Code);
    }

    [Fact]
    public void 其他调用往返()
    {
        添加打印机("P1");
        // P1 is already registered by 添加打印机, so adding it again lands in Fail.
        Assert.Equal(["P1"], ps.addPrinters(签(new AddPrinterRequest { Items = [new AddPrinterRequestItem { Sn = "P1" }] })).Data.Fail);
        Assert.True(ps.setPrinterVoiceType(签(new SetVoiceTypeRequest { Sn = "P1", VoiceType = 2 })).Data);
        Assert.True(ps.updPrinter(签(new UpdPrinterRequest { Sn = "P1", Name = "仓库" })).Data);
        Assert.Equal(1, ps.queryPrinterStatus(签(new PrinterRequest { Sn = "P1" })).Data);
        Assert.Equal([1], ps.queryPrintersStatus(签(new PrintersRequest { Snlist = ["P1"] })).Data);
        Assert.NotEmpty(ps.print(签(new PrintRequest { Sn = "P1", Content = "小票" })).Data);
        Assert.NotEmpty(ps.pos(签(new PrintRequest { Sn = "P1", Content = "pos" })).Data);
        Assert.NotEmpty(ps.controlBox(签(new PrintRequest { Sn = "P1" })).Data);
        Assert.NotEmpty(ps.playVoice(签(new VoiceRequest { Sn = "P1", Money = 1.5 })).Data);
        Assert.True(ps.delPrinterQueue(签(new PrinterRequest { Sn = "P1" })).Data);
        Assert.Equal(["P1"], ps.delPrinters(签(new DelPrinterRequest { Snlist = ["P1"] })).Data.Success);
        // After deletion, a status query for P1 is refused.
        Assert.NotEqual(0, ps.queryPrinterStatus(签(new PrinterRequest { Sn = "P1" })).Code);
    }
}
