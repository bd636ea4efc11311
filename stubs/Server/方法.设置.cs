// Stands in for the punch backend (not in the repo): setup of users, companies, machines, lines and
// storage areas, subcontractors, processes, parts and containers (server-methods.md table C).
using System.Collections;
using System.Text.Json;
using punch.ClassLib;
using QRCoder;

namespace punch.Server
{
    /// <summary>
    /// A company as 设置.数据库 reads it (the client's punch.Data.myInfo).
    /// </summary>
    public class myInfo
    {
        public string CorpId { get; set; } = "";
        public string CorpName { get; set; } = "";
        public string dbname { get; set; } = "";
        public string Migration { get; set; } = "";
    }

    public partial class 方法
    {
        #region 用户
        public UserInfo[] 用户列表() => 公司.表<UserInfo>().Values.OrderBy(p => p.UserId).ToArray();

        public int 增加或更新用户()
        {
            var m = 参数<UserInfo>();
            return string.IsNullOrEmpty(m?.UserId) ? 0 : 更新(m);
        }

        /// <summary>
        /// The user's phone goes back to the guest company.
        /// </summary>
        public int 删除用户()
        {
            if (!公司.表<UserInfo>().TryGetValue(参数<string>() ?? "", out var u)) return 0;
            if (!string.IsNullOrEmpty(u.DevieId)) 库.解绑(u.DevieId);
            return 删除<UserInfo>(u.UserId);
        }

        /// <summary>
        /// The password 用户设置 then shows.
        /// </summary>
        public int 重置密码()
        {
            if (!公司.表<UserInfo>().TryGetValue(参数<string>() ?? "", out var u)) return 0;
            u.PassWord = "11";
            return 更新(u);
        }

        /// <summary>
        /// PNG of the QR code of the text.
        /// </summary>
        public byte[] 二维码() => PngByteQRCodeHelper.GetQRCode(参数<string>() ?? "", QRCodeGenerator.ECCLevel.M, 10);
        #endregion

        #region 公司
        /// <summary>
        /// Every company the server keeps; its data is in the shape of the models this server was
        /// built with (Migration).
        /// </summary>
        public myInfo[] 公司列表() => 库.公司.Values.OrderBy(c => c.编号).Select(c => new myInfo
        {
            CorpId = c.编号,
            CorpName = c.名称,
            dbname = c.编号,
            Migration = typeof(BomPartModel).Assembly.GetName().Version.ToString(),
        }).ToArray();

        /// <summary>
        /// Renames the kept companies and adds the new ones.
        /// </summary>
        public int 保存公司列表()
        {
            var n = 0;
            foreach (var m in 参数<myInfo[]>().Where(p => !string.IsNullOrEmpty(p.CorpId)))
            {
                库.公司.GetOrAdd(m.CorpId, k => new 公司数据 { 编号 = k }).名称 = m.CorpName;
                n++;
            }
            保存();
            return n;
        }

        /// <summary>
        /// Not the guest company; the company's devices go back to it.
        /// </summary>
        public int 删除公司()
        {
            var id = 参数<myInfo>().CorpId ?? "";
            if (id == 数据.游客 || !库.公司.TryRemove(id, out _)) return 0;
            foreach (var d in 库.设备.Values.Where(d => d.浏览器 == id).ToArray()) 库.解绑(d.UserId);
            保存();
            return 1;
        }

        /// <summary>
        /// Writes every company's data again in the current models' shape.
        /// </summary>
        public myInfo[] 更新数据库()
        {
            保存();
            return 公司列表();
        }
        #endregion

        #region 机台
        public MachineModel[] 机台列表() => 公司.表<MachineModel>().Values.OrderBy(p => p.MachineId).ToArray();

        /// <summary>
        /// A new id of two digits or more (Group is its first two).
        /// </summary>
        public int 增加机台()
        {
            var m = 参数<MachineModel>();
            return m.MachineId < 10 || 公司.表<MachineModel>().ContainsKey(m.MachineId.ToString()) ? 0 : 更新(m);
        }

        public int 删除机台()
        {
            var id = 参数<int>().ToString();
            return 用过(id, [typeof(MachineModel)], "MachineId", "MachineIds", "ResourceIds", "Machine") ? 0 : 删除<MachineModel>(id);
        }

        public int setmachinefault()
        {
            var m = 参数<MachineFaultModel>();
            return 公司.表<MachineModel>().ContainsKey(m.MachineId.ToString()) ? 更新(m) : 0;
        }
        #endregion

        #region 库线、协力社
        public 协力社[] 协力社列表() => 公司.表<协力社>().Values.OrderBy(p => p.简称).ToArray();

        public int 增加协力社()
        {
            var m = 参数<协力社>();
            return string.IsNullOrWhiteSpace(m.简称) || 公司.表<协力社>().ContainsKey(m.简称) ? 0 : 更新(m);
        }

        /// <summary>
        /// Not while stock, boxes, moves or finish records are there.
        /// </summary>
        public int 删除协力社()
        {
            var id = 参数<string>() ?? "";
            return 用过(id, [typeof(协力社)], "LineKind", "Place", "TaskId", "库存") ? 0 : 删除<协力社>(id);
        }

        /// <summary>
        /// A new name ending in 库 (area) or 线 (line), last of its kind (X); X = 0 = refused.
        /// </summary>
        public LibraryModel 增加库线()
        {
            var m = 参数<LibraryModel>();
            var libs = 公司.表<LibraryModel>();
            if (m.Kind == 0 || m.Library.Length < 2 || libs.ContainsKey(m.Library))
            {
                m.X = 0;
                return m;
            }
            m.X = libs.Values.Where(p => p.Kind == m.Kind).Select(p => p.X).DefaultIfEmpty(0).Max() + 1;
            更新(m);
            return m;
        }

        /// <summary>
        /// Not while a part, process, machine, box, subcontractor, stock or record names it.
        /// </summary>
        public int 删除库线()
        {
            var id = 参数<string>() ?? "";
            return 用过(id, [typeof(LibraryModel)], "LibraryName", "LineKind", "Place", "库位", "生产线", "库存") ? 0 : 删除<LibraryModel>(id);
        }

        /// <summary>
        /// The new X of each line sent; lines not sent keep theirs.
        /// </summary>
        public int 库线更新排序()
        {
            var libs = 公司.表<LibraryModel>();
            var a = 参数<LibraryModel[]>().Where(p => libs.ContainsKey(p.Library)).Select(p =>
            {
                libs[p.Library].X = p.X;
                return libs[p.Library];
            }).ToArray();
            公司.最后更新时间 = DateTime.Now;
            推送("库线排序", a);
            保存();
            return a.Length;
        }

        /// <summary>
        /// Adds or replaces a line or area (LibSet sends X).
        /// </summary>
        public int CodeSet_libadd()
        {
            var m = 参数<LibraryModel>();
            return m.Kind == 0 ? 0 : 更新(m);
        }

        public int CodeSet_libdel() => 删除库线();
        #endregion

        #region 工程
        /// <summary>
        /// A process with outputs, on a kept line, of kept parts; its links and the chains are
        /// made again. Expand = refused.
        /// </summary>
        public BomProcInfo 保存工程()
        {
            var m = 参数<BomProcInfo>();
            m.Expand = m.PartOut.Count == 0 || !m.Allparts.All(公司.表<BomPartModel>().ContainsKey) || !公司.表<LibraryModel>().ContainsKey(m.LineKind ?? "");
            if (m.Expand) return m;
            m.BomId ??= m.ProcId;
            公司.表<BomProcInfo>()[m.ProcId] = m;
            关联工程(m);
            return m;
        }

        /// <summary>
        /// Not while a plan task or finish record names it.
        /// </summary>
        public int 删除工程()
        {
            var id = 参数<string>() ?? "";
            if (用过(id, [typeof(BomProcInfo), typeof(BomPartModel)], "ProcId")) return 0;
            var n = 删除<BomProcInfo>(id);
            if (n > 0) 关联工程();
            return n;
        }

        public BomTaskModel 工序查看() => 工序链(参数<string>() ?? "");

        public BomTaskModel getproductparts() => 工序查看();

        /// <summary>
        /// Makes the processes' and parts' links again from the processes (数据纠正 of 部件设置).
        /// </summary>
        public int 数据纠正() => 关联工程();

        /// <summary>
        /// The process that makes the part, and those before it, in process order.
        /// </summary>
        BomTaskModel 工序链(string partId)
        {
            var procs = 公司.表<BomProcInfo>().Values;
            var 链 = new List<BomProcInfo>();
            var 找 = new Queue<string>([partId]);
            while (找.TryDequeue(out var k))
                foreach (var p in procs.Where(p => p.PartOut.ContainsKey(k) && !链.Contains(p)).ToArray())
                {
                    链.Add(p);
                    foreach (var i in p.PartIn.Keys) 找.Enqueue(i);
                }
            return new BomTaskModel { ProcPartId = partId, Procs = 链.OrderBy(p => p.ProcIndex).Select(p => new BomTaskProc(p)).ToArray() };
        }

        /// <summary>
        /// Each process's Pre/Next (processes whose outputs it takes in / that take in its
        /// outputs) and ProcIndex (1 + that of the latest before it); each part's ProcId (the
        /// process making it) and NextProc (those taking it in); the BomTaskModel chain of each
        /// part that no process takes in. Saves what changed (and the saved process) and gives the
        /// number of records.
        /// </summary>
        int 关联工程(BomProcInfo 保存的 = null)
        {
            var procs = 公司.表<BomProcInfo>().Values.ToArray();
            bool 接(BomProcInfo a, BomProcInfo b) => a.PartOut.Keys.Intersect(b.PartIn.Keys).Any();
            int 序(BomProcInfo p, HashSet<string> 经过) => 经过.Add(p.ProcId) ? 1 + procs.Where(o => 接(o, p)).Select(o => 序(o, new(经过))).DefaultIfEmpty(0).Max() : 0;
            var n = 0;
            foreach (var p in procs)
                n += 改(p, p == 保存的, () =>
                {
                    p.Pre = procs.Where(o => 接(o, p)).Select(o => o.ProcId).ToArray();
                    p.Next = procs.Where(o => 接(p, o)).Select(o => o.ProcId).ToArray();
                    p.ProcIndex = 序(p, new());
                });
            foreach (var part in 公司.表<BomPartModel>().Values)
                n += 改(part, false, () =>
                {
                    part.ProcId = procs.FirstOrDefault(p => p.PartOut.ContainsKey(part.ProcPartId) || p.Scraps.Contains(part.ProcPartId))?.ProcId ?? "";
                    part.NextProc = procs.Where(p => p.PartIn.ContainsKey(part.ProcPartId) || p.Auxiliary.ContainsKey(part.ProcPartId)).Select(p => p.ProcId).ToArray();
                });
            var tasks = 公司.表<BomTaskModel>();
            var ends = procs.SelectMany(p => p.PartOut.Keys).Distinct().Where(k => !procs.Any(p => p.PartIn.ContainsKey(k))).ToArray();
            foreach (var k in tasks.Keys.Except(ends).ToArray()) n += 删除<BomTaskModel>(k);
            foreach (var t in ends.Select(工序链))
                if (!tasks.TryGetValue(t.ProcPartId, out var o) || JsonSerializer.Serialize(o, 数据.jo) != JsonSerializer.Serialize(t, 数据.jo)) n += 更新(t);
            return n;
        }

        /// <summary>
        /// Runs the change and saves the record if it changed it (or if asked to).
        /// </summary>
        int 改(object m, bool 保存, Action a)
        {
            var 旧 = JsonSerializer.Serialize(m, 数据.jo);
            a();
            return 保存 || 旧 != JsonSerializer.Serialize(m, 数据.jo) ? 更新(m) : 0;
        }
        #endregion

        #region 部件
        public 原材信息Model[] 原料信息() => 公司.表<原材信息Model>().Values.OrderBy(p => p.编号).ToArray();

        /// <summary>
        /// {k: part, v: areas}: the part (new, or kept as it is) is then kept in each area sent,
        /// one record per area, and a kept part leaves the areas not sent where it is unused. Gives the number
        /// of areas holding it; 0 = another record of that name is in its own area.
        /// </summary>
        public int 新增部件()
        {
            var m = 参数().GetProperty("k").Deserialize<BomPartModel>(数据.jo);
            var parts = 公司.表<BomPartModel>();
            var 新 = !parts.TryGetValue(m.ProcPartId, out var 旧);
            m = 旧 ?? m;
            var libs = 参数().GetProperty("v").Deserialize<string[]>(数据.jo).Append(m.LibraryName).Distinct().ToArray();
            var 同名 = parts.Values.Where(p => p.ProductKind == m.ProductKind && p.ProcPartId != m.ProcPartId).ToArray();
            if (同名.Any(p => p.LibraryName == m.LibraryName) || !libs.All(公司.表<LibraryModel>().ContainsKey)) return 0;
            if (新) 更新(新部件(m, m.LibraryName, m.ProcPartId));
            foreach (var lib in libs.Where(l => l != m.LibraryName && !同名.Any(p => p.LibraryName == l)))
                更新(新部件(m, lib, Guid.NewGuid().ToString("N")));
            foreach (var p in 同名.Where(p => !新 && !libs.Contains(p.LibraryName) && !部件用过(p)))
                删除<BomPartModel>(p.ProcPartId);
            return parts.Values.Count(p => p.ProductKind == m.ProductKind);
        }

        /// <summary>
        /// New customer, car kind and name for the part, and (unless Expand = 只修改当前库) for its
        /// records in the other areas; 0 if that name is already in one of their areas.
        /// </summary>
        public int 部件设置更改名称()
        {
            var m = 参数<BomPartModel>();
            var parts = 公司.表<BomPartModel>();
            if (!parts.TryGetValue(m.ProcPartId, out var 旧)) return 0;
            var 改的 = m.Expand ? new[] { 旧 } : parts.Values.Where(p => p.ProductKind == 旧.ProductKind).ToArray();
            if (parts.Values.Any(p => p.ProductKind == m.ProductKind && !改的.Contains(p) && 改的.Any(o => o.LibraryName == p.LibraryName))) return 0;
            foreach (var p in 改的)
            {
                p.CustomerId = m.CustomerId;
                p.CarKind = m.CarKind;
                p.PartName = m.PartName;
                更新(p);
            }
            return 改的.Length;
        }

        public int 部件设置更新部件() => 改部件("Unit", "原材信息编号", "PackQuantity", "Safe", "ProductNo", "BoxKind");

        public int 出库容器设置() => 改部件("ProductNo", "PackQuantity", "BoxKind");

        public int PartSet_setpartboxquantity() => 改部件("PackQuantity");

        /// <summary>
        /// Not while it has stock, or a process, box or record names it.
        /// </summary>
        public int 部件设置删除部件() => 公司.表<BomPartModel>().TryGetValue(参数<string>() ?? "", out var p) && !部件用过(p) ? 删除<BomPartModel>(p.ProcPartId) : 0;

        bool 部件用过(BomPartModel p) => p.Stock != 0 || p.库存.Count > 0 || 用过(p.ProcPartId, [typeof(BomPartModel)], "PartIn", "Auxiliary", "PartOut", "Scraps", "ProcPartId");

        /// <summary>
        /// A record of the part in another area, with no stock and no links yet.
        /// </summary>
        static BomPartModel 新部件(BomPartModel m, string lib, string id)
        {
            var p = JsonSerializer.Deserialize<BomPartModel>(JsonSerializer.Serialize(m, 数据.jo), 数据.jo);
            p.ProcPartId = id;
            p.LibraryName = lib;
            p.Stock = 0;
            p.库存 = new();
            p.ProcId = "";
            p.NextProc = [];
            p.Expand = false;
            return p;
        }

        /// <summary>
        /// Copies these fields of the part sent onto the kept one.
        /// </summary>
        int 改部件(params string[] 字段)
        {
            var m = 参数<BomPartModel>();
            if (!公司.表<BomPartModel>().TryGetValue(m.ProcPartId, out var p)) return 0;
            foreach (var f in 字段.Select(typeof(BomPartModel).GetProperty)) f.SetValue(p, f.GetValue(m));
            return 更新(p);
        }
        #endregion

        #region 分析测试
        /// <summary>
        /// The parts whose stock in an area differs from their boxes there.
        /// </summary>
        public string[] 产品库存合计对比() => 箱差().Select(d => d.p.ProcPartId).Distinct().ToArray();

        /// <summary>
        /// Books the difference of each such area (a 期初纠正 record) so the stock is that of the
        /// boxes; one row each: the difference, the area and the number of boxes.
        /// </summary>
        public 日报统计[] 期初纠正() => 箱差().ToArray().Select(d =>
        {
            记账(new StockIOModel { ProcPartId = d.p.ProcPartId, LineKind = d.库区, Quantity = d.差, Weight = d.差 * d.p.Unit, DataKind = "期初纠正", Worker = UserId });
            return new 日报统计 { date = DateTime.Today, ProcPartId = d.p.ProcPartId, quantity = d.差, item = d.箱数.ToString(), itemgroup = "期初纠正", LibraryName = d.库区 };
        }).ToArray();

        /// <summary>
        /// Counts each raw part's coils into it again; gives the number of parts that changed.
        /// </summary>
        public int 纠正原料重量()
        {
            var n = 0;
            foreach (var g in 公司.表<BomCoil>().Values.GroupBy(c => c.ProcPartId).Where(g => 公司.表<BomPartModel>().ContainsKey(g.Key)))
            {
                var p = 部件(g.Key);
                var 旧 = (p.Stock, p.Quantity);
                (p.Stock, p.Quantity) = (0, 0);
                foreach (var c in g) 原料计入(c, 1);
                if (旧 != (p.Stock, p.Quantity)) n++;
            }
            return n;
        }

        /// <summary>
        /// Per boxed part and area: boxes' total − stock, where not 0.
        /// </summary>
        IEnumerable<(BomPartModel p, string 库区, int 差, int 箱数)> 箱差() =>
            公司.表<BoxModel>().Values.GroupBy(b => b.ProcPartId).Where(g => 公司.表<BomPartModel>().ContainsKey(g.Key)).SelectMany(g =>
            {
                var p = 部件(g.Key);
                return g.Select(b => b.LineKind).Union(库存箱(p).Select(b => b.LineKind)).Select(k =>
                    (p, k, g.Where(b => b.LineKind == k).Sum(b => b.Quantity) - 库区数量(p, k), g.Count(b => b.LineKind == k)));
            }).Where(d => d.Item3 != 0);
        #endregion

        #region 计划
        /// <summary>
        /// A plan of a kept part, named after it.
        /// </summary>
        public int ProcSet_addplan()
        {
            var m = 参数<PlanModel>();
            if (!公司.表<BomPartModel>().TryGetValue(m.ProcPartId ?? "", out var p)) return 0;
            m.ProductKind ??= p.ProductKind;
            m.ProductNo ??= p.ProductNo;
            return 更新(m);
        }

        /// <summary>
        /// The stock of each kept part asked for.
        /// </summary>
        public Dictionary<string, int> PlanProc_stock() => (参数<string[]>() ?? []).Where(公司.表<BomPartModel>().ContainsKey).Distinct().ToDictionary(k => k, k => (int)公司.表<BomPartModel>()[k].Stock);
        #endregion

        /// <summary>
        /// Whether a record of a table other than these names the key under one of these
        /// properties (as its value, an item of its list or a key of its map).
        /// </summary>
        bool 用过(string key, Type[] 除外, params string[] 属性) =>
            公司.所有表.Where(t => !除外.Any(e => e.Name == t.Key)).SelectMany(t => t.Value.Values.Cast<object>())
                .Any(m => 属性.Select(p => m.GetType().GetProperty(p)?.GetValue(m)).Any(v => v switch
                {
                    null => false,
                    string s => s == key,
                    IDictionary d => d.Contains(key),
                    IEnumerable e => e.Cast<object>().Any(i => Convert.ToString(i) == key),
                    _ => Convert.ToString(v) == key,
                }));
    }
}
