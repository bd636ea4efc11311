// Stands in for the punch backend (not in the repo): receiving raw material (coils, BomCoil keyed
// by PackNo) and aux material (server-methods.md table E). A coil counts into its part's stock by
// the rules of 方法.库存.cs; aux material is received into the part's own area (shown as 仓库) and
// moved from there to the line of the process that uses it.
using punch.ClassLib;

namespace punch.Server
{
    public partial class 方法
    {
        public BomCoil[] 原料在库() => 公司.表<BomCoil>().Values.Where(c => c.Remaining > 0).OrderBy(c => c.InTime).ToArray();

        public BomCoil[] 原料入库当日()
        {
            var d = 参数<DateTime>().Date;
            return 公司.表<BomCoil>().Values.Where(c => c.InTime.Date == d).ToArray();
        }

        /// <summary>
        /// A new coil of a known part under a new PackNo.
        /// </summary>
        public int 原料增加()
        {
            var c = 参数<BomCoil>();
            if (string.IsNullOrEmpty(c.PackNo) || 公司.表<BomCoil>().ContainsKey(c.PackNo) || !公司.表<BomPartModel>().ContainsKey(c.ProcPartId ?? "")) return 0;
            原料计入(c, 1);
            return 更新(c);
        }

        public int 原料更新()
        {
            var c = 参数<BomCoil>();
            if (!公司.表<BomCoil>().TryGetValue(c.PackNo ?? "", out var 原) || !公司.表<BomPartModel>().ContainsKey(c.ProcPartId ?? "")) return 0;
            原料计入(原, -1);
            原料计入(c, 1);
            return 更新(c);
        }

        public int 原料删除()
        {
            if (!公司.表<BomCoil>().TryGetValue(参数<string>() ?? "", out var c)) return 0;
            原料计入(c, -1);
            return 删除<BomCoil>(c.PackNo);
        }

        public BomCoil[] Statist_realstock_material() => 原料在库();

        public BomCoil[] Statist_stocklist_coils() => 原料入库当日();

        public int CoilInput_add() => 原料增加();

        public int CoilInput_put() => 原料更新();

        public int CoilInput_del() => 原料删除();

        /// <summary>
        /// Raw parts whose Stock and Quantity differ from their coils' sums are set to them.
        /// </summary>
        public int CoilInput_checkstock() => 原料纠正(false);

        /// <summary>
        /// Every raw part's Stock and Quantity set from its coils.
        /// </summary>
        public int CoilInput_initstock() => 原料纠正(true);

        int 原料纠正(bool 全部)
        {
            var n = 0;
            foreach (var g in 公司.表<BomCoil>().Values.GroupBy(c => c.ProcPartId).Where(g => 公司.表<BomPartModel>().ContainsKey(g.Key ?? "")))
            {
                var p = 部件(g.Key);
                var (w, q) = (g.Sum(c => c.Remaining), g.Sum(c => c.RemainingQuantity));
                if (!全部 && p.Stock == w && p.Quantity == q) continue;
                (p.Stock, p.Quantity) = (w, q);
                n += 更新(p);
            }
            return n;
        }

        /// <summary>
        /// The aux part's stock per place: 仓库 (its own area) and the lines.
        /// </summary>
        public BoxModel[] 辅料箱号()
        {
            var p = 部件(参数<string>());
            return 库存箱(p).Select(b => { if (b.LineKind == p.LibraryName) b.LineKind = "仓库"; return b; }).ToArray();
        }

        public BoxModel[] getvboxbypart() => 辅料箱号();

        public StockIOModel[] 辅料出入()
        {
            var id = 参数<string>();
            return 公司.表<StockIOModel>().Values.Where(io => io.ProcPartId == id).OrderByDescending(io => io.Time).ToArray();
        }

        public StockIOModel[] getauxiobypart() => 辅料出入();

        /// <summary>
        /// {ProcPartId, Quantity, ProductTime, Worker} received into the warehouse.
        /// </summary>
        public int 辅料入库() => 辅料记账(false);

        /// <summary>
        /// From the warehouse to the line of the process that uses the part.
        /// </summary>
        public int 辅料移库() => 辅料记账(true);

        public int auxadd() => 辅料入库();

        public int auxmove() => 辅料移库();

        int 辅料记账(bool 移库)
        {
            var b = 参数<BoxModel>();
            if (b.Quantity == 0 || !公司.表<BomPartModel>().TryGetValue(b.ProcPartId ?? "", out var p)) return 0;
            return 记账(new StockIOModel
            {
                ProcPartId = p.ProcPartId, LineKind = p.LibraryName, Quantity = b.Quantity, Weight = b.Quantity * p.Unit, Time = b.ProductTime, Worker = b.Worker,
                ProductName = p.PartName, CustomerId = p.CustomerId, CarKind = p.CarKind, DataKind = 移库 ? "移库" : "入库", TaskId = 移库 ? p.ProcPartId : "",
                Place = 移库 ? 公司.表<BomProcInfo>().Values.FirstOrDefault(x => x.Auxiliary.ContainsKey(p.ProcPartId))?.LineKind ?? "生产线" : "",
            });
        }

        public int 删除辅料() => 公司.表<StockIOModel>().TryGetValue(参数<string>() ?? "", out var io) ? 撤销(io) : 0;

        public int auxdel() => 删除辅料();
    }
}
