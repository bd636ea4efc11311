using punch.ClassLib;
using YKPrintService.Service;
using YKPrintService.Util;
using YKPrintService.VO;

namespace punch.Data;

/// <summary>
/// Prints labels on a cloud label printer (its sn) through YKPrintService. A label is the printer
/// cloud's label markup: &lt;PAGE&gt;&lt;SIZE&gt;60,40&lt;/SIZE&gt;, one &lt;TEXT&gt; row per line and a
/// &lt;QR&gt; of what the scanners read back&lt;/PAGE&gt;. The request is signed with
/// SHA1(user + key + timestamp) from PUNCH_PRINT_USER/PUNCH_PRINT_KEY. Every call returns "" when
/// printed, otherwise the error text.
/// </summary>
public class XPrint
{
    readonly PrintService ps = new();

    /// <summary>
    /// A box label; its QR holds jsonData, the box as the scanners parse it (BoxModel JSON).
    /// </summary>
    public string PrintBoxLabel(string printer, BoxModel box, string jsonData) =>
        print(printer, [$"箱号:{box.BoxId}", $"容器:{box.BoxKind}", $"品号:{box.ProcPartId}", $"数量:{box.Quantity}"], jsonData);

    /// <summary>
    /// A label whose text rows the server made; it has no QR.
    /// </summary>
    public string PrintProductLabel(string printer, List<string> lines) => print(printer, lines, "");

    /// <summary>
    /// A product label; its QR is "编号|ProcPartId", which the move screens read back.
    /// </summary>
    public string PrintProductLabel(string printer, BomPartModel part, 产品Model label) =>
        print(printer, [$"{part.CustomerId} {part.CarKind}", $"{part.ProcPartId} {part.PartName}", $"数量:{label.数量} 箱号:{label.箱号}", $"编号:{label.编号}", $"生产日期:{label.生产日期:yyyy-MM-dd}"], $"{label.编号}|{part.ProcPartId}");

    string print(string printer, IEnumerable<string> lines, string qr)
    {
        try
        {
            var user = Environment.GetEnvironmentVariable("PUNCH_PRINT_USER") ?? "";
            var key = Environment.GetEnvironmentVariable("PUNCH_PRINT_KEY") ?? "";
            var timestamp = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
            var content = "<PAGE><SIZE>60,40</SIZE>"
                + string.Concat(lines.Select((l, i) => $"<TEXT x=\"8\" y=\"{8 + i * 50}\" w=\"1\" h=\"1\" r=\"0\">{l}</TEXT>"))
                + (qr == "" ? "" : $"<QR x=\"300\" y=\"8\" e=\"L\" w=\"5\">{qr}</QR>") + "</PAGE>";
            var r = ps.printLabel(new PrintRequest { User = user, Timestamp = timestamp, Sign = HashSignUtil.sign(user + key + timestamp), Sn = printer, Content = content });
            return r == null ? "打印机云无应答" : r.Code == 0 ? "" : r.Msg;
        }
        catch (Exception e)
        {
            return e.Message;
        }
    }
}
