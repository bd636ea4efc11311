/*
 * Tests grClient against a fake HTTP handler that answers each request through a supplied
 * function, so no network is used. The client() helper wires that handler into a grClient for user
 * u1 and corp c1, and can register a ServerData for that corp. The bom() helper builds a small
 * chain of parts and steps in such a ServerData, and the chain-walking and plan-filling tests read
 * it back through g.server. The error test also needs a local host for error reports, and it
 * points PUNCH_ERRORLOG at that host only for its own duration.
 */
using System.Net;
using System.Text.Json;
using hyData;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using punch.ClassLib;
using punch.Data;
using Xunit;

namespace punch.Tests.Data;

public class grClientTests
{
    /// <summary>
    /// Answers every request with answer(request).
    /// </summary>
    internal class Answer(Func<HttpRequestMessage, HttpResponseMessage> answer) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) => Task.FromResult(answer(request));
    }

    static grClient client(Func<HttpRequestMessage, HttpResponseMessage> answer = null, ServerData server = null)
    {
        // With no answer function given, the handler answers every request with a null response.
        var http = new HttpClient(new Answer(answer ?? (r => null))) { BaseAddress = new Uri("http://api.test/") };
        var gdata = new GlobalData(new 代码());
        var g = new grClient(new ServiceCollection().AddSingleton(http).BuildServiceProvider(), gdata, null, new myInfo { UserId = "u1", CorpId = "c1" }, null, null);
        // The key matches the CorpId c1 given to myInfo, which is how g.server in the bom tests
        // reaches these parts and steps.
        if (server != null) gdata.serverdata["c1"] = server;
        return g;
    }

    static HttpResponseMessage json(string s) => new(HttpStatusCode.OK) { Content = new StringContent(s) };

    [Fact]
    public async Task putAsync_发送方法数据与两个id并读回应答()
    {
        HttpRequestMessage sent = null;
        string body = null;
        // The handler keeps the request and reads its body synchronously, then answers the JSON
        // array [3,4].
        var g = client(r => { sent = r; body = r.Content.ReadAsStringAsync().Result; return json("[3,4]"); });

        // Whatever the method name, the request is expected at punch/dbput, with the name carried
        // in the body.
        var r = await g.putAsync<int[]>("dbget", new ap<string, int>("BomPartModel", 2));

        Assert.Equal([3, 4], r);
        Assert.Equal("http://api.test/punch/dbput", sent.RequestUri.ToString());
        Assert.Equal(["u1", "c1"], sent.Headers.GetValues("id"));
        var re = JsonSerializer.Deserialize<gRequest>(body);
        Assert.Equal("dbget", re.Method);
        // Data is the payload serialized separately, so it arrives as a JSON string inside the
        // request JSON.
        Assert.Equal("{\"k\":\"BomPartModel\",\"v\":2}", re.Data);
        Assert.False(g.me.loading);
    }

    [Fact]
    public void put_同步给出应答()
    {
        var g = client(r => json("7"));
        Assert.Equal(7, g.put<int>("最后订单日"));
    }

    [Fact]
    public async Task putAsync_失败时报错误日志并给default()
    {
        var logged = new TaskCompletionSource<string>();
        // TrySetResult keeps a second report from throwing; only the first body is kept.
        var (app, url) = await TestSetup.Host(a => a.MapPost("/api/workwx/errorlog", async (HttpRequest r) => logged.TrySetResult(await new StreamReader(r.Body).ReadToEndAsync())));
        await using var _ = app;
        Environment.SetEnvironmentVariable("PUNCH_ERRORLOG", url);
        try
        {
            var calls = 0;
            // Every call gets a 500 status whose body is plain text and not JSON, and each call is
            // counted.
            var g = client(r => { calls++; return new HttpResponseMessage(HttpStatusCode.InternalServerError) { Content = new StringContent("服务器错误") }; });

            Assert.Null(await g.putAsync<string>("dbget", "BomPartModel"));
            // The report may arrive after putAsync returns, so the test waits for it for up to ten
            // seconds.
            Assert.Contains("JsonException", await logged.Task.WaitAsync(TimeSpan.FromSeconds(10)));
            Assert.Equal(0, g.put<int>("dbget"));
            Assert.False(g.me.loading);

            // Without the device id nothing is sent.
            g.me.UserId = "";
            // The count stays at 2, from the two earlier calls, so the blank user id stopped this
            // call before it was sent.
            Assert.Null(await g.putAsync<string>("dbget"));
            Assert.Equal(2, calls);
        }
        finally
        {
            // Puts the error-report address back on the closed local port for the tests that
            // follow.
            TestSetup.Init();
        }
    }

    /// <summary>
    /// 原料 R →P1→ A →P2→ B →P3→ C; P4 also takes R and makes D.
    /// </summary>
    static grClient bom()
    {
        var sd = new ServerData(new GlobalData(new 代码()));
        foreach (var p in new[] { "R", "A", "B", "C", "D" })
            sd.parts[p] = new BomPartModel { ProcPartId = p, Stock = p == "B" ? 10 : 0 };
        // Each step made here takes exactly one input part and makes exactly one output part, in
        // the given quantities.
        void proc(string id, string i, int iq, string o, int oq) =>
            sd.procs[id] = new BomProcInfo { ProcId = id, PartIn = new() { [i] = iq }, PartOut = new() { [o] = oq } };
        proc("P1", "R", 1, "A", 1);
        proc("P2", "A", 1, "B", 4);
        proc("P3", "B", 2, "C", 1);
        proc("P4", "R", 1, "D", 1);
        return client(server: sd);
    }

    [Fact]
    public void 工程链_向上走到原料()
    {
        var g = bom();
        // Starting from P3, the walk goes through P2 to P1, whose input R has no producing step;
        // started at P1, it returns P1 itself.
        Assert.Equal("P1", g.顶级工程(g.server.procs["P3"]).ProcId);
        Assert.Equal("P1", g.顶级工程(g.server.procs["P1"]).ProcId);
        // C has a producer, so its input B is returned as the next part up; R has none, so it is
        // returned as a stopping point.
        var (up, stop) = g.上级部件(["C", "R"]);
        Assert.Equal(["B"], up);
        Assert.Equal(["R"], stop);
        Assert.Equal(["R"], g.顶级部件("C"));
        Assert.Equal(["R"], g.顶级部件("R"));
        // The producers of B and what is before it, and every step that takes its raw material.
        Assert.Equal(["P1", "P2", "P4"], g.相关工程("B").Order());
    }

    [Fact]
    public void 填充前工程计划数量_按用量产量扣库存()
    {
        var g = bom();
        var p2 = new BomTaskProc(g.server.procs["P2"]) { NextProc = ["P3"] };
        // P3 needs 100 × 2 = 200 of B, P2 makes 4 per run, so 50 runs are needed, and B's stock of
        // 10 brings this to 40.
        var p3 = new BomTaskProc(g.server.procs["P3"]) { PlanQuantity = 100 };

        // The first list holds the steps whose plans are set, and the second holds every step of
        // the task; only the filled steps are returned.
        var r = g.填充前工程计划数量([p3], [p2, p3]);

        // 100 × 2 used ÷ 4 made − 10 in stock.
        Assert.Equal(40, p2.PlanQuantity);
        Assert.Equal([p2], r);
    }
}
