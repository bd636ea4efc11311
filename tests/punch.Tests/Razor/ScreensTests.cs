/*
 * Checks the Razor pages without a device, in one of two ways. Either HtmlRenderer renders Index
 * over services composed as the app composes them, or a page is created directly. The tests set
 * private members through reflection and call private methods the same way. The server is a fake
 * handler, and 应答 records each gRequest it decodes, so the tests can assert on what a page sent.
 * One test reads the repository's source files and README to check that each page key named in
 * code has a page.
 */
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using BootstrapBlazor.Components;
using hyData;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;
using punch.Razor.Pages.加工;
using punch.Razor.Pages.出库;
using punch.Razor.Pages.原料;
using punch.Razor.Shared;
using Xunit;

namespace punch.Tests.Razor;

public class ScreensTests
{
    /// <summary>
    /// Walks up from the build output to the folder that holds punch.sln; if no parent holds it, d
    /// becomes null and the loop throws.
    /// </summary>
    static string root()
    {
        var d = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(d.FullName, "punch.sln"))) d = d.Parent;
        return d.FullName;
    }

    [Fact]
    public void 菜单与页面打开的页面键_都有页面或在README中()
    {
        var pages = new GlobalData(new 代码()).p_pages;
        var readme = File.ReadAllText(Path.Combine(root(), "README.md"));
        // Takes the README text between that heading and the next second-level heading, and
        // collects every backtick-quoted name in it.
        var notheld = Regex.Matches(readme.Split("## Screens the first commit does not hold")[1].Split("\n## ")[0], "`([^`]+)`").Select(m => m.Groups[1].Value).ToHashSet();
        // Every page key the code names: render keys, menu nodeIds, tab urls and the paths it compares g.me.path with.
        var ns = string.Join("|", pages.Keys.Concat(notheld).Where(k => k.Contains('.')).Select(k => k.Split('.')[0]).Distinct());
        // The namespaces come from the dotted keys, so M.PlanFinish contributes M. A quoted
        // "punch.Razor.Pages.M.PlanFinish" then yields group M.PlanFinish, and IndexM and IndexPC
        // are matched by their bare names.
        var key = new Regex($"\"(?:punch\\.Razor\\.Pages\\.)?((?:{ns})\\.[^\".\\s]+|IndexM|IndexPC)\"");
        // Only .cs and .razor files are read, and build output under obj folders is skipped.
        var keys = Directory.EnumerateFiles(Path.Combine(root(), "punch.Razor"), "*.*", SearchOption.AllDirectories)
            .Where(f => (f.EndsWith(".cs") || f.EndsWith(".razor")) && !f.Contains($"{Path.DirectorySeparatorChar}obj{Path.DirectorySeparatorChar}"))
            .SelectMany(f => key.Matches(File.ReadAllText(f)).Select(m => m.Groups[1].Value)).ToHashSet();

        // Shows that the scan finds keys at all, so the next check is not passing on an empty set.
        Assert.Contains("M.PlanFinish", keys);
        Assert.DoesNotContain(keys, k => !pages.ContainsKey(k) && !notheld.Contains(k));
    }

    /// <summary>
    /// The page's web view; nothing in this job calls a script.
    /// </summary>
    class NoJS : IJSRuntime
    {
        /// <summary>
        /// Any script call fails with the identifier in its message, so a page that calls a script
        /// makes its test fail.
        /// </summary>
        public ValueTask<T> InvokeAsync<T>(string identifier, object[] args) => throw new NotSupportedException(identifier);
        public ValueTask<T> InvokeAsync<T>(string identifier, CancellationToken cancellationToken, object[] args) => throw new NotSupportedException(identifier);
    }

    /// <summary>
    /// The services as MauiProgram composes them, for the demo company's phone; made, when given, makes the components.
    /// </summary>
    static ServiceProvider 服务(HttpMessageHandler server, IComponentActivator made = null)
    {
        var s = new ServiceCollection().AddLogging().AddSingleton<IConfiguration>(new ConfigurationBuilder().Build());
        s.AddSingleton(new HttpClient(server) { BaseAddress = new Uri("http://api.test/") });
        s.AddBootstrapBlazor();
        s.AddSingleton<ILocalStorageService, LocalStorageService>();
        s.AddSingleton<MyToast>();
        s.AddSingleton<qcloud>();
        s.AddSingleton<GlobalData>();
        s.AddSingleton<ServerData>();
        s.AddSingleton<XPrint>();
        s.AddSingleton(new myInfo { Idiom = "Phone", UserId = "u1", CorpId = "fenvevex" });
        s.AddSingleton<代码>();
        // Each resolve makes a new client, but all of them are built from the same singletons, so
        // a client taken by a test sees the same user and page path as the rendered pages.
        s.AddTransient<grClient>();
        s.AddSingleton<IJSRuntime, NoJS>();
        // The renderer uses the registered activator, so the test can reach the component
        // instances it makes.
        if (made != null) s.AddSingleton(made);
        var sp = s.BuildServiceProvider();
        // Registers ServerData under the corp id given to myInfo, so the pages find these parts
        // and steps.
        sp.GetService<GlobalData>().serverdata["fenvevex"] = sp.GetService<ServerData>();
        return sp;
    }

    [Fact]
    public async Task 产品入库_交出任务_作业页按任务填写_返回键回到产品入库()
    {
        // The server answers every call with an empty list.
        var sp = 服务(new Data.grClientTests.Answer(r => new(HttpStatusCode.OK) { Content = new StringContent("[]") }));
        var sd = sp.GetService<ServerData>();
        sd.parts["P2"] = new BomPartModel { ProcPartId = "P2", PartName = "支架成品" };
        // The step turns one P1 into two P2 on the same line kind as machine 7 and the task.
        sd.procs["T1"] = new BomProcInfo { ProcId = "T1", LineKind = "冲压线", PartIn = new() { ["P1"] = 1 }, PartOut = new() { ["P2"] = 2 } };
        sd.machines[7] = new MachineModel { MachineId = 7, LineKind = "冲压线", LineName = "7号机" };
        // The task's plan of 40, end date and machine 7 are what the opened form is expected to
        // show.
        var task = new PlanTaskModel { TaskId = "K1", ProcId = "T1", LineKind = "冲压线", ResourceIds = [7], PlanQuantity = 40, EndTime = new DateTime(2024, 5, 6) };

        await using var renderer = new HtmlRenderer(sp, sp.GetService<ILoggerFactory>());
        // Index hosts whichever page g.me.path names, so its HTML follows the navigation that
        // startfinish and the Back key cause.
        var index = await renderer.Dispatcher.InvokeAsync(() => renderer.RenderComponentAsync<punch.Razor.Pages.Index>());
        var g = sp.GetService<grClient>();

        // 产品入库's 产品入库 button on the task's card.
        var page = new 产品入库();
        const BindingFlags np = BindingFlags.NonPublic | BindingFlags.Instance;
        // The private g, finish and selectedtask are set directly, which stands in for the page
        // having loaded them itself.
        typeof(产品入库).GetProperty("g", np).SetValue(page, g);
        typeof(产品入库).GetProperty("finish", np).SetValue(page, new FinishModel { BoxIn = [], LineKind = "冲压线", CreateTime = new DateTime(2024, 5, 3) });
        typeof(产品入库).GetField("selectedtask", np).SetValue(page, task);
        // startfinish runs on the dispatcher because it changes what the renderer shows.
        await renderer.Dispatcher.InvokeAsync(() => typeof(产品入库).GetMethod("startfinish", np).Invoke(page, null));

        // The HTML is decoded so the Chinese part name and attribute values compare as plain text.
        var html = WebUtility.HtmlDecode(await renderer.Dispatcher.InvokeAsync(() => index.ToHtmlString()));
        Assert.Equal("punch.Razor.Pages.M.PlanFinish", g.me.path);
        Assert.Contains("支架成品", html);
        Assert.Contains("value=\"40\"", html);
        Assert.Contains("value=\"2024-05-06\"", html);
        // The machine list preselects machine 7, which comes from the task's ResourceIds.
        Assert.Contains("<option value=\"7\" selected>7号机", html);

        await renderer.Dispatcher.InvokeAsync(() => g.gdata.keydown("Back"));
        Assert.Equal("punch.Razor.Pages.加工.产品入库", g.me.path);
        // The return to the list can finish later, so the test polls for the finish's date, 50 ms
        // at a time for up to about 5 seconds.
        for (var i = 0; i < 100 && !html.Contains("2024-05-03"); i++)
        {
            await Task.Delay(50);
            html = WebUtility.HtmlDecode(await renderer.Dispatcher.InvokeAsync(() => index.ToHtmlString()));
        }
        Assert.Contains("value=\"2024-05-03\"", html);
    }

    /// <summary>
    /// Requests may arrive from several threads, so the list is locked while each decoded request
    /// is added.
    /// </summary>
    static Data.grClientTests.Answer 应答(List<gRequest> sent, Func<string, string, string> answer) => new(r =>
    {
        var re = System.Text.Json.JsonSerializer.Deserialize<gRequest>(r.Content.ReadAsStringAsync().Result);
        lock (sent) sent.Add(re);
        return new(HttpStatusCode.OK) { Content = new StringContent(answer(re.Method, re.Data)) };
    });

    /// <summary>
    /// A client whose server answers answer(method, data) and keeps each request it is sent.
    /// </summary>
    static grClient 客户端(List<gRequest> sent, Func<string, string, string> answer)
    {
        // Like client() in grClientTests, but it always registers an empty ServerData under c1.
        var http = new HttpClient(应答(sent, answer)) { BaseAddress = new Uri("http://api.test/") };
        var gdata = new GlobalData(new 代码());
        gdata.serverdata["c1"] = new ServerData(gdata);
        return new grClient(new ServiceCollection().AddSingleton(http).BuildServiceProvider(), gdata, null, new myInfo { UserId = "u1", CorpId = "c1" }, null, null);
    }

    static void 注入(object page, grClient g) => page.GetType().GetProperty("g", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(page, g);

    /// <summary>
    /// The invoked method must return a Task, because its result is cast to Task and awaited.
    /// </summary>
    static Task 调用(object page, string method, params object[] args) => (Task)page.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, args);

    [Fact]
    public async Task 登录_空白时不发送也不留下加载遮罩()
    {
        var sent = new List<gRequest>();
        var g = 客户端(sent, (m, d) => "null");
        var page = new punch.Razor.Pages.Account.Login();
        注入(page, g);

        // Every login field is blank, so the test expects no request and no leftover loading
        // overlay.
        await 调用(page, "login_click");

        Assert.Empty(sent);
        Assert.False(g.me.loading);
    }

    [Fact]
    public async Task 出库单_新建保存后添加的产品属于新单_再点添加不重复()
    {
        var sent = new List<gRequest>();
        // Saving answers with the new id D1, and adding a detail echoes the sent detail back.
        var g = 客户端(sent, (m, d) => m switch
        {
            "保存出库单" => "{\"DeliveryId\":\"D1\",\"CustomerId\":\"华东汽车\"}",
            "出库单添加明细" => d,
            _ => "[]"
        });
        var page = new 出库单();
        注入(page, g);
        const BindingFlags np = BindingFlags.NonPublic | BindingFlags.Instance;
        // An empty DeliveryId marks the delivery as new before it is saved.
        typeof(出库单).GetField("delivery", np).SetValue(page, new DeliveryModel { DeliveryId = "", CustomerId = "华东汽车" });
        await 调用(page, "保存出库单");
        typeof(出库单).GetField("boxselected", np).SetValue(page, new DeliveryDetail { ProcPartId = "P2", BoxKind = "EU4311", Quantity = 30 });

        await 调用(page, "添加产品");
        // The second click must not send a second add for the same product.
        await 调用(page, "添加产品");

        var adds = sent.Where(r => r.Method == "出库单添加明细").Select(r => System.Text.Json.JsonSerializer.Deserialize<DeliveryDetail>(r.Data)).ToArray();
        // Exactly one add is expected, and it must carry D1 and not the empty id the delivery had
        // before it was saved.
        Assert.Equal(("D1", 30), (Assert.Single(adds).DeliveryId, adds[0].Quantity));
    }

    [Fact]
    public void 产品移库_辅料移到所选库位()
    {
        var sent = new List<gRequest>();
        var g = 客户端(sent, (m, d) => "1");
        // The part belongs to the auxiliary-material library, and the label asks to move 5 of it
        // to 打磨库.
        g.server.parts["FA01"] = new BomPartModel { ProcPartId = "FA01", LibraryName = "辅料库" };
        var page = new punch.Razor.Pages.M.MoveProduct();
        注入(page, g);

        page.GetType().GetMethod("createlabelcallback", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, [new 添加标签 { ProcPartId = "FA01", 数量 = 5, 库位 = "打磨库" }]);

        // A single request, auxmove, is expected for this move.
        Assert.Equal("auxmove", Assert.Single(sent).Method);
    }

    /// <summary>
    /// Keeps every component the renderer makes.
    /// </summary>
    class 组件 : IComponentActivator
    {
        public readonly List<IComponent> 已建 = [];
        public IComponent CreateInstance(Type componentType)
        {
            var c = (IComponent)Activator.CreateInstance(componentType);
            已建.Add(c);
            return c;
        }
    }

    [Fact]
    public async Task 原料入库_未载入零件的卷不挡列表_添加取消后所选卷不变()
    {
        var made = new 组件();
        // Coil A1 names part P9, which is not loaded, while B2 names P1, which is.
        var sp = 服务(应答([], (m, d) => m == "原料入库当日" ? "[{\"PackNo\":\"A1\",\"ProcPartId\":\"P9\"},{\"PackNo\":\"B2\",\"ProcPartId\":\"P1\"}]" : "[]"), made);
        sp.GetService<ServerData>().parts["P1"] = new BomPartModel { ProcPartId = "P1", CustomerId = "华东汽车", CarKind = "K2", PartName = "卷料", LibraryName = "原材料库" };
        await using var renderer = new HtmlRenderer(sp, sp.GetService<ILoggerFactory>());
        await renderer.Dispatcher.InvokeAsync(() => renderer.RenderComponentAsync<原料入库>());
        var page = made.已建.OfType<原料入库>().Single();
        const BindingFlags np = BindingFlags.NonPublic | BindingFlags.Instance;
        // The filter text is P1's part name.
        typeof(原料入库).GetField("ff", np).SetValue(page, "卷料");
        BomCoil[] found() => (BomCoil[])typeof(原料入库).GetProperty("fcoils", np).GetValue(page);
        // The page loads its coils after rendering, so the test polls up to 100 times at 50 ms
        // until the filtered list is not empty.
        for (var i = 0; i < 100 && found().Length == 0; i++) await Task.Delay(50);
        // Only B2 matches, and A1's unknown part must not make the list fail.
        var coil = Assert.Single(found());

        typeof(原料入库).GetField("selected", np).SetValue(page, coil);
        await renderer.Dispatcher.InvokeAsync(() => 调用(page, "toolbarclicked", "new"));

        // After the new action, the same coil object still carries B2, so the toolbar action did
        // not overwrite the selection.
        Assert.Equal("B2", coil.PackNo);
    }

    [Fact]
    public void 不良照片_存储写不进时撤回照片记录()
    {
        var sent = new List<gRequest>();
        var sp = 服务(应答(sent, (m, d) => "1"));
        // The photo is a data URL, and the lot's 编号 is L1.
        var page = new UploadPhoto { lot = new 产品Model { 编号 = "L1" }, photo = "data:image/png;base64,iVBORw0K" };
        注入(page, sp.GetService<grClient>());
        const BindingFlags np = BindingFlags.NonPublic | BindingFlags.Instance;
        typeof(UploadPhoto).GetProperty("qq", np).SetValue(page, sp.GetService<qcloud>());
        // A file where the object store's folder should be, so the photo cannot be written.
        var blocked = Path.GetTempFileName();
        // PUNCH_COS_DIR points at a file, which is then cleared and deleted afterwards so later
        // tests see the default again.
        Environment.SetEnvironmentVariable("PUNCH_COS_DIR", blocked);
        try
        {
            // doupload is called synchronously, and both records are checked right after it.
            typeof(UploadPhoto).GetMethod("doupload", np).Invoke(page, null);
        }
        finally
        {
            Environment.SetEnvironmentVariable("PUNCH_COS_DIR", null);
            File.Delete(blocked);
        }

        Assert.Equal(["dbadd", "dbdel"], sent.Select(r => r.Method));
        // The deleted record is keyed by the table 不良图片 and the same 文件名 the added record carried.
        var name = System.Text.Json.JsonDocument.Parse(sent[0].Data).RootElement.GetProperty("v").GetProperty("文件名").GetString();
        Assert.Equal(new ap<string, string>("不良图片", name), System.Text.Json.JsonSerializer.Deserialize<ap<string, string>>(sent[1].Data));
    }

    [Fact]
    public void 工序查看_零件行带零件数量()
    {
        var g = 客户端([], (m, d) => "[]");
        g.server.parts["LP02"] = new BomPartModel { ProcPartId = "LP02", CustomerId = "北方汽车", CarKind = "C3", PartName = "卡扣", LibraryName = "完成品库", Quantity = 3 };
        var page = new punch.Razor.Pages.设置.工序查看();
        注入(page, g);

        // flist is built from the server's parts, grouped by customer and then by CarKind, with
        // each part kept under its id.
        var trees = (List<StockTree>)page.GetType().GetProperty("flist", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);

        // The single tree, under car kind C3 and part LP02, must carry the part's Quantity of 3.
        Assert.Equal(3, Assert.Single(trees).CarKind["C3"].list["LP02"].Quantity);
    }
}
