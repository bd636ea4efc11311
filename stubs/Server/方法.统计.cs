// Stands in for the punch backend (not in the repo): dashboards and statistics (server-methods.md
// table I), computed from the finish records, the stock and the stock records.
using System.Text.Json;
using punch.ClassLib;

namespace punch.Server
{
    public partial class 方法
    {
        /// <summary>
        /// The last week's deliveries (销售出库 records) as charts of BootstrapBlazor's
        /// ChartDataSource: one per customer, a data set per car kind, a label per day.
        /// </summary>
        public string 出库图表()
        {
            var 日 = Enumerable.Range(-6, 7).Select(i => DateTime.Today.AddDays(i)).ToArray();
            var 出库 = 公司.表<StockIOModel>().Values.Where(p => p.DataKind == "销售出库" && p.Time >= 日[0]).ToArray();
            return JsonSerializer.Serialize(出库.GroupBy(p => p.CustomerId ?? "").OrderBy(c => c.Key).Select(c => new
            {
                Title = c.Key,
                Labels = 日.Select(d => d.ToString("MM-dd")),
                Data = c.GroupBy(p => p.CarKind ?? "").Select(k => new { Label = k.Key, Data = 日.Select(d => (double)-k.Where(p => p.Time.Date == d).Sum(p => p.Quantity)) }),
            }), 数据.jo);
        }

        /// <summary>
        /// The finished quantity of the last 7 days: one chart per line, one data set per machine.
        /// </summary>
        public string 加工图表()
        {
            var 日 = Enumerable.Range(-6, 7).Select(i => DateTime.Today.AddDays(i)).ToArray();
            var 完工 = 公司.表<FinishModel>().Values.Where(p => p.CreateTime >= 日[0]).ToArray();
            return JsonSerializer.Serialize(完工.GroupBy(p => p.LineKind ?? "").OrderBy(c => c.Key).Select(c => new
            {
                Title = c.Key,
                Labels = 日.Select(d => d.ToString("MM-dd")),
                Data = c.GroupBy(p => p.Machine ?? "").Select(k => new { Label = k.Key, Data = 日.Select(d => (double)k.Where(p => p.CreateTime.Date == d).Sum(p => p.Quantity)) }),
            }), 数据.jo);
        }

        public FinishModel[] 完工查询() => 完工(参数("vdate"), 参数("vtabidx"));

        public FinishModel[] Statist_finishlist() => 完工(参数("date"), 参数("tab"));

        /// <summary>
        /// The product parts' stock per area: ProcPartId, Stock and the area as Locate.
        /// </summary>
        public BomPartModel[] 产品在库统计() => 产品库存(null).Select(b => new BomPartModel { ProcPartId = b.ProcPartId, Stock = b.Quantity, Locate = b.LineKind }).ToArray();

        public BomPartModel[] Statist_realstock() => 产品在库统计();

        /// <summary>
        /// The aux parts' stock: in the warehouse (their own area, as 仓库) and on the lines.
        /// </summary>
        public BoxModel[] 辅料在库统计() => 公司.表<BomPartModel>().Values.Where(p => p.LibraryName == "辅料库")
            .SelectMany(p => 库存箱(p).Select(b => { if (b.LineKind == p.LibraryName) b.LineKind = "仓库"; return b; })).ToArray();

        public BoxModel[] Statist_realstock_aux() => 辅料在库统计();

        /// <summary>
        /// The finish records of a line on a day.
        /// </summary>
        FinishModel[] 完工(string day, string line)
        {
            var d = DateTime.Parse(day).Date;
            return 公司.表<FinishModel>().Values.Where(f => f.LineKind == line && f.CreateTime.Date == d).OrderBy(f => f.CreateTime).ToArray();
        }
    }
}
