/*
 * Checks that Compression.FromGzipAsync turns base64 of gzip data back into the original UTF-8
 * JSON text.
 */
using System.IO.Compression;
using System.Text;
using punch.ClassLib.Helper;
using Xunit;

namespace punch.Tests.ClassLib;

public class CompressionTests
{
    [Fact]
    public async Task FromGzipAsync_解出base64的gzip中的JSON()
    {
        var json = "[{\"ProcPartId\":\"零件1\"}]";
        var ms = new MemoryStream();
        // The GZipStream is disposed before ToArray so the gzip trailer is written.
        // MemoryStream.ToArray still works after the stream is closed.
        using (var gz = new GZipStream(ms, CompressionMode.Compress))
            gz.Write(Encoding.UTF8.GetBytes(json));
        Assert.Equal(json, await Compression.FromGzipAsync(Convert.ToBase64String(ms.ToArray())));
    }
}
