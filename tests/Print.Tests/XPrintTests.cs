/*
 * Tests XPrint.PrintBoxLabel end to end against the cloud. 打印箱标签 registers the printer, gives
 * XPrint the user and key through environment variables, and prints a box whose QR payload is the
 * JSON of BoxId and BoxKind. 已打印 reads back what the cloud stored for that serial number.
 */
using System.Text.Json;
using System.Text.RegularExpressions;
using punch.ClassLib;
using punch.Data;
using YKPrintService.Util;
using static Print.Tests.云;

namespace Print.Tests;

public class XPrintTests
{
    static string 打印箱标签(string sn, string key, BoxModel box)
    {
        添加打印机(sn);
        Environment.SetEnvironmentVariable("PUNCH_PRINT_USER", 用户);
        Environment.SetEnvironmentVariable("PUNCH_PRINT_KEY", key);
        // Gives "" on success, and otherwise the error text.
        return new XPrint().PrintBoxLabel(sn, box, JsonSerializer.Serialize(new { box.BoxId, box.BoxKind }));
    }

    /// <summary>
    /// Filters by serial number because every test writes to the same label file.
    /// </summary>
    static string[] 已打印(string sn) =>
        File.ReadAllLines(标签文件).Select(JsonHelper.Json2Object<Order>).Where(o => o.sn == sn).Select(o => o.content).ToArray();

    [Fact]
    public void 箱标签打到云端_含品号数量箱号与扫码读回的二维码()
    {
        var box = new BoxModel { BoxId = "B240001", BoxKind = "EU4311", ProcPartId = "P-100", Quantity = 36 };
        Assert.Equal("", 打印箱标签("X1", 密钥, box));
        var label = Assert.Single(已打印("X1"));
        Assert.All(new[] { "B240001", "P-100", "36" }, s => Assert.Contains(s, label));
        // Takes the text between <QR…> and </QR> and reads it as a BoxModel, as a scanner reading
        // the printed code would.
        var scanned = JsonSerializer.Deserialize<BoxModel>(Regex.Match(label, "<QR[^>]*>(.*)</QR>").Groups[1].Value);
        Assert.Equal(("B240001", "EU4311"), (scanned.BoxId, scanned.BoxKind));
    }

    [Fact]
    public void 错误密钥被拒绝_返回错误文本()
    {
        // With a wrong key, the call returns error text and nothing is stored for X2.
        Assert.NotEqual("", 打印箱标签("X2", "wrongkey", new BoxModel { BoxId = "B240002" }));
        Assert.Empty(已打印("X2"));
    }
}
