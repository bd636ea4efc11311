// Stands in for the punch backend (not in the repo): recording finished work, its labels and the
// containers (server-methods.md table F). A finish record changes stock by the rules of
// 方法.库存.cs. A label (产品Model) is numbered after the record it is made for ("{FinishId or
// TaskId}-001", ...), so the labels of a record are found by that prefix; a label put into a box
// (BoxModel, numbered BX0001, ...) adds its part, area and quantity to the box.
using System.Text.Json;
using punch.ClassLib;

namespace punch.Server
{
    public partial class 方法
    {
        /// <summary>
        /// The scheduled tasks of the filter's line on its day (CreateTime).
        /// </summary>
        PlanTaskModel[] 线日作业(FinishModel f) => 公司.表<PlanTaskModel>().Values
            .Where(t => t.PlanId != "AP" && t.LineKind == f.LineKind && t.EndTime.Date == f.CreateTime.Date).OrderBy(t => t.POrder).ToArray();

        public PlanTaskModel[] PlanFinish_tasks() => 线日作业(参数<FinishModel>());

        public PlanTaskModel[] 产品入库待完工() => 线日作业(参数<FinishModel>()).Where(t => t.FinishQuantity < t.PlanQuantity).ToArray();

        /// <summary>
        /// Task → coil → input pieces the day's finish records took from that coil.
        /// </summary>
        public Dictionary<string, Dictionary<string, int>> 产品入库已完成卷()
        {
            var d = 参数<DateTime>().Date;
            var procs = 公司.表<BomProcInfo>();
            return 公司.表<FinishModel>().Values.Where(f => f.CreateTime.Date == d && 公司.表<PlanTaskModel>().ContainsKey(f.TaskId ?? "") && procs.ContainsKey(f.ProcId ?? ""))
                .SelectMany(f => f.BoxIn.Where(公司.表<BomCoil>().ContainsKey).Select(c => (f, c))).GroupBy(x => x.f.TaskId)
                .ToDictionary(g => g.Key, g => g.GroupBy(x => x.c).ToDictionary(x => x.Key, x => x.Sum(y => y.f.Quantity * procs[y.f.ProcId].PartIn.Values.Sum())));
        }

        public FinishModel[] taskfinish()
        {
            var id = 参数<string>();
            return 公司.表<FinishModel>().Values.Where(f => f.TaskId == id).OrderBy(f => f.CreateTime).ToArray();
        }

        public int PlanMaster_taskfinish() => 完工入账(参数<FinishModel>());

        public int FinishList_delfinish() => 完工删除(参数<string>());

        /// <summary>
        /// The task's coils and the coils in stock of its process's inputs.
        /// </summary>
        public BomCoil[] MFinish_coilselected()
        {
            var id = 参数<string>();
            var 入 = 公司.表<PlanTaskModel>().TryGetValue(id ?? "", out var t) && 公司.表<BomProcInfo>().TryGetValue(t.ProcId ?? "", out var proc) ? proc.PartIn.Keys.ToArray() : [];
            return 公司.表<BomCoil>().Values.Where(c => c.TaskId == id || (c.Remaining > 0 && 入.Contains(c.ProcPartId))).OrderBy(c => c.InTime).ToArray();
        }

        /// <summary>
        /// The labels of the process's input parts.
        /// </summary>
        public 产品Model[] MFinish_productlist()
        {
            var 入 = 公司.表<BomProcInfo>().TryGetValue(参数<string>() ?? "", out var proc) ? proc.PartIn.Keys.ToArray() : [];
            return 带照片(公司.表<产品Model>().Values.Where(l => 入.Contains(l.品号)).OrderBy(l => l.生产日期));
        }

        /// <summary>
        /// [TaskId, packnos]: the task's labels made from those coils.
        /// </summary>
        public 产品Model[] Mfinish_lables()
        {
            var a = 参数<string[]>() ?? [];
            return 带照片(标签(a.FirstOrDefault() ?? "").Where(l => l.捆包号 == (a.ElementAtOrDefault(1) ?? "")));
        }

        public int Mfinish_addlabel()
        {
            var e = 参数<添加标签>();
            if (e.数量 <= 0 || !公司.表<BomPartModel>().TryGetValue(e.ProcPartId ?? "", out var p)) return 0;
            新标签(e.taskid, p, e.数量, e.库位 == "正品库" ? p.LibraryName : e.库位, e.箱号, e.PackNo, DateTime.Today, "");
            return 1;
        }

        public int Mfinish_dellable() => 删标签(参数<string>());

        /// <summary>
        /// An unplanned booking (全检线, or a subcontractor's receipt with TaskId = its 简称): kept
        /// and booked; answers the record (Quantity 0 = not booked).
        /// </summary>
        public FinishModel 无计划加工入库()
        {
            var f = 参数<FinishModel>();
            if (f.Quantity > 0) 完工入账(f);
            return f;
        }

        /// <summary>
        /// {line, date}: the unplanned bookings of the line that day.
        /// </summary>
        public FinishModel[] 无计划加工入库清单()
        {
            var (line, d) = (参数("line"), DateTime.Parse(参数("date")).Date);
            return 公司.表<FinishModel>().Values.Where(f => f.LineKind == line && f.CreateTime.Date == d && !公司.表<PlanTaskModel>().ContainsKey(f.TaskId ?? "")).OrderBy(f => f.CreateTime).ToArray();
        }

        public int 无计划加工删除() => 完工删除(参数<string>());

        IEnumerable<产品Model> 标签(string 前缀) => 公司.表<产品Model>().Values.Where(l => l.编号.StartsWith(前缀 + "-")).OrderBy(l => l.编号);

        /// <summary>
        /// The next free number after the prefix among the keys.
        /// </summary>
        static int 下一号(IEnumerable<string> keys, string 前缀) => keys.Where(k => k.StartsWith(前缀)).Select(k => int.TryParse(k[前缀.Length..], out var i) ? i : 0).DefaultIfEmpty().Max() + 1;

        产品Model 新标签(string 前缀, BomPartModel p, int 数量, string 位置, string 箱号, string[] 原料, DateTime 日期, string 作业)
        {
            var l = new 产品Model
            {
                编号 = $"{前缀}-{下一号(公司.表<产品Model>().Keys, 前缀 + "-"):000}", 品号 = p.ProcPartId, 数量 = 数量, 位置 = 位置, 箱号 = 箱号 ?? "", 原料 = 原料 ?? [], 捆包号 = string.Join(",", 原料 ?? []),
                容器类型 = p.BoxKind, 容纳数 = p.PackQuantity, 客户品号 = p.ProductNo, 生产日期 = 日期.Date, 作业 = 作业, 品名 = p.PartName, 客户 = p.CustomerId, 车型 = p.CarKind,
            };
            if (公司.表<BoxModel>().TryGetValue(l.箱号, out var b))
                (b.ProcPartId, b.LineKind, b.Quantity, b.ProductTime) = (p.ProcPartId, 位置, b.Quantity + 数量, l.生产日期);
            更新(l);
            return l;
        }

        int 删标签(string 编号)
        {
            if (!公司.表<产品Model>().TryGetValue(编号 ?? "", out var l)) return 0;
            if (公司.表<BoxModel>().TryGetValue(l.箱号 ?? "", out var b)) b.Quantity -= l.数量;
            return 删除<产品Model>(编号);
        }

        /// <summary>
        /// Labels for what of a finish record's outputs no label of it holds yet (only the part and
        /// area given): the good output in labels of BoxQuantity (else the part's PackQuantity)
        /// each, 打磨库, 不良品库 and 废弃库 one label each.
        /// </summary>
        int 完工标签(FinishModel f, string 部件号 = null, string 库区 = null)
        {
            var n = 0;
            foreach (var o in f.Finishes.Where(o => 部件号 == null || o.ProcPartId == 部件号))
            {
                var p = 部件(o.ProcPartId);
                foreach (var (lib, q) in new[] { (p.LibraryName, o.OutQuantity), ("打磨库", o.Polish), ("不良品库", o.Defective), ("废弃库", o.Waste) })
                {
                    if (库区 != null && lib != 库区) continue;
                    var 余 = q - 标签(f.FinishId).Where(l => l.品号 == p.ProcPartId && l.位置 == lib).Sum(l => l.数量);
                    var 每 = 库区 == null && lib == p.LibraryName ? (f.BoxQuantity > 0 ? f.BoxQuantity : p.PackQuantity > 0 ? p.PackQuantity : 余) : 余;
                    for (; 余 > 0; 余 -= 每, n++) 新标签(f.FinishId, p, Math.Min(每, 余), lib, "", f.BoxIn, f.CreateTime, f.Worker);
                }
            }
            return n;
        }

        public 产品Model[] 产品入库标签组件获取标签列表() => 带照片(标签(参数<string>()));

        public int 产品入库标签组件生成标签() => 完工标签(参数<FinishModel>());

        /// <summary>
        /// {partid, lib, finish}: one label for the rest of that part in that area.
        /// </summary>
        public int 产品入库标签组件生成单个标签() => 完工标签(参数().GetProperty("finish").Deserialize<FinishModel>(数据.jo), 参数("partid"), 参数("lib"));

        /// <summary>
        /// The text rows of a product label, as JSON: customer and car, part, quantity and box,
        /// area, label 编号, production day.
        /// </summary>
        public string 产品入库标签标签内容()
        {
            var m = 参数<产品Model>();
            var l = 公司.表<产品Model>().GetValueOrDefault(m.编号 ?? "") ?? m;
            var p = 公司.表<BomPartModel>().GetValueOrDefault(l.品号 ?? "") ?? new BomPartModel { ProcPartId = l.品号 };
            return JsonSerializer.Serialize(new[] { $"{p.CustomerId} {p.CarKind}", $"{p.ProcPartId} {p.PartName}", $"数量:{l.数量} 箱号:{l.箱号}", $"库位:{l.位置}", $"编号:{l.编号}", $"生产日期:{l.生产日期:yyyy-MM-dd}" }, 数据.jo);
        }

        public int 产品入库标签删除标签() => 删标签(参数<string>());

        /// <summary>
        /// Object-store prefixes ("lots/{corp}/{编号}/"), answered by the label's 编号 → the keys of
        /// their photos.
        /// </summary>
        public Dictionary<string, string[]> 产品入库标签图片文件名() => (参数<string[]>() ?? []).Distinct().ToDictionary(k => Path.GetFileName(k.TrimEnd('/')), 照片);

        /// <summary>
        /// The keys of the photos (*.png) under an object-store prefix, read from the object-store
        /// stand-in's folder (PUNCH_COS_DIR, as stubs/COSXML keeps it).
        /// </summary>
        static string[] 照片(string k)
        {
            var 根 = Environment.GetEnvironmentVariable("PUNCH_COS_DIR") ?? Path.Combine(Path.GetTempPath(), "punch-cos");
            var 桶 = Directory.Exists(根) ? Directory.GetDirectories(根) : [];
            return 桶.Select(b => Path.Combine(b, k)).Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.png").Select(f => k + Path.GetFileName(f))).ToArray();
        }

        /// <summary>
        /// The labels, each with the keys of its photos (lots/{corp}/{编号}/).
        /// </summary>
        产品Model[] 带照片(IEnumerable<产品Model> ls) => ls.Select(l => { l.photos = 照片($"lots/{CorpId}/{l.编号}/"); return l; }).ToArray();

        public int finishlabelscreate() => 产品入库标签组件生成标签();

        public 产品Model[] finishlabelsget() => 产品入库标签组件获取标签列表();

        public int finishlabelsdel() => 产品入库标签删除标签();

        /// <summary>
        /// A new container of the kind, numbered BX0001, BX0002, ...
        /// </summary>
        public BoxModel 生成箱号()
        {
            var b = new BoxModel { BoxId = $"BX{下一号(公司.表<BoxModel>().Keys, "BX"):0000}", BoxKind = 参数<string>() ?? "" };
            更新(b);
            return b;
        }

        public BoxModel createbox() => 生成箱号();

        public BoxModel 周转箱信息() => 公司.表<BoxModel>().GetValueOrDefault(参数<string>() ?? "");

        /// <summary>
        /// [FinishId of a move, printer]: the label of what the move brought in (made once, its 编号
        /// kept as the move's BoxId).
        /// </summary>
        public string movelabel()
        {
            var id = (参数<string[]>() ?? []).FirstOrDefault() ?? "";
            var io = 公司.表<StockIOModel>().Values.Where(r => r.FinishId == id).OrderByDescending(r => r.Quantity).FirstOrDefault();
            if (io == null) return "";
            if (公司.表<产品Model>().ContainsKey(io.BoxId ?? "")) return io.BoxId;
            var 移 = io.DataKind == "移库";
            var l = 新标签(id, 部件(移 && !string.IsNullOrEmpty(io.TaskId) ? io.TaskId : io.ProcPartId), Math.Abs(io.Quantity), 移 ? io.Place : io.LineKind, "", [], io.Time, io.Worker);
            io.BoxId = l.编号;
            保存();
            return l.编号;
        }
    }
}
