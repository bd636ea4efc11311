/*
 * Hosts a small SignalR hub and connects ServerData to it through 设置回调. The test pushes 冲压数据更新
 * messages, each a kind plus a UTF-8 JSON body, and checks how ServerData's cached dictionaries
 * change. A new key is added, as for P1, L2 and machine 12. A user whose 公司名称 is 删除 is removed,
 * and so is a machine whose Status is 删除. After the pushes, L1 is gone from the libraries too. The
 * hub records the connecting client's clientid query value to show what 设置回调 sends.
 */
using System.Text.Json;
using hyData;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.SignalR;
using Microsoft.Extensions.DependencyInjection;
using punch.ClassLib;
using punch.Data;
using Xunit;

namespace punch.Tests.Data;

public class ServerDataTests
{
    public class PunchHub : Hub
    {
        /// <summary>
        /// Static because SignalR creates a new hub instance for each call. TrySetResult keeps only
        /// the first connection's id.
        /// </summary>
        public static TaskCompletionSource<string> id = new();

        public override Task OnConnectedAsync()
        {
            id.TrySetResult(Context.GetHttpContext().Request.Query["clientid"]);
            return base.OnConnectedAsync();
        }
    }

    [Fact]
    public async Task 冲压数据更新_增改与删除标记()
    {
        var (app, url) = await TestSetup.Host(a => a.MapHub<PunchHub>("/punchhub"), b => b.Services.AddSignalR());
        await using var _ = app;
        Environment.SetEnvironmentVariable("PUNCH_HUB", url + "/punchhub");
        var gd = new GlobalData(new 代码());
        var sd = new ServerData(gd);
        sd.libs["L1"] = new LibraryModel { Library = "L1" };
        sd.users["u2"] = new UserInfo { UserId = "u2" };
        sd.machines[11] = new MachineModel { MachineId = 11 };

        // Connects using the PUNCH_HUB address set above.
        await sd.设置回调("punch,c1,张三,u1");
        Assert.Equal("punch,c1,张三,u1", await PunchHub.id.Task.WaitAsync(TimeSpan.FromSeconds(10)));

        var hub = app.Services.GetRequiredService<IHubContext<PunchHub>>();
        // Sends to every connected client, with the model serialized to UTF-8 JSON bytes by
        // System.Text.Json.
        Task push(string kind, object m) => hub.Clients.All.SendAsync("冲压数据更新", kind, JsonSerializer.SerializeToUtf8Bytes(m));
        await push("部件", new BomPartModel { ProcPartId = "P1", PartName = "支架" });
        await push("库线", new LibraryModel { Library = "L1", X = 0 });
        await push("库线", new LibraryModel { Library = "L2" });
        await push("用户", new UserInfo { UserId = "u2", 公司名称 = "删除" });
        await push("机台", new MachineModel { MachineId = 11, Status = "删除" });
        await push("机台", new MachineModel { MachineId = 12 });
        // Machine 12 is the last push. Messages on one connection arrive in order, so waiting up
        // to 100 × 50 ms for it also covers the earlier pushes.
        for (var i = 0; i < 100 && !sd.machines.ContainsKey(12); i++) await Task.Delay(50);

        Assert.Equal("支架", sd.parts["P1"].PartName);
        Assert.Equal(["L2"], sd.libs.Keys);
        Assert.Empty(sd.users);
        Assert.Equal([12], sd.machines.Keys);
        // Closes the client connection before the host is disposed.
        await gd.h.connection.DisposeAsync();
    }
}
