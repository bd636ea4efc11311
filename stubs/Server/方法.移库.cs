// Stands in for the punch backend (not in the repo): moving stock, subcontracting, returns and
// adjustments (server-methods.md table G), booked by the stock rules of 方法.库存.cs. A part's stock
// rows are answered as BoxModels whose Place repeats the area (LineKind), so a row the client sends
// back with its LineKind set to the target still names the area it came from.
using punch.ClassLib;

namespace punch.Server
{
    public partial class 方法
    {
        /// <summary>
        /// Raw material, scrap and aux parts are not moved by these screens.
        /// </summary>
        static readonly string[] 非产品库 = ["原材料库", "废料库", "辅料库"];

        public StockIOModel[] 移库已移库() => 记录(参数("userid"), "移库");

        public StockIOModel[] mymove() => 记录(参数("user"), "移库");

        public StockIOModel[] Mmymove() => 记录(参数("user"), "移库", "入库");

        public BoxModel[] 移库可移出() => 产品库存(true);

        public BoxModel[] getdragablebox() => 产品库存(true);

        public BoxModel[] 移库目标库存() => 产品库存(false);

        public BoxModel[] getdropablebox() => 产品库存(false);

        /// <summary>
        /// From the part's own area to the area LineKind.
        /// </summary>
        public int 移库移出() => 移库(参数<BoxModel>(), "");

        public int movetodg() => 移库(参数<BoxModel>(), "");

        /// <summary>
        /// A label (产品Model) of the part for M.MoveProduct's next move: empty until movetodg, naming
        /// it as its BoxId, brings the quantity in, so the move's label prints.
        /// </summary>
        public string getvboxid()
        {
            var l = new 产品Model { 编号 = "V" + Guid.NewGuid().ToString("N")[..8].ToUpper(), 品号 = 参数<string>() };
            更新(l);
            return l.编号;
        }

        /// <summary>
        /// From the area Place to the part TaskId in the area LineKind.
        /// </summary>
        public int 移库移入()
        {
            var b = 参数<BoxModel>();
            return 移库(b, b.Place, b.TaskId);
        }

        public int movetonext() => 移库移入();

        /// <summary>
        /// From the area LineKind back to the part's own area.
        /// </summary>
        public int movetolib()
        {
            var b = 参数<BoxModel>();
            var 从 = b.LineKind;
            b.LineKind = 部件(b.ProcPartId).LibraryName;
            return 移库(b, 从);
        }

        /// <summary>
        /// A move (or a send-out) is undone by its FinishId.
        /// </summary>
        public int 移库删除()
        {
            var id = 参数<string>() ?? "";
            return 公司.表<StockIOModel>().Values.Where(p => p.FinishId == id).ToArray().Sum(io => 撤销(io));
        }

        public int movedel() => 移库删除();

        public BoxModel[] 加工出库待加工() => 产品库存(true);

        /// <summary>
        /// The caller's send-outs of the day, as the records that took them out (Quantity &lt; 0).
        /// </summary>
        public StockIOModel[] 加工出库已出库() => 记录(参数("userid"), "加工出库").Where(p => p.Quantity < 0).ToArray();

        public BoxModel[] 加工出库在外库() => 产品库存(false);

        /// <summary>
        /// From the part's own area to LineKind (a subcontractor or another area): out of the one and
        /// into the other under one FinishId; Place "退货" marks a return.
        /// </summary>
        public int 加工出库增加()
        {
            var b = 参数<BoxModel>();
            var p = 部件(b.ProcPartId);
            var f = new FinishModel { Worker = 作业(b), CreateTime = b.ProductTime };
            var 类型 = b.Place == "退货" ? "[\"退货\"]" : "[]";
            记账(new StockIOModel(f, p, -b.Quantity, -b.Quantity * p.Unit) { DataKind = "加工出库", Place = b.LineKind, 不良类型 = 类型 });
            return 记账(new StockIOModel(f, p, b.Quantity, b.Quantity * p.Unit, b.LineKind) { DataKind = "加工出库", Place = p.LibraryName, 不良类型 = 类型 });
        }

        /// <summary>
        /// {协力社, date}: the receipts booked from that subcontractor on the day.
        /// </summary>
        public FinishModel[] 外加工入库清单()
        {
            var (s, d) = (参数("协力社"), DateTime.Parse(参数("date")).Date);
            return 公司.表<FinishModel>().Values.Where(f => f.TaskId == s && f.CreateTime.Date == d).OrderBy(f => f.CreateTime).ToArray();
        }

        public int 外加工入库删除() => 完工删除(参数<string>());

        public StockIOModel[] 退货列表()
        {
            var id = 参数<string>();
            return 公司.表<StockIOModel>().Values.Where(p => p.ProcPartId == id && p.DataKind == "退货").OrderByDescending(p => p.Time).ToArray();
        }

        public StockIOModel[] getreturnediobypart() => 退货列表();

        /// <summary>
        /// A customer's return comes into the part's 退货库.
        /// </summary>
        public int 退货入库() => 入账(参数<BoxModel>(), "退货库", "退货");

        public int returnedadd() => 退货入库();

        public int 删除退货() => 公司.表<StockIOModel>().TryGetValue(参数<string>() ?? "", out var io) ? 撤销(io) : 0;

        public int returneddel() => 删除退货();

        public string[] 库存调整位置信息() => 产品库存(null).Select(b => b.LineKind).Distinct().ToArray();

        public BoxModel[] 库存调整当前位置库存() => 位置库存(参数<string>());

        /// <summary>
        /// {ProcPartId, Worker = the area, Quantity = the correction}: booked, then the area's rows.
        /// </summary>
        public BoxModel[] 库存调整确认调整()
        {
            var b = 参数<BoxModel>();
            var 库区 = b.Worker;
            b.Worker = "";
            入账(b, 库区, "调整");
            return 位置库存(库区);
        }

        /// <summary>
        /// Every area left below zero is corrected back to zero.
        /// </summary>
        public int 库存调整重置库存() => 产品库存(null).Where(b => b.Quantity < 0).ToArray()
            .Sum(b => 入账(new BoxModel { ProcPartId = b.ProcPartId, Quantity = -b.Quantity }, b.LineKind, "调整"));

        /// <summary>
        /// The product parts' stock rows: own areas (true), the other areas (false) or all (null).
        /// </summary>
        BoxModel[] 产品库存(bool? 本库) => 公司.表<BomPartModel>().Values.Where(p => !非产品库.Contains(p.LibraryName))
            .SelectMany(p => 库存箱(p).Where(b => 本库 == null || (b.LineKind == p.LibraryName) == 本库))
            .Select(b => { b.Place = b.LineKind; return b; }).ToArray();

        BoxModel[] 位置库存(string 库区) => 产品库存(null).Where(b => b.LineKind == 库区).ToArray();

        /// <summary>
        /// The name a record is booked under: the one the client sent, else the caller's.
        /// </summary>
        string 作业(BoxModel b) => string.IsNullOrEmpty(b.Worker) ? 姓名(UserId) : b.Worker;

        string 姓名(string id) => 库.设备.TryGetValue(id ?? "", out var d) ? d.UserName : "游客";

        /// <summary>
        /// The records of these kinds on the day (date) of a user ("" = everyone).
        /// </summary>
        StockIOModel[] 记录(string user, params string[] 种类)
        {
            var d = DateTime.Parse(参数("date")).Date;
            return 公司.表<StockIOModel>().Values.Where(p => 种类.Contains(p.DataKind) && p.Time.Date == d && (user == "" || p.Worker == 姓名(user))).OrderBy(p => p.Time).ToArray();
        }

        /// <summary>
        /// A 移库 record under a FinishId of its own: Quantity of ProcPartId from the area 从 to the
        /// part 到 (itself when "") in the area LineKind, into the box or label BoxId if one.
        /// </summary>
        int 移库(BoxModel b, string 从, string 到 = "")
        {
            var p = 部件(b.ProcPartId);
            var f = new FinishModel { Worker = 作业(b), CreateTime = b.ProductTime, Quantity = b.Quantity };
            return 记账(new StockIOModel(f, p, 0, 0, b.LineKind, 到) { LineKind = string.IsNullOrEmpty(从) ? p.LibraryName : 从, BoxId = b.BoxId });
        }

        /// <summary>
        /// Quantity of ProcPartId booked into (or, below zero, out of) an area as one record.
        /// </summary>
        int 入账(BoxModel b, string 库区, string 种类)
        {
            var p = 部件(b.ProcPartId);
            var f = new FinishModel { Worker = 作业(b), CreateTime = b.ProductTime };
            return 记账(new StockIOModel(f, p, b.Quantity, b.Quantity * p.Unit, 库区) { DataKind = 种类 });
        }
    }
}
