using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.DependencyInjection;
using punch.ClassLib;
using punch.Data;

// The tests set PUNCH_HUB for the whole process, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Server.Tests;

/// <summary>
/// The client's own grClient, ServerData and hub connection against the backend stand-in, started
/// on a free 127.0.0.1 port with its seed.
/// </summary>
public class 服务器Tests : IAsyncLifetime
{
    WebApplication app;
    /// <summary>
    /// A new GUID file name per instance, so each test class instance works on its own data file,
    /// which DisposeAsync removes.
    /// </summary>
    string url, 文件 = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".json");

    public async Task InitializeAsync()
    {
        app = punch.Server.Program.创建(["--urls", "http://127.0.0.1:0", "--PUNCH_SERVER_DATA", 文件]);
        await app.StartAsync();
        // The bound address, port included, is known only after StartAsync, so url and the
        // variables below are set after it.
        url = app.Urls.First();
        Environment.SetEnvironmentVariable("PUNCH_HUB", url + "/punchhub");
        // Error reports from the client go to this same local app.
        Environment.SetEnvironmentVariable("PUNCH_ERRORLOG", url);
    }

    public async Task DisposeAsync()
    {
        await app.DisposeAsync();
        // Deleted after the app is disposed, so the server is no longer writing to it.
        File.Delete(文件);
    }

    internal grClient 客户端(string userId, string corpId)
    {
        // The trailing slash on BaseAddress makes relative method names resolve under the root
        // rather than replacing its last segment.
        var services = new ServiceCollection().AddSingleton(new HttpClient { BaseAddress = new Uri(url + "/") }).BuildServiceProvider();
        return new grClient(services, new GlobalData(new hyData.代码()), new 内存存储(), new myInfo { UserId = userId, CorpId = corpId }, null, null);
    }

    [Fact]
    public async Task 新设备得游客公司和启动数据()
    {
        // A random user id is unknown to the seed, so getappuser treats it as a new device and
        // returns the guest company in 浏览器.
        var gr = 客户端(Guid.NewGuid().ToString("N"), "fenvevex");
        Assert.Equal("fenvevex", (await gr.putAsync<UserInfo>("getappuser", new j<string, string>(gr.me.UserId, "torrelio|x|ad"))).浏览器);
        var server = new ServerData(gr.gdata);
        await server.初始化数据(gr);
        Assert.Equal("支架总成", server.parts["FP03"].PartName);
        Assert.Contains("FP03", server.procs["FPR02"].PartOut.Keys);
        Assert.True(server.libs.ContainsKey("完成品库") && server.machines.ContainsKey(1101) && server.users.ContainsKey("13800000000"));
    }

    [Fact]
    public async Task userlogin只认对的密码()
    {
        var gr = 客户端("b1", "fenvevex");
        // A wrong password gives null rather than an error.
        Assert.Null(await gr.putAsync<hyData.UserInfoModel>("userlogin", new hyData.UserInfoModel { 手机号 = "13800000000", 密码 = "x" }));
        Assert.Equal("张工", (await gr.putAsync<hyData.UserInfoModel>("userlogin", new hyData.UserInfoModel { 手机号 = "13800000000", 密码 = "123456" })).姓名);
    }

    [Fact]
    public async Task 关联公司把手机移到公司并通知管理员()
    {
        var admin = 客户端("pc1", "lh");
        var 收到 = new TaskCompletionSource<string>();
        // TrySetResult keeps a second callback from throwing once the result is set.
        admin.gdata.h.回调 = (m, d) => 收到.TrySetResult(d);
        await new ServerData(admin.gdata).设置回调("punch,lh,赵六,pc1");
        var phone = 客户端("ph1", "fenvevex");
        await new ServerData(phone.gdata).设置回调("punch,fenvevex,游客,ph1");
        // 移动设备 carries the admin's hub connection id, which is what routes the notice to the admin
        // client.
        await phone.gdata.h.connection.SendAsync("关联公司", new 设备Model { uuid = "ph1", 公司编号 = "lh", 公司名称 = "蓝海科技", 手机号 = "13900000001", 姓名 = "钱七", 应用 = "punch", 移动设备 = admin.gdata.h.connection.ConnectionId });
        Assert.Equal("关联公司,1,钱七", await 收到.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        // The phone's user now belongs to company lh.
        Assert.Equal("lh", (await phone.putAsync<UserInfo>("getappuser")).浏览器);
    }

    [Fact]
    public void dbadd后dbgetbykey得到记录()
    {
        var gr = 客户端("d1", "fenvevex");
        var pic = new 不良图片 { 编号 = "BX0001" };
        Assert.Equal(1, gr.put<int>("dbadd", new ap<string, 不良图片>("不良图片", pic)));
        // The lookup key is the record's 文件名, not the 编号 that was set.
        Assert.Equal("BX0001", gr.put<不良图片>("dbgetbykey", new r<string, string>("不良图片", pic.文件名)).编号);
    }
}
