/*
 * Checks the computed text of PlanTaskSplit: the quantity formula built from PlanQuantity and each
 * scale, and Duration as hours for the planned quantity plus 附加.
 */
using punch.ClassLib;
using Xunit;

namespace punch.Tests.ClassLib;

public class PlanTaskSplitTests
{
    [Fact]
    public void 产品数量_公式与合计()
    {
        var s = new PlanTaskSplit { PlanQuantity = 50, scale = new[] { 2, 3 } };
        // One term per scale entry: 50 × 2 + 50 × 3 = 250.
        Assert.Equal("50 * 2 + 50 * 3 = 250", s.产品数量);
        s.产品数量 = "x";
        // With no scale the formula has no terms and the total is 0.
        Assert.Equal(" = 0", new PlanTaskSplit { PlanQuantity = 50 }.产品数量);
    }

    [Fact]
    public void Duration_效率为零只算附加()
    {
        // A zero Efficiency adds no run time, so only 附加 is left.
        Assert.Equal($"{2.5:N2}", new PlanTaskSplit { PlanQuantity = 300, Efficiency = 0, 附加 = 2.5 }.Duration);
        // 300 ÷ 100 = 3 hours plus 0.5 gives 3.50. Both sides format with N2 in the current
        // culture.
        Assert.Equal($"{3.5:N2}", new PlanTaskSplit { PlanQuantity = 300, Efficiency = 100, 附加 = 0.5 }.Duration);
    }
}
