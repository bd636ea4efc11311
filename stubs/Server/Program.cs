// Stands in for the punch backend (not in the repo): POST punch/dbput (grClient), the SignalR hub
// /punchhub (代码), the company lookup api/workwx/getcorp (Account.Login) and the error log
// api/workwx/errorlog (GlobalData.ProcError), on 127.0.0.1 (Urls in appsettings.json, --urls); and, for the
// object store that stubs/COSXML keeps in PUNCH_COS_DIR, its public address /cos/{bucket}/{key} (PUNCH_COS_URL).
// Settings: PUNCH_SERVER_DATA (the data file), PUNCH_SERVER_SEED (the first data), PUNCH_SERVER_ERRORLOG.
using System.Text.Json;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.FileProviders;
using punch.ClassLib;

namespace punch.Server
{
    public class Program
    {
        public static void Main(string[] args) => 创建(args).Run();

        public static WebApplication 创建(string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var 临时 = Path.Combine(Path.GetTempPath(), "punch-server");
            var 文件 = builder.Configuration["PUNCH_SERVER_DATA"] ?? Path.Combine(临时, "data.json");
            var 种子 = builder.Configuration["PUNCH_SERVER_SEED"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
            var 错误日志 = builder.Configuration["PUNCH_SERVER_ERRORLOG"] ?? Path.Combine(临时, "errorlog.txt");
            builder.Services.AddSignalR().AddJsonProtocol(o => o.PayloadSerializerOptions = 数据.jo);
            builder.Services.AddSingleton(s => new 数据(文件, 种子, s.GetRequiredService<IHubContext<冲压Hub>>()));
            var app = builder.Build();

            app.MapPost("/punch/dbput", async (HttpRequest req, 数据 库) =>
            {
                var id = req.Headers["id"].SelectMany(v => v.Split(',')).Select(v => v.Trim()).ToArray();
                if (id.Length < 2) return Results.BadRequest("缺少 id: UserId, CorpId");
                var re = await req.ReadFromJsonAsync<gRequest>(数据.jo);
                var m = 方法.查找(re.Method);
                if (m == null) return Results.NotFound("无此方法：" + re.Method);
                var r = await new 方法 { 库 = 库, UserId = id[0], CorpId = id[1], Data = re.Data }.运行(m);
                return Results.Text(JsonSerializer.Serialize(r, 数据.jo), "application/json");
            });
            app.MapGet("/api/workwx/getcorp", (string corpid, 数据 库) =>
                库.公司.TryGetValue(corpid ?? "", out var c) ? Results.Json(new { 名称 = c.名称, 编号 = c.编号 }, 数据.jo) : Results.NotFound());
            app.MapPost("/api/workwx/errorlog", async (HttpRequest req) =>
            {
                var 内容 = await new StreamReader(req.Body).ReadToEndAsync();
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(错误日志)));
                lock (错误日志) File.AppendAllText(错误日志, $"{DateTime.Now:O} {内容}{Environment.NewLine}");
                return Results.Ok();
            });
            app.MapHub<冲压Hub>("/punchhub");
            var 对象 = Directory.CreateDirectory(builder.Configuration["PUNCH_COS_DIR"] ?? Path.Combine(Path.GetTempPath(), "punch-cos")).FullName;
            app.UseStaticFiles(new StaticFileOptions { FileProvider = new PhysicalFileProvider(对象), RequestPath = "/cos" });
            return app;
        }
    }
}
