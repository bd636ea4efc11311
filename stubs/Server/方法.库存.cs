// Stands in for the punch backend (not in the repo): the stock rules, in this one place, for every
// method that changes stock (finished work, raw coils, aux material, moves, returns, deliveries).
// - A part's stock in its own area (LibraryName) is BomPartModel.Stock; in any other area (打磨库,
//   不良品库, 废弃库, 大港库, a subcontractor's 简称, the line an aux part is moved to, ...) it is
//   BomPartModel.库存[area]. Every change pushes the part (冲压数据更新 部件), as the client caches it.
// - Every change is a StockIOModel kept in its table: Quantity (> 0 in, < 0 out) of ProcPartId in
//   the area LineKind. DataKind "移库" (StockIOModel's move constructor) instead moves Quantity from
//   ProcPartId/LineKind to TaskId/Place. Deleting a record undoes it.
// - A record whose PackNo is a coil (BomCoil) of its part draws on that coil: Weight (kg) on its
//   Remaining, Quantity (pieces, for a stack of blanks) on its RemainingQuantity. A raw part's Stock
//   and Quantity are the sums of its coils' Remaining and RemainingQuantity.
// - A record whose BoxId is a label (产品Model 编号) or a box (BoxModel) of its part changes that
//   label's 数量 or box's Quantity by the same amount.
// - A finish record (FinishModel) books its inputs out and its outputs in as records carrying its
//   FinishId, adds its Quantity to its task's FinishQuantity and, made from a coil, keeps a
//   CoilFinish naming the coil; deleting it undoes all of that.
using punch.ClassLib;

namespace punch.Server
{
    public partial class 方法
    {
        BomPartModel 部件(string id) => 公司.表<BomPartModel>()[id];

        /// <summary>
        /// The part's stock in an area.
        /// </summary>
        internal static int 库区数量(BomPartModel p, string 库区) => 库区 == p.LibraryName ? (int)p.Stock : p.库存.GetValueOrDefault(库区);

        /// <summary>
        /// The part's stock as one BoxModel per area that holds some, its own area first.
        /// </summary>
        internal static BoxModel[] 库存箱(BomPartModel p) => p.库存.Prepend(new(p.LibraryName, (int)p.Stock)).Where(a => a.Value != 0)
            .Select(a => new BoxModel { ProcPartId = p.ProcPartId, LineKind = a.Key, Quantity = a.Value, BoxKind = p.BoxKind }).ToArray();

        void 变动(string 部件号, string 库区, int 数量)
        {
            var p = 部件(部件号);
            if (string.IsNullOrEmpty(库区) || 库区 == p.LibraryName) p.Stock += 数量;
            else if ((p.库存[库区] = p.库存.GetValueOrDefault(库区) + 数量) == 0) p.库存.Remove(库区);
            更新(p);
        }

        /// <summary>
        /// A coil counted into (k = 1) or out of (k = -1) its part's Stock and Quantity.
        /// </summary>
        internal void 原料计入(BomCoil c, int k)
        {
            var p = 部件(c.ProcPartId);
            p.Stock += k * c.Remaining;
            p.Quantity += k * c.RemainingQuantity;
            更新(p);
        }

        void 箱变动(string id, string 部件号, int 数量)
        {
            if (公司.表<产品Model>().TryGetValue(id ?? "", out var l) && l.品号 == 部件号) l.数量 += 数量;
            else if (公司.表<BoxModel>().TryGetValue(id ?? "", out var b) && b.ProcPartId == 部件号) b.Quantity += 数量;
        }

        void 应用(StockIOModel io, int k)
        {
            var q = io.Quantity * k;
            if (io.DataKind == "移库")
            {
                var 目标 = string.IsNullOrEmpty(io.TaskId) ? io.ProcPartId : io.TaskId;
                变动(io.ProcPartId, io.LineKind, -q);
                箱变动(io.BoxId, 目标, q);
                变动(目标, io.Place, q);
            }
            else if (卷(io) is BomCoil c)
            {
                原料计入(c, -1);
                c.Remaining += io.Weight * k;
                c.RemainingQuantity += q;
                c.FinishTime = c.Remaining > 0 ? null : DateTime.Now;
                原料计入(c, 1);
            }
            else
            {
                箱变动(io.BoxId, io.ProcPartId, q);
                变动(io.ProcPartId, io.LineKind, q);
            }
        }

        /// <summary>
        /// The coil a record draws on: its PackNo, when that is a coil of its part.
        /// </summary>
        BomCoil 卷(StockIOModel io) => 公司.表<BomCoil>().TryGetValue(io.PackNo ?? "", out var c) && c.ProcPartId == io.ProcPartId ? c : null;

        /// <summary>
        /// What a record changed of the part's own-area stock (Stock).
        /// </summary>
        internal double 本区变动(StockIOModel io, BomPartModel p)
        {
            bool 本区(string 部件号, string 库区) => 部件号 == p.ProcPartId && (string.IsNullOrEmpty(库区) || 库区 == p.LibraryName);
            if (io.DataKind == "移库") return (本区(string.IsNullOrEmpty(io.TaskId) ? io.ProcPartId : io.TaskId, io.Place) ? io.Quantity : 0) - (本区(io.ProcPartId, io.LineKind) ? io.Quantity : 0);
            return !本区(io.ProcPartId, io.LineKind) ? 0 : 卷(io) != null ? io.Weight : io.Quantity;
        }

        /// <summary>
        /// The part's own-area stock at the start of a day: Stock less what the records since then changed
        /// and the coils received since then.
        /// </summary>
        internal double 期初(BomPartModel p, DateTime 日) => p.Stock - 公司.表<StockIOModel>().Values.Where(io => io.Time >= 日.Date).Sum(io => 本区变动(io, p))
            - 公司.表<BomCoil>().Values.Where(c => c.ProcPartId == p.ProcPartId && c.InTime >= 日.Date).Sum(c => c.Weight);

        /// <summary>
        /// Books a record: the stock it names changes and the record is kept.
        /// </summary>
        internal int 记账(StockIOModel io)
        {
            应用(io, 1);
            return 更新(io);
        }

        /// <summary>
        /// Undoes a record and removes it.
        /// </summary>
        internal int 撤销(StockIOModel io)
        {
            应用(io, -1);
            return 删除<StockIOModel>(io.StockId);
        }

        /// <summary>
        /// Keeps a finish record and books it: out go the coil of BoxIn (a coil by the weight used,
        /// Polish - Defective; a stack of blanks by Quantity × its PartIn pieces) or else each PartIn
        /// × Quantity (drawn on the labels of BoxIn; from the subcontractor's area when TaskId is
        /// one; without a process, each Finishes part × its Quantity) and each aux × Quantity from the
        /// process's line; in come each output's good quantity to its area, Polish to 打磨库,
        /// Defective to 不良品库 and Waste to 废弃库. A record kept under the same FinishId is
        /// replaced.
        /// </summary>
        internal int 完工入账(FinishModel f)
        {
            完工删除(f.FinishId);
            公司.表<BomProcInfo>().TryGetValue(f.ProcId ?? "", out var proc);
            var 来源 = 公司.表<协力社>().ContainsKey(f.TaskId ?? "") ? f.TaskId : "";
            var 入 = f.BoxIn ?? [];
            void 记(string 部件号, int 数量, string 库区, string 箱 = "", BomCoil c = null, double 重量 = 0)
            {
                if (数量 == 0 && c == null) return;
                var p = 部件(部件号);
                记账(new StockIOModel(f, p, 数量, 1, 库区 == "" ? p.LibraryName : 库区)
                {
                    Quantity = 数量,
                    Weight = c == null ? 数量 * p.Unit : 重量,
                    DataKind = 数量 > 0 ? "加工入库" : "加工出库",
                    BoxId = 箱,
                    PackNo = c?.PackNo,
                });
            }
            var coil = 入.Select(b => 公司.表<BomCoil>().GetValueOrDefault(b)).FirstOrDefault(c => c != null);
            if (coil != null)
            {
                var 片 = coil.Quantity > 1 ? f.Quantity * (proc?.PartIn.GetValueOrDefault(coil.ProcPartId, 1) ?? 1) : 0;
                记(coil.ProcPartId, -片, "", "", coil, -(coil.Quantity > 1 ? 片 * coil.Weight / coil.Quantity : f.Polish - f.Defective));
                更新(new CoilFinish { FinishId = f.FinishId, CreateTime = f.CreateTime, Creator = f.Creator, Worker = f.Worker, LineKind = f.LineKind, Machine = f.Machine, ProcId = f.ProcId, TaskId = f.TaskId, PackNo = coil.PackNo, Quantity = f.Quantity, Polish = f.Polish, Defective = f.Defective, Waste = f.Waste, Unit = f.Unit });
            }
            else
            {
                var 投入 = proc != null ? proc.PartIn.Select(p => (p.Key, p.Value * f.Quantity)) : f.Finishes.Select(p => (p.ProcPartId, p.Quantity));
                foreach (var (p, n) in 投入)
                    记(p, -n, 来源, 入.FirstOrDefault(b => 公司.表<产品Model>().TryGetValue(b, out var l) && l.品号 == p) ?? "");
            }
            foreach (var a in proc?.Auxiliary ?? new())
                记(a.Key, -a.Value * f.Quantity, proc.LineKind);
            foreach (var o in f.Finishes)
            {
                记(o.ProcPartId, o.OutQuantity, "");
                记(o.ProcPartId, o.Polish, "打磨库");
                记(o.ProcPartId, o.Defective, "不良品库");
                记(o.ProcPartId, o.Waste, "废弃库");
            }
            if (公司.表<PlanTaskModel>().TryGetValue(f.TaskId ?? "", out var t)) t.FinishQuantity += f.Quantity;
            return 更新(f);
        }

        /// <summary>
        /// Undoes a finish record's bookings and removes it (0 when there is none).
        /// </summary>
        internal int 完工删除(string finishId)
        {
            if (!公司.表<FinishModel>().TryGetValue(finishId ?? "", out var f)) return 0;
            foreach (var io in 公司.表<StockIOModel>().Values.Where(p => p.FinishId == finishId).ToArray()) 撤销(io);
            if (公司.表<PlanTaskModel>().TryGetValue(f.TaskId ?? "", out var t)) t.FinishQuantity -= f.Quantity;
            公司.表<CoilFinish>().TryRemove(finishId, out _);
            return 删除<FinishModel>(finishId);
        }
    }
}
