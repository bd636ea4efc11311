/*
 * Checks WeOrderForm's date grid. Setting 开始日期 or 结束日期 rebuilds the per-day arrays and keeps
 * values for dates that stay in range. setbox fills one shift from the box settings but skips
 * Sundays. setcolbox fills a shift on every day.
 */
using punch.ClassLib;
using Xunit;

namespace punch.Tests.ClassLib;

public class WeOrderFormTests
{
    [Fact]
    public void 日期范围_重建数组并保留已有日期的值()
    {
        var f = new WeOrderForm { 容纳数 = 40 };
        var d0 = new DateTime(2026, 12, 7); // Monday
        f.开始日期 = d0;
        f.结束日期 = d0.AddDays(2);
        Assert.Equal(3, f.日期.Length);
        // Capacity 40 and 5 boxes on shift 0 (day) gives 5 boxes and 200 ordered each day.
        f.setcolbox(40, 5, 0);
        f.夜班箱数[2] = 9;

        f.开始日期 = d0.AddDays(1);
        f.结束日期 = d0.AddDays(4);

        // Moving the range to the 8th–11th keeps the 8th and 9th and adds two new days.
        Assert.Equal(new[] { d0.AddDays(1), d0.AddDays(2), d0.AddDays(3), d0.AddDays(4) }, f.日期);
        Assert.Equal(new[] { 5, 5, 0, 0 }, f.白班箱数);
        Assert.Equal(new[] { 200, 200, 0, 0 }, f.白班订单);
        // The 9 set for the 9th moves from index 2 to index 1. New days start at 0.
        Assert.Equal(new[] { 0, 9, 0, 0 }, f.夜班箱数);
    }

    [Fact]
    public void 开始日期为空_不改变网格()
    {
        var f = new WeOrderForm();
        f.结束日期 = DateTime.Today.AddDays(1);
        f.开始日期 = null;
        // Null is ignored and the default of today stays.
        Assert.Equal(DateTime.Today, f.开始日期);
        // Today through tomorrow gives two days.
        Assert.Equal(2, f.日期.Length);
    }

    [Fact]
    public void setbox_跳过星期日_setcolbox不跳过()
    {
        var sat = new DateTime(2026, 12, 12);
        var f = new WeOrderForm { 容纳数 = 10, 白班箱数设置 = 3, 夜班箱数设置 = 2 };
        f.开始日期 = sat;
        f.结束日期 = sat.AddDays(2);
        f.setbox(0);
        f.setbox(1);
        // Saturday, Sunday, Monday: Sunday is left at 0.
        Assert.Equal(new[] { 3, 0, 3 }, f.白班箱数);
        // Night orders are 2 boxes × 容纳数 10 = 20.
        Assert.Equal(new[] { 20, 0, 20 }, f.夜班订单);
        f.setcolbox(10, 1, 1);
        // setcolbox also fills Sunday: 10 × 1 box on shift 1 (night).
        Assert.Equal(new[] { 10, 10, 10 }, f.夜班订单);
    }
}
