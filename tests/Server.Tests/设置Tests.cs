/*
 * Covers the setup screens against a fresh server per test: users, QR codes, company list,
 * machines, libraries and lines with 协力社, processes (工程), parts, containers and the analysis and
 * correction tools. Many tests follow the same pattern. They use dbadd to insert a record that
 * refers to an item, then check that deleting that item returns 0, while deleting an unused item
 * returns 1. Process tests reload ServerData to check how the process chains, NextProc lists and
 * ProcIndex are rebuilt from the saved processes.
 */
using punch.ClassLib;
using punch.Data;

namespace Server.Tests;

/// <summary>
/// The setup screens (server-methods.md table C) through the client's grClient and ServerData
/// against the backend stand-in with its seed.
/// </summary>
public class 设置Tests : IAsyncLifetime
{
    /// <summary>
    /// Owned here and driven by hand, since xUnit only calls the lifecycle of the test class
    /// itself.
    /// </summary>
    readonly 服务器Tests 服务器 = new();
    grClient gr;

    public async Task InitializeAsync()
    {
        await 服务器.InitializeAsync();
        gr = 服务器.客户端("pc9", "fenvevex");
    }

    public Task DisposeAsync() => 服务器.DisposeAsync();

    [Fact]
    public async Task 用户设置增加重置删除用户()
    {
        var u = new UserInfo { UserId = "13800000009", UserName = "新人", PassWord = "1", 角色 = "生产" };
        Assert.Equal(1, await gr.putAsync<int>("增加或更新用户", u));
        Assert.Equal(1, await gr.putAsync<int>("重置密码", u.UserId));
        // After the reset, logging in with 11 works even though the user was created with 1.
        Assert.Equal("新人", (await gr.putAsync<hyData.UserInfoModel>("userlogin", new hyData.UserInfoModel { 手机号 = u.UserId, 密码 = "11" })).姓名);
        Assert.Equal(1, await gr.putAsync<int>("删除用户", u.UserId));
        Assert.DoesNotContain(await gr.putAsync<UserInfo[]>("用户列表"), p => p.UserId == u.UserId);
        // A user that is already gone gives 0.
        Assert.Equal(0, await gr.putAsync<int>("删除用户", u.UserId));
    }

    [Fact]
    public async Task 关联手机的二维码是PNG()
    {
        var png = await gr.putAsync<byte[]>("二维码", "fenvevex,13800000001,李四,13800000000,abc,示例五金厂");
        // The first four bytes are the PNG signature. The length range only checks that a real
        // image came back.
        Assert.Equal([0x89, (byte)'P', (byte)'N', (byte)'G'], png[..4]);
        Assert.InRange(png.Length, 300, 100_000);
    }

    [Fact]
    public async Task 数据库公司列表保存删除()
    {
        var list = (await gr.putAsync<myInfo[]>("公司列表")).Append(new myInfo { CorpId = "xy", CorpName = "新公司" }).ToArray();
        Assert.Equal(["fenvevex", "lh", "xy"], list.Select(p => p.CorpId));
        // Saving the three companies returns 3.
        Assert.Equal(3, await gr.putAsync<int>("保存公司列表", list));
        Assert.Equal("新公司", (await gr.putAsync<myInfo[]>("更新数据库", list))[2].CorpName);
        // Deleting fenvevex, the company this client belongs to, is refused with 0, while the
        // newly added xy deletes.
        Assert.Equal(0, await gr.putAsync<int>("删除公司", list[0]));
        Assert.Equal(1, await gr.putAsync<int>("删除公司", list[2]));
        Assert.Equal(2, (await gr.putAsync<myInfo[]>("公司列表")).Length);
    }

    [Fact]
    public async Task 机台设置增加删除机台并推送()
    {
        // A second client for the same company, used only to receive the machine push.
        var 看 = 服务器.客户端("pc8", "fenvevex");
        var 收到 = new TaskCompletionSource<string>();
        看.gdata.冲压数据更新 = s => 收到.TrySetResult(s);
        // The registered client gets the push through the 冲压数据更新 callback, which completes 收到.
        await new ServerData(看.gdata).设置回调("punch,fenvevex,张工,pc8");
        var t0 = await gr.putAsync<DateTime>("最后更新时间");
        // MachineId 1101 is already in the seed, so the add is refused with 0.
        Assert.Equal(0, await gr.putAsync<int>("增加机台", new MachineModel { MachineId = 1101, LineKind = "自动线", LineName = "重复" }));
        Assert.Equal(1, await gr.putAsync<int>("增加机台", new MachineModel { MachineId = 1103, LineKind = "自动线", LineName = "3号机" }));
        // The push text is 机台： followed by LineKind and LineName.
        Assert.Equal("机台：自动线3号机", await 收到.Task.WaitAsync(TimeSpan.FromSeconds(10)));
        Assert.True(await gr.putAsync<DateTime>("最后更新时间") > t0);
        Assert.Equal(1, await gr.putAsync<int>("删除机台", 1103));
        Assert.DoesNotContain(await gr.putAsync<MachineModel[]>("机台列表"), p => p.MachineId == 1103);
        gr.put<int>("dbadd", new ap<string, PlanModel>("PlanModel", new PlanModel { MachineIds = [1102] }));
        // The PlanModel added above lists machine 1102, so its deletion is refused.
        Assert.Equal(0, await gr.putAsync<int>("删除机台", 1102));
    }

    [Fact]
    public async Task 库线设置删除未用的库线和协力社()
    {
        // A new library gets an X above 0. The same name again comes back with X 0.
        Assert.True((await gr.putAsync<LibraryModel>("增加库线", new LibraryModel { Library = "喷涂线" })).X > 0);
        Assert.Equal(0, (await gr.putAsync<LibraryModel>("增加库线", new LibraryModel { Library = "喷涂线" })).X);
        Assert.Equal(1, await gr.putAsync<int>("增加协力社", new 协力社 { 简称 = "喷涂厂", 库位 = "半成品库", 生产线 = "喷涂线" }));
        // The 协力社 added above refers to 喷涂线, so the line cannot be deleted until that 协力社 is
        // removed.
        Assert.Equal(0, await gr.putAsync<int>("删除库线", "喷涂线"));
        Assert.Equal(0, await gr.putAsync<int>("删除库线", "自动线"));
        Assert.Equal(1, await gr.putAsync<int>("删除协力社", "喷涂厂"));
        Assert.Equal(1, await gr.putAsync<int>("删除库线", "喷涂线"));
        gr.put<int>("dbadd", new ap<string, BoxModel>("BoxModel", new BoxModel { BoxId = "BX0100", LineKind = "电镀厂" }));
        // The box added with LineKind 电镀厂 keeps that 协力社 from being deleted.
        Assert.Equal(0, await gr.putAsync<int>("删除协力社", "电镀厂"));
    }

    [Fact]
    public async Task 库线排序保留每条库线()
    {
        // Only the two rows sent get new positions, and it returns 2.
        Assert.Equal(2, await gr.putAsync<int>("库线更新排序", new[] { new LibraryModel { Library = "手动线", X = 1 }, new LibraryModel { Library = "自动线", X = 2 } }));
        var libs = gr.put<LibraryModel[]>("dbget", "LibraryModel");
        Assert.Equal(10, libs.Length);
        // All 10 rows remain. 焊接线 and 全检线 keep their earlier X, so they sort after positions 1 and
        // 2.
        Assert.Equal(["手动线", "自动线", "焊接线", "全检线"], libs.Where(p => p.Kind == 2).OrderBy(p => p.X).Select(p => p.Library));
    }

    [Fact]
    public async Task 工程设置保存工程后初始化信息读到工序链()
    {
        gr.put<int>("dbadd", new ap<string, BomPartModel>("BomPartModel", new BomPartModel { ProcPartId = "FP10", PartName = "支架总成检", LibraryName = "完成品库", CustomerId = "华东汽车", CarKind = "A1" }));
        // A process with no ProcId and no PartOut comes back with Expand true. The complete one
        // below comes back false.
        Assert.True((await gr.putAsync<BomProcInfo>("保存工程", new BomProcInfo { LineKind = "全检线", PartIn = { ["FP03"] = 1 } })).Expand);
        var p = new BomProcInfo { ProcId = "FPR06", LineKind = "全检线", PartIn = { ["FP03"] = 1 }, Auxiliary = { ["FP04"] = 1 }, PartOut = { ["FP10"] = 1 }, Scraps = ["FP09"] };
        Assert.False((await gr.putAsync<BomProcInfo>("保存工程", p)).Expand);
        var server = new ServerData(gr.gdata);
        // The reload rebuilds chains from the saved processes. FPR06 takes in FP03, which FPR02
        // puts out, so FP10's chain becomes FPR01, FPR02, FPR06.
        await server.初始化不压缩数据(gr);
        Assert.Equal(["FPR01", "FPR02", "FPR06"], server.bomtask["FP10"].Procs.Select(t => t.ProcId));
        // FP03 now feeds another process, so it no longer has a chain of its own.
        Assert.False(server.bomtask.ContainsKey("FP03"));
        Assert.Equal(["FPR06"], server.procs["FPR02"].Next);
        // FPR06 is third in FP10's chain.
        Assert.Equal(3, server.procs["FPR06"].ProcIndex);
        Assert.Equal("FPR06", server.parts["FP10"].ProcId);
        // The auxiliary FP04 now feeds both processes that use it.
        Assert.Equal(["FPR02", "FPR06"], server.parts["FP04"].NextProc);
        Assert.Equal(3, (await gr.putAsync<BomTaskModel>("工序查看", "FP10")).Procs.Length);
    }

    [Fact]
    public async Task 删除未用的工程后工序链复原()
    {
        Assert.Equal(1, await gr.putAsync<int>("删除工程", "FPR02"));
        // With FPR02 gone, FP02's chain ends at FPR01 and FPR01 has no Next.
        Assert.Equal(["FPR01"], (await gr.putAsync<BomTaskModel>("工序查看", "FP02")).Procs.Select(t => t.ProcId));
        Assert.Empty(gr.put<BomProcInfo[]>("dbget", "BomProcInfo").Single(p => p.ProcId == "FPR01").Next);
        gr.put<int>("dbadd", new ap<string, PlanTaskModel>("PlanTaskModel", new PlanTaskModel { ProcId = "FPR01" }));
        // A plan task that uses FPR01 blocks its deletion.
        Assert.Equal(0, await gr.putAsync<int>("删除工程", "FPR01"));
    }

    [Fact]
    public async Task 部件设置添加到两个库再改名()
    {
        var part = new BomPartModel { PartName = "支撑", CustomerId = "华东汽车", CarKind = "A3", LibraryName = "半成品库" };
        // One row per library listed, so 2.
        Assert.Equal(2, await gr.putAsync<int>("新增部件", new ap<BomPartModel, string[]>(part, ["半成品库", "完成品库"])));
        // Same name, customer and car kind as an existing part, so nothing is added even though
        // the library list is empty.
        Assert.Equal(0, await gr.putAsync<int>("新增部件", new ap<BomPartModel, string[]>(new BomPartModel { PartName = "支撑", CustomerId = "华东汽车", CarKind = "A3", LibraryName = "半成品库" }, [])));
        part.PartName = "支撑板";
        // Without Expand the rename covers both library rows, so it returns 2.
        Assert.Equal(2, await gr.putAsync<int>("部件设置更改名称", part));
        part.PartName = "支撑片";
        part.Expand = true;
        // With Expand set only the row in the part's own LibraryName (半成品库) is renamed. This
        // leaves 支撑片 there and 支撑板 in 完成品库.
        Assert.Equal(1, await gr.putAsync<int>("部件设置更改名称", part));
        var parts = gr.put<BomPartModel[]>("dbget", "BomPartModel").Where(p => p.CarKind == "A3").OrderBy(p => p.LibraryName).ToArray();
        Assert.Equal(["半成品库 支撑片", "完成品库 支撑板"], parts.Select(p => p.LibraryName + " " + p.PartName));
    }

    [Fact]
    public async Task 部件设置只删除未用的部件()
    {
        var part = new BomPartModel { PartName = "支撑", CustomerId = "华东汽车", CarKind = "A3", LibraryName = "半成品库" };
        await gr.putAsync<int>("新增部件", new ap<BomPartModel, string[]>(part, []));
        Assert.Equal(1, await gr.putAsync<int>("部件设置删除部件", part.ProcPartId));
        // FP02 is in use by processes and stock, so it is not deleted.
        Assert.Equal(0, await gr.putAsync<int>("部件设置删除部件", "FP02"));
    }

    [Fact]
    public async Task 出库容器设置只改容器()
    {
        Assert.Equal(1, await gr.putAsync<int>("出库容器设置", new BomPartModel { ProcPartId = "FP03", PackQuantity = 50, BoxKind = "t7b", Stock = 999 }));
        var p = gr.put<BomPartModel[]>("dbget", "BomPartModel").Single(p => p.ProcPartId == "FP03");
        // Stock stays 120 and the name is kept: only PackQuantity and BoxKind are written.
        Assert.Equal((50, "t7b", 120.0, "支架总成"), (p.PackQuantity, p.BoxKind, p.Stock, p.PartName));
    }

    [Fact]
    public async Task 分析测试按箱纠正期初并核对原料()
    {
        // FP02 and FP04 are the seeded parts whose totals do not match their boxes.
        Assert.Equal(["FP02", "FP04"], (await gr.putAsync<string[]>("产品库存合计对比")).Order());
        var 日报 = await gr.putAsync<日报统计[]>("期初纠正");
        // The corrections are written as opening-balance entries of −200 and −4000. After them the
        // comparison finds no mismatch.
        Assert.Equal([("FP02", -200.0), ("FP04", -4000.0)], 日报.Select(d => (d.ProcPartId, d.quantity)).Order());
        Assert.Empty(await gr.putAsync<string[]>("产品库存合计对比"));
        Assert.Equal(1, await gr.putAsync<int>("纠正原料重量"));
        var 数量 = await gr.putAsync<Dictionary<string, double[]>>("初始化部件数量");
        // Element 1 of FP01's array is a second count next to the 2400 in element 0.
        Assert.Equal([100, 2400, 2], [数量["FP02"][0], 数量["FP01"][0], 数量["FP01"][1]]);
    }

    [Fact]
    public async Task 数据纠正按工程关联部件()
    {
        Assert.True(await gr.putAsync<int>("数据纠正") > 0);
        var p = gr.put<BomPartModel[]>("dbget", "BomPartModel").Single(p => p.ProcPartId == "FP02");
        // The correction sets ProcId to the first process and NextProc to the rest of FP02's
        // chain.
        Assert.Equal(["FPR01", "FPR02"], p.NextProc.Prepend(p.ProcId));
        // A second run finds nothing to correct and returns 0.
        Assert.Equal(0, await gr.putAsync<int>("数据纠正"));
    }
}
