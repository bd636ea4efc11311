using System.IO.Compression;
using System.Text;

namespace punch.ClassLib.Helper
{
    /// <summary>
    /// What the server sends zipped ("初始化部件信息", "初始化其他信息"): a string holding the base64 of the
    /// gzip of the UTF-8 JSON. FromGzipAsync gives the JSON back.
    /// </summary>
    public static class Compression
    {
        public static async Task<string> FromGzipAsync(string data)
        {
            using var gz = new GZipStream(new MemoryStream(Convert.FromBase64String(data)), CompressionMode.Decompress);
            using var sr = new StreamReader(gz, Encoding.UTF8);
            return await sr.ReadToEndAsync();
        }
    }
}
