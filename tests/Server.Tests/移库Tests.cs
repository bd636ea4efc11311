/*
 * Runs stock movement, delivery and statistics against a fresh server per test. Quantities are
 * read back through 在库, which groups FP03 stock by location. One test moves stock to 打磨库 and back,
 * then deletes the move records. The other builds a delivery from scanned boxes, confirms it and
 * then cancels it. Each sequence checks that undoing the steps brings stock back to the seeded 120
 * in 完成品库.
 */
using punch.ClassLib;
using punch.Data;

namespace Server.Tests;

/// <summary>
/// Moving stock, delivery and statistics (server-methods.md tables G, H, I) through the client's
/// grClient against the backend stand-in with its seed (company fenvevex: FP03 has 120 in
/// 完成品库, in the boxes BX0001 (50) and BX0002 (70)).
/// </summary>
public class 移库Tests : IAsyncLifetime
{
    /// <summary>
    /// Owned here and driven by hand, since xUnit only calls the lifecycle of the test class
    /// itself.
    /// </summary>
    readonly 服务器Tests 服务器 = new();
    grClient g;

    public async Task InitializeAsync()
    {
        await 服务器.InitializeAsync();
        g = 服务器.客户端("pc7", "fenvevex");
    }

    public Task DisposeAsync() => 服务器.DisposeAsync();

    (string, double)[] 在库(string id) => g.put<BomPartModel[]>("产品在库统计").Where(p => p.ProcPartId == id).Select(p => (p.Locate, p.Stock)).OrderBy(p => p).ToArray();

    [Fact]
    public async Task 移到打磨库再移回删除后复原()
    {
        // The tuple assignment turns the listed FP03 row into a request to move 20 to 打磨库.
        var b = (await g.putAsync<BoxModel[]>("移库可移出")).Single(p => p.ProcPartId == "FP03");
        (b.Quantity, b.LineKind) = (20, "打磨库");
        Assert.Equal(1, await g.putAsync<int>("移库移出", b));
        // 120 − 20 leaves 100 in 完成品库.
        Assert.Equal([("完成品库", 100), ("打磨库", 20)], 在库("FP03"));

        b = (await g.putAsync<BoxModel[]>("移库目标库存")).Single(p => p.ProcPartId == "FP03");
        (b.Quantity, b.LineKind, b.TaskId) = (15, "完成品库", "FP03");
        Assert.Equal(1, await g.putAsync<int>("移库移入", b));
        // Moving 15 back gives 100 + 15 = 115 and 20 − 15 = 5.
        Assert.Equal([("完成品库", 115), ("打磨库", 5)], 在库("FP03"));

        var moves = await g.putAsync<StockIOModel[]>("移库已移库", new ac<string, DateTime>(g.me.UserId, DateTime.Today));
        // Order() sorts the tuples, so the check does not depend on the order of the records.
        Assert.Equal([("完成品库", "打磨库", 20), ("打磨库", "完成品库", 15)], moves.Select(p => (p.LineKind, p.Place, p.Quantity)).Order());
        // Each movedel returns 1. Deleting both moves undoes the 20 and the 15.
        Assert.Equal(2, moves.Sum(p => g.put<int>("movedel", p.FinishId)));
        Assert.Equal([("完成品库", 120)], 在库("FP03"));
        Assert.Empty(g.put<StockIOModel[]>("mymove", new u<string, DateTime>(g.me.UserId, DateTime.Today)));
    }

    [Fact]
    public async Task 扫两箱进出库单确认出库取消放回()
    {
        var d = await g.putAsync<DeliveryModel>("保存出库单", new DeliveryModel { CustomerId = "华东汽车", Creator = "张工" });
        // The box may be scanned as a JSON object with BoxId and BoxKind or as a plain id, as the
        // next two calls show.
        Assert.Equal(1, await g.putAsync<int>("出库确认扫码", new { deliveryid = d.DeliveryId, boxid = "{\"BoxId\":\"BX0001\",\"BoxKind\":\"c1b\"}" }));
        Assert.Equal(1, g.put<int>("DeliveryAddProductQR", new q<string, string>(d.DeliveryId, "BX0002")));
        // The same box scanned again is refused with 0.
        Assert.Equal(0, await g.putAsync<int>("出库确认扫码", new { deliveryid = d.DeliveryId, boxid = "BX0001" }));
        var m = (await g.putAsync<DeliveryModel[]>("出库主表", DateTime.Today)).Single();
        // Two boxes, 50 + 70 = 120 of FP03.
        Assert.Equal((2, 120), (m.件数, m.Quantity["FP03"]));

        Assert.Equal(1, await g.putAsync<int>("出库确认", new q<string, string, DateTime>(d.DeliveryId, "张工", DateTime.Today)));
        // Confirming takes both boxes out, leaving no FP03 stock at any location.
        Assert.Empty(在库("FP03"));
        Assert.Equal(0, g.put<BoxModel>("dbgetbykey", new r<string, string>("BoxModel", "BX0002")).Quantity);
        var 图 = Newtonsoft.Json.JsonConvert.DeserializeObject<BootstrapBlazor.Components.ChartDataSource[]>(await g.putAsync<string>("出库图表"));
        Assert.Equal(120, 图.Single(c => c.Title == "华东汽车").Data.Single().Data.Last());
        // Once the delivery is confirmed, a further scan is refused with 0.
        Assert.Equal(0, await g.putAsync<int>("出库确认扫码", new { deliveryid = d.DeliveryId, boxid = "BX0005" }));

        Assert.Equal(1, await g.putAsync<int>("取消出库确认", new q<string, string, DateTime>(d.DeliveryId, g.me.UserId, DateTime.Today)));
        Assert.Equal([("完成品库", 120)], 在库("FP03"));
        // Cancelling puts the 120 back and clears DeliveryTime, while the delivery itself stays
        // listed.
        Assert.Null((await g.putAsync<DeliveryModel[]>("出库主表", DateTime.Today)).Single().DeliveryTime);
    }
}
