/*
 * Exercises production flows against a fresh server per test: free planning, scheduling a task
 * onto a machine and coil, recording finished work, receiving coils, generating finish labels,
 * turning orders into plans, and moving auxiliary material. Each test calls server methods by name
 * through the grClient and then reads the stock back to check quantities. Deletions are checked to
 * restore the earlier state.
 */
using punch.ClassLib;
using punch.Data;

namespace Server.Tests;

/// <summary>
/// Orders, planning, receiving material and finished work through the client's grClient against
/// the backend stand-in with its seed (company fenvevex).
/// </summary>
public class 生产Tests : IAsyncLifetime
{
    /// <summary>
    /// Held as a field, not inherited. xUnit runs IAsyncLifetime only on the test class itself, so
    /// the lifecycle methods below forward to it.
    /// </summary>
    readonly 服务器Tests 服务器 = new();
    grClient g;

    public async Task InitializeAsync()
    {
        // Must run before 客户端, which reads the url set here.
        await 服务器.InitializeAsync();
        g = 服务器.客户端("13800000001", "fenvevex");
    }

    public Task DisposeAsync() => 服务器.DisposeAsync();

    /// <summary>
    /// Reads the whole part table on each call so stock reflects the latest writes. Single throws
    /// if the id is missing or repeated.
    /// </summary>
    BomPartModel 部件(string id) => g.put<BomPartModel[]>("dbget", "BomPartModel").Single(p => p.ProcPartId == id);

    [Fact]
    public void 排产的作业完工扣原料加产出删除后复原()
    {
        Assert.True(g.put<int>("addplanfree", new { 数量 = 100, 部件 = "FP02" }) > 0);
        // Picks the AP plan's FPR01 task that addplanfree created for today's 自动线 schedule.
        var t = g.put<PlanTaskModel[]>("全部作业计划", new r<DateTime, string>(DateTime.Today, "自动线")).Single(p => p.PlanId == "AP" && p.ProcId == "FPR01");
        // Puts the task on machine 1101 with coil K0001. The task then shows up in
        // PlanFinish_tasks and has a selected coil.
        Assert.Equal(1, g.put<int>("dragdroptask", new PlanTaskSplit { TaskId = t.TaskId, 机台 = ["1101"], EndTime = DateTime.Today, 捆包号 = ["K0001"] }));
        t = g.put<PlanTaskModel[]>("PlanFinish_tasks", new FinishModel { LineKind = "自动线" }).Single();
        var coil = g.put<BomCoil[]>("MFinish_coilselected", t.TaskId).Single(c => c.TaskId == t.TaskId);
        // Polish takes the coil's whole remaining weight, and Unit 0.5 is the kilograms of coil
        // per stroke.
        var f = new FinishModel { TaskId = t.TaskId, ProcId = t.ProcId, LineKind = "自动线", BoxIn = [coil.PackNo], IsCoil = true, Polish = (int)coil.Remaining, Unit = 0.5 };
        f.Finishes.Add(new FinishItem { ProcPartId = "FP02", Scale = 2, Defective = 5 });
        f.Quantity = 100; // 回卷 (Defective) becomes 1150 kg: 50 kg of the coil used, 200 pieces made, 5 of them 不良
        // 100 strokes × Unit 0.5 = 50 kg of FP01, and 100 × Scale 2 = 200 FP02 pieces.
        Assert.Equal(1, g.put<int>("PlanMaster_taskfinish", f));
        // FP01 2400 − 50 = 2350. FP02 300 + 200 − 5 = 495, with the 5 defective pieces kept apart
        // under 不良品库.
        Assert.Equal((2350, 495, 5), (部件("FP01").Stock, 部件("FP02").Stock, 部件("FP02").库存["不良品库"]));
        Assert.Equal(1150, g.put<BomCoil[]>("原料在库").Single(c => c.PackNo == "K0001").Remaining);
        // The finish is linked to the coil through a CoilFinish record keyed by FinishId.
        Assert.Equal("K0001", g.put<CoilFinish>("dbgetbykey", new r<string, string>("CoilFinish", f.FinishId)).PackNo);
        Assert.Equal(100, g.put<PlanTaskModel[]>("PlanFinish_tasks", new FinishModel { LineKind = "自动线" }).Single().FinishQuantity);
        // The chart comes back as JSON for BootstrapBlazor ChartDataSource. The last points of the
        // 自动线 datasets add up to the 100 strokes.
        Assert.Equal(100, Newtonsoft.Json.JsonConvert.DeserializeObject<BootstrapBlazor.Components.ChartDataSource[]>(g.put<string>("加工图表")).Single(c => c.Title == "自动线").Data.Sum(d => d.Data.Last()));
        Assert.Equal(1, g.put<int>("FinishList_delfinish", f.FinishId));
        // Deleting the finish restores both stocks, and the 不良品库 entry goes away entirely rather
        // than dropping to zero.
        Assert.Equal((2400, 300, 0), (部件("FP01").Stock, 部件("FP02").Stock, 部件("FP02").库存.Count));
    }

    [Fact]
    public async Task 收卷料进原料在库和库存()
    {
        var c = new BomCoil { PackNo = "K0009", ProcPartId = "FP05", Weight = 500, Remaining = 500 };
        Assert.Equal(1, g.put<int>("CoilInput_add", c));
        // A second add with the same PackNo is refused with 0.
        Assert.Equal(0, g.put<int>("CoilInput_add", c));
        Assert.Contains(await g.putAsync<BomCoil[]>("原料在库"), p => p.PackNo == "K0009");
        // Element 0 of FP05's array counts coil material received.
        Assert.Equal(2300, (await g.putAsync<Dictionary<string, double[]>>("初始化部件数量"))["FP05"][0]);
    }

    [Fact]
    public async Task 完工记录按箱数生成标签且不重复()
    {
        var f = new FinishModel { ProcId = "FPR04", LineKind = "全检线", BoxQuantity = 10 };
        f.Finishes.Add(new FinishItem { ProcPartId = "FP07", Scale = 1, Polish = 2 });
        f.Quantity = 30;
        // No plan task is involved: the finish is stored directly and returns with its Quantity.
        Assert.Equal(30, (await g.putAsync<FinishModel>("无计划加工入库", f)).Quantity);
        // 30 pieces less Polish 2 leaves 28 for 完成品库, which is 3 boxes of 10, 10 and 8, plus one
        // 打磨库 label for the 2: 4 labels.
        Assert.Equal(4, g.put<int>("finishlabelscreate", f));
        // Labels already exist for this finish, so a second generation adds none.
        Assert.Equal(0, await g.putAsync<int>("产品入库标签组件生成标签", f));
        var labels = g.put<产品Model[]>("finishlabelsget", f.FinishId);
        // This list order is the order finishlabelsget returns them in.
        Assert.Equal([("完成品库", 10), ("完成品库", 10), ("完成品库", 8), ("打磨库", 2)], labels.Select(l => (l.位置, l.数量)));
        Assert.Contains("编号:" + labels[0].编号, await g.putAsync<string>("产品入库标签标签内容", labels[0]));
    }

    [Fact]
    public async Task 订单缺口成计划再按BOM排作业()
    {
        var o = new WeOrderForm { 部件 = "FP03", 日期 = [DateTime.Today.AddDays(1)], 白班订单 = [200], 夜班订单 = [0], 白班箱数 = [2], 夜班箱数 = [0] };
        // One day, tomorrow, with 200 ordered on the day shift and nothing at night.
        Assert.Equal(1, g.put<int>("updatecolorder", new[] { o }));
        Assert.Equal(200, g.put<客户计划订单[]>("Plan_WeOrder").Single().订单数量);
        // Turns the open order gap into a plan.
        Assert.Equal(1, await g.putAsync<int>("PlanOrder_setorder"));
        var p = (await g.putAsync<PlanOrderModel[]>("计划列表", DateTime.Today)).Single();
        Assert.Equal((80, 0), (p.Plan[1], p.结存[1]));
        // 80 strokes of 焊接线; 自动线 needs 80 × 1 ÷ 2 − 300 in stock < 0, so nothing
        Assert.Equal(80, g.put<PlanTaskModel[]>("autoaddplan", "焊接线").Single().PlanQuantity);
        Assert.Empty(g.put<PlanTaskModel[]>("autoaddplan", "自动线"));
    }

    [Fact]
    public async Task 辅料入库再移到用它的线()
    {
        // 100 FP04 into the warehouse, then 40 of it moved out to the line that uses it.
        Assert.Equal(1, await g.putAsync<int>("辅料入库", new BoxModel { ProcPartId = "FP04", Quantity = 100 }));
        Assert.Equal(1, await g.putAsync<int>("辅料移库", new BoxModel { ProcPartId = "FP04", Quantity = 40 }));
        var boxes = await g.putAsync<BoxModel[]>("辅料箱号", "FP04");
        // The warehouse row keeps the balance and the 焊接线 row holds the 40 moved.
        Assert.Equal([("仓库", 5060), ("焊接线", 40)], boxes.Select(b => (b.LineKind, b.Quantity)));
        // Order() sorts the kinds, so the check does not depend on the order rows come back in.
        Assert.Equal(["入库", "移库"], (await g.putAsync<StockIOModel[]>("辅料出入", "FP04")).Select(io => io.DataKind).Order());
    }
}
