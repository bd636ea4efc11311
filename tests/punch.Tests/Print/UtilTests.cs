/*
 * Checks that HashSignUtil.sign gives lowercase hex SHA-1, and that JsonHelper round-trips a
 * PrinterRequest. It also checks how JsonHelper handles null, empty and malformed input, and that
 * it converts between XML and JSON.
 */
using YKPrintService.Util;
using YKPrintService.VO;
using Xunit;

namespace punch.Tests.Print;

public class UtilTests
{
    [Fact]
    public void sign_是小写十六进制SHA1()
    {
        // Forty lowercase hex characters, the SHA-1 digest of the input.
        Assert.Equal("a9993e364706816aba3e25717850c26c9cd0d89d", HashSignUtil.sign("abc"));
        Assert.Equal("da39a3ee5e6b4b0d3255bfef95601890afd80709", HashSignUtil.sign(""));
    }

    [Fact]
    public void JsonHelper_往返与空值()
    {
        var r = new PrinterRequest { Sn = "SN1", User = "u", Timestamp = "1", Sign = "s" };
        var back = JsonHelper.Json2Object<PrinterRequest>(JsonHelper.Object2Json(r));
        Assert.Equal("SN1", back.Sn);
        Assert.Equal("s", back.Sign);
        // Null serializes to an empty string, and an empty string deserializes to null.
        Assert.Equal("", JsonHelper.Object2Json(null));
        Assert.Null(JsonHelper.Json2Object<PrinterRequest>(""));
        // Malformed XML gives an empty string rather than an exception.
        Assert.Equal("", JsonHelper.Xml2Json("<a"));
        // Converting XML to JSON and back gives the same XML.
        Assert.Equal("<a><b>1</b></a>", JsonHelper.Json2Xml(JsonHelper.Xml2Json("<a><b>1</b></a>")));
    }
}
