using YKPrintService.Service;
using YKPrintService.Util;
using YKPrintService.VO;

namespace Print.Tests;

/// <summary>
/// The printer-cloud stand-in started once in this process on a free port, with a known user/key.
/// PrintService takes its base address from PUNCH_PRINT_URL, set here to the stand-in.
/// </summary>
public static class 云
{
    public const string 用户 = "tester", 密钥 = "testkey";
    public static readonly string 标签文件 = Path.GetTempFileName();
    public static readonly PrintService ps;

    static 云()
    {
        var app = PrintCloud.Build(["--urls=http://127.0.0.1:0", "--PRINTCLOUD_USER=" + 用户, "--PRINTCLOUD_KEY=" + 密钥, "--PRINTCLOUD_LABELS=" + 标签文件]);
        app.StartAsync().Wait();
        Environment.SetEnvironmentVariable("PUNCH_PRINT_URL", app.Urls.First());
        ps = new PrintService();
    }

    public static T 签<T>(T r, string key = 密钥) where T : RestRequest
    {
        r.User = 用户;
        r.Timestamp = DateTimeOffset.Now.ToUnixTimeSeconds().ToString();
        r.Sign = HashSignUtil.sign(用户 + key + r.Timestamp);
        return r;
    }

    public static void 添加打印机(string sn) =>
        Assert.Equal([sn], ps.addPrinters(签(new AddPrinterRequest { Items = [new AddPrinterRequestItem { Sn = sn, Name = sn }] })).Data.Success);
}
