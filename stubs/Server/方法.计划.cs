// Stands in for the punch backend (not in the repo): customer orders, plans, the scheduling board
// and the purchase estimate (server-methods.md table D). Orders are 客户计划订单 (品号 = ProcPartId);
// plans are PlanModel (Status "计算" when PlanOrder_setorder made them from the orders); a plan's
// tasks (PlanTaskModel, one per process of its part's BOM chain, PlanQuantity in strokes) wait in
// the pool (PlanId "AP") until dragdroptask puts them on a machine and day.
using System.Text.Json;
using punch.ClassLib;

namespace punch.Server
{
    public partial class 方法
    {
        IEnumerable<客户计划订单> 订单(DateTime 起) => 公司.表<客户计划订单>().Values.Where(o => o.交货日期.Date >= 起.Date && 公司.表<BomPartModel>().ContainsKey(o.品号 ?? ""));

        public 客户计划订单[] Plan_WeOrder() => 订单(DateTime.Today).OrderBy(o => o.交货日期).ToArray();

        /// <summary>
        /// The whole order list from today on, as the order grid sends it back.
        /// </summary>
        public int updateorder()
        {
            var t = 公司.表<客户计划订单>();
            var n = 0;
            foreach (var o in 订单(DateTime.Today)) n += t.TryRemove(o.OrderId, out _) ? 1 : 0;
            foreach (var o in 参数<List<客户计划订单>>() ?? []) { t[o.OrderId] = o; n++; }
            保存();
            return n;
        }

        /// <summary>
        /// The bulk grid: each part's order on each of its dates is replaced by the day and night
        /// quantities (boxes in 箱数 and 收容数, as the grid reads them).
        /// </summary>
        public int updatecolorder()
        {
            var t = 公司.表<客户计划订单>();
            var n = 0;
            foreach (var f in 参数<List<WeOrderForm>>() ?? [])
            {
                if (!公司.表<BomPartModel>().TryGetValue(f.部件 ?? "", out var p)) continue;
                for (var i = 0; i < f.日期.Length; i++, n++)
                {
                    foreach (var o in t.Values.Where(o => o.品号 == p.ProcPartId && o.交货日期.Date == f.日期[i].Date)) t.TryRemove(o.OrderId, out _);
                    if (f.白班订单[i] + f.夜班订单[i] <= 0) continue;
                    var m = new 客户计划订单 { 品号 = p.ProcPartId, 交货日期 = f.日期[i].Date, 月订单日期 = f.日期[i].Date, 周订单日期 = f.日期[i].Date, 客户 = p.CustomerId, 车型 = p.CarKind, 零件号 = p.PartName, 订单白班数量 = f.白班订单[i], 订单夜班数量 = f.夜班订单[i], 箱数 = f.白班箱数[i], 收容数 = f.夜班箱数[i] };
                    t[m.OrderId] = m;
                }
            }
            保存();
            return n;
        }

        /// <summary>
        /// {customer ("" = all), date}: the orders from that day on.
        /// </summary>
        public 客户计划订单[] Plan_CuOrder()
        {
            var c = 参数("customer");
            return 订单(DateTime.Parse(参数("date"))).Where(o => c == "" || o.客户 == c).OrderBy(o => o.交货日期).ToArray();
        }

        public DateTime 最后订单日() => 订单(DateTime.Today).Select(o => o.交货日期.Date).Append(DateTime.Today).Max();

        public DateTime PlanOrder_lastdate() => 最后订单日();

        /// <summary>
        /// Per ordered part, from the given day to the last order day: 数量 ordered, Plan planned and
        /// 结存 the running balance from its stock.
        /// </summary>
        public PlanOrderModel[] 计划列表() => 订单计划(参数<DateTime>());

        public PlanOrderModel[] getPlanOrder() => 计划列表();

        public PlanOrderModel PlanEfficiency_plans() => 订单计划(DateTime.Today, 参数<string>()).FirstOrDefault();

        PlanOrderModel[] 订单计划(DateTime 起, string 部件号 = null)
        {
            var days = Enumerable.Range(0, Math.Max(0, (最后订单日() - 起.Date).Days + 1)).Select(i => 起.Date.AddDays(i)).ToArray();
            var plans = 公司.表<PlanModel>().Values;
            return 订单(起).Where(o => 部件号 == null || o.品号 == 部件号).GroupBy(o => o.品号).OrderBy(g => g.Key).Select(g =>
            {
                var p = 部件(g.Key);
                var m = new PlanOrderModel
                {
                    ProcPartId = p.ProcPartId, 零件号 = p.PartName, 客户 = p.CustomerId, 库存 = (int)p.Stock, days = days,
                    数量 = days.Select(d => g.Where(o => o.交货日期.Date == d).Sum(o => o.订单数量)).ToArray(),
                    Plan = days.Select(d => plans.Where(l => l.ProcPartId == p.ProcPartId && l.PlanDate.Date == d).Sum(l => l.PlanQuantity)).ToArray(),
                };
                var b = m.库存;
                m.结存 = days.Select((d, i) => b += m.Plan[i] - m.数量[i]).ToArray();
                return m;
            }).ToArray();
        }

        /// <summary>
        /// Plans anew from the orders: the calculated plans go, then each day a part's balance
        /// falls below 0 gets a plan ("计算") for the shortfall.
        /// </summary>
        public int PlanOrder_setorder()
        {
            PlanOrder_delcalc();
            var n = 0;
            foreach (var m in 订单计划(DateTime.Today))
                for (int i = 0, b = m.库存; i < m.days.Length; i++)
                    if ((b += m.Plan[i] - m.数量[i]) < 0)
                    {
                        var p = 部件(m.ProcPartId);
                        n += 更新(new PlanModel { ProcPartId = p.ProcPartId, ProductKind = p.ProductKind, ProductNo = p.ProductNo, LineKind = 公司.表<BomProcInfo>().Values.FirstOrDefault(x => x.PartOut.ContainsKey(p.ProcPartId))?.LineKind, PlanDate = m.days[i], StartDate = m.days[i], EndDate = m.days[i], DeliveryDate = m.days[i], PlanQuantity = -b, Status = "计算" });
                        b = 0;
                    }
            return n;
        }

        public int PlanOrder_delcalc() => 公司.表<PlanModel>().Values.Where(p => p.Status == "计算").ToArray().Sum(p => 删除<PlanModel>(p.PlanId));

        /// <summary>
        /// ProcId → strokes to make the pieces needed of each part, by the BOM: the process that
        /// outputs the part runs need ÷ its output (rounded up); each process before one, as
        /// grClient.填充前工程计划数量: plan × in ÷ out − that part's stock, the largest need kept.
        /// Each need is worked out in turn and the strokes summed; a part's stock (余: what its own
        /// orders and the needs before left of it, shared by the caller's calls) goes to the first
        /// needs that take it.
        /// </summary>
        Dictionary<string, int> 工程计划(IEnumerable<(string 部件, int 数量)> 需求, Dictionary<string, int> 余 = null)
        {
            var procs = 公司.表<BomProcInfo>().Values.ToArray();
            var r = new Dictionary<string, int>();
            var (用, 总) = (new Dictionary<string, int>(), new Dictionary<string, int>());
            余 ??= [];
            void 排(BomProcInfo b, int q)
            {
                if (q <= r.GetValueOrDefault(b.ProcId)) return;
                r[b.ProcId] = q;
                foreach (var i in b.PartIn)
                    foreach (var a in procs.Where(p => p.PartOut.ContainsKey(i.Key)))
                    {
                        用[i.Key] = Math.Max(用.GetValueOrDefault(i.Key), q * i.Value / a.PartOut[i.Key]);
                        排(a, q * i.Value / a.PartOut[i.Key] - 余.GetValueOrDefault(i.Key, (int)部件(i.Key).Stock));
                    }
            }
            foreach (var (部件号, n) in 需求)
            {
                (r, 用) = ([], []);
                foreach (var b in procs.Where(p => p.PartOut.ContainsKey(部件号)).Take(1))
                    排(b, (n + b.PartOut[部件号] - 1) / b.PartOut[部件号]);
                foreach (var (k, u) in 用) 余[k] = Math.Max(0, 余.GetValueOrDefault(k, (int)部件(k).Stock) - u);
                foreach (var (k, q) in r) 总[k] = 总.GetValueOrDefault(k) + q;
            }
            return 总;
        }

        /// <summary>
        /// A plan's tasks into the pool.
        /// </summary>
        int 排产(PlanModel plan, Dictionary<string, int> 余 = null)
        {
            var n = 0;
            foreach (var (procId, q) in 工程计划([(plan.ProcPartId, plan.PlanQuantity)], 余))
            {
                var proc = 公司.表<BomProcInfo>()[procId];
                var p = 部件(proc.PartOut.First().Key);
                n += 更新(new PlanTaskModel(proc, plan) { PlanId = "AP", PlanQuantity = q, ProcPartId = p.ProcPartId, ProductKind = p.ProductKind, ProductNo = p.ProductNo, ResourceIds = [] });
            }
            return n;
        }

        /// <summary>
        /// {数量, 部件}: a plan of today for the part, its tasks into the pool.
        /// </summary>
        public int addplanfree()
        {
            if (!公司.表<BomPartModel>().TryGetValue(参数("部件"), out var p) || !int.TryParse(参数("数量"), out var q) || q <= 0) return 0;
            var plan = new PlanModel { ProcPartId = p.ProcPartId, ProductKind = p.ProductKind, ProductNo = p.ProductNo, PlanDate = DateTime.Today, StartDate = DateTime.Today, EndDate = DateTime.Today, PlanQuantity = q };
            更新(plan);
            return 排产(plan);
        }

        /// <summary>
        /// The calculated plans' tasks into the pool; answers the pool of the line.
        /// </summary>
        public PlanTaskModel[] autoaddplan()
        {
            var 余 = 订单计划(DateTime.Today).ToDictionary(m => m.ProcPartId, m => Math.Max(0, m.结存.Min()));
            foreach (var plan in 公司.表<PlanModel>().Values.Where(p => p.Status == "计算").OrderBy(p => p.PlanDate).ToArray())
            {
                排产(plan, 余);
                plan.Status = "计划";
                更新(plan);
            }
            var line = 参数<string>();
            return 公司.表<PlanTaskModel>().Values.Where(t => t.PlanId == "AP" && t.LineKind == line).ToArray();
        }

        /// <summary>
        /// {table: first day, key: line}: the pool and every task from that day on.
        /// </summary>
        public PlanTaskModel[] 全部作业计划()
        {
            var d = DateTime.Parse(参数("table"));
            return 公司.表<PlanTaskModel>().Values.Where(t => t.PlanId == "AP" || t.EndTime >= d.Date).OrderBy(t => t.EndTime).ToArray();
        }

        /// <summary>
        /// The pool's tasks per line.
        /// </summary>
        public Dictionary<string, int> 未排产计划数量() => 公司.表<PlanTaskModel>().Values.Where(t => t.PlanId == "AP" && t.PlanQuantity != 0)
            .GroupBy(t => t.LineKind ?? "").ToDictionary(g => g.Key, g => g.Count());

        /// <summary>
        /// A task onto a machine and day (its PlanId becomes the day), or back to the pool when no
        /// machine is given; a smaller PlanQuantity splits that much off into a new task. The coils
        /// of 捆包号 become the task's.
        /// </summary>
        public int dragdroptask()
        {
            var s = 参数<PlanTaskSplit>();
            if (!公司.表<PlanTaskModel>().TryGetValue(s.TaskId ?? "", out var t)) return 0;
            if (s.机台 == null || s.机台.Length == 0)
            {
                t.PlanId = "AP";
                t.ResourceIds = [];
                return 更新(t);
            }
            if (s.PlanQuantity > 0 && s.PlanQuantity < t.PlanQuantity)
            {
                t.PlanQuantity -= s.PlanQuantity;
                更新(t);
                t = JsonSerializer.Deserialize<PlanTaskModel>(JsonSerializer.Serialize(t, 数据.jo), 数据.jo);
                t.TaskId = Guid.NewGuid().ToString("N");
                t.PlanQuantity = s.PlanQuantity;
            }
            t.PlanId = s.EndTime.ToString("yyyyMMdd");
            t.ResourceIds = s.机台.Select(int.Parse).ToArray();
            t.EndTime = t.PlanStart = t.StartTime = s.EndTime;
            t.附加 = s.附加;
            t.POrder = s.优先序;
            t.目标达成 = s.目标达成;
            if (s.Efficiency > 0) t.Efficiency = s.Efficiency;
            foreach (var c in 公司.表<BomCoil>().Values)
                if (c.TaskId == t.TaskId || (s.捆包号 ?? []).Contains(c.PackNo)) c.TaskId = (s.捆包号 ?? []).Contains(c.PackNo) ? t.TaskId : "";
            t.coils = 公司.表<BomCoil>().Values.Where(c => c.TaskId == t.TaskId).ToArray();
            return 更新(t);
        }

        public BomCoil[] PlanEfficiency_coilselected() => PlanTasks_coilselected();

        public BomCoil[] PlanTasks_coilselected()
        {
            var id = 参数<string>();
            return 公司.表<BomCoil>().Values.Where(c => c.TaskId == id).ToArray();
        }

        public double 当天期初() => 期初(部件(参数<string>()), DateTime.Today);

        /// <summary>
        /// What finish records brought into the part's own area today.
        /// </summary>
        public double 当天加工()
        {
            var p = 部件(参数<string>());
            return 公司.表<StockIOModel>().Values.Where(io => io.DataKind == "加工入库" && io.Time >= DateTime.Today).Sum(io => 本区变动(io, p));
        }

        public int Plan_setworker()
        {
            var m = 参数<PlanTaskModel>();
            if (!公司.表<PlanTaskModel>().TryGetValue(m.TaskId ?? "", out var t)) return 0;
            t.Workers = m.Workers ?? new();
            return 更新(t);
        }

        /// <summary>
        /// Coils in stock of the part not yet given to a task.
        /// </summary>
        public BomCoil[] 排产可用原料()
        {
            var id = 参数<string>();
            return 公司.表<BomCoil>().Values.Where(c => c.ProcPartId == id && c.Remaining > 0 && string.IsNullOrEmpty(c.TaskId)).OrderBy(c => c.InTime).ToArray();
        }

        /// <summary>
        /// Ordered quantity per part from today on.
        /// </summary>
        public Dictionary<string, int> 订单合计() => 订单(DateTime.Today).GroupBy(o => o.品号).ToDictionary(g => g.Key, g => g.Sum(o => o.订单数量));

        /// <summary>
        /// Every part's own-area stock at the start of today.
        /// </summary>
        public Dictionary<string, int> 昨日库存() => 公司.表<BomPartModel>().Values.ToDictionary(p => p.ProcPartId, p => (int)期初(p, DateTime.Today));

        /// <summary>
        /// The five heaviest finished products in stock with no order (kg).
        /// </summary>
        public Dictionary<string, int> 无订单库存()
        {
            var o = 订单合计();
            return 公司.表<BomPartModel>().Values.Where(p => p.LibraryName == "完成品库" && p.Stock > 0 && !o.ContainsKey(p.ProcPartId))
                .OrderByDescending(p => p.Stock * p.Unit).Take(5).ToDictionary(p => p.ProcPartId, p => (int)(p.Stock * p.Unit));
        }

        /// <summary>
        /// The five coils in stock longest.
        /// </summary>
        public BomCoil[] 采购测算长期原料() => 公司.表<BomCoil>().Values.Where(c => c.Remaining > 0).OrderBy(c => c.InTime).Take(5).ToArray();

        /// <summary>
        /// The strokes each process must run for the orders beyond stock.
        /// </summary>
        Dictionary<string, int> 订单工程计划() => 工程计划(订单合计().Select(o => (o.Key, o.Value - (int)部件(o.Key).Stock)), 订单合计().ToDictionary(o => o.Key, o => Math.Max(0, (int)部件(o.Key).Stock - o.Value)));

        /// <summary>
        /// First processes whose raw material (their first input, which no process makes) runs
        /// short of the orders: PlanQuantity is the shortfall (the material's stock, 余, goes to the
        /// first processes that take it).
        /// </summary>
        public BomTaskProc[] 采购测算采购警告()
        {
            var procs = 公司.表<BomProcInfo>();
            var 余 = new Dictionary<string, int>();
            return 订单工程计划().Select(r => (p: procs[r.Key], q: r.Value)).Where(r => r.p.PartIn.Count > 0 && !procs.Values.Any(a => a.PartOut.ContainsKey(r.p.PartIn.First().Key)))
                .Select(r =>
                {
                    var (料, 需) = (r.p.PartIn.First().Key, r.q * r.p.PartIn.First().Value);
                    var 有 = 余.GetValueOrDefault(料, (int)部件(料).Stock);
                    余[料] = Math.Max(0, 有 - 需);
                    return new BomTaskProc(r.p) { PlanQuantity = 需 - 有 };
                })
                .Where(r => r.PlanQuantity > 0).ToArray();
        }

        /// <summary>
        /// Aux material the orders need beyond stock: "全部" every aux part with its need, else only
        /// those whose stock falls short.
        /// </summary>
        public Dictionary<string, int> 采购测算辅料()
        {
            var r = 订单工程计划();
            var procs = 公司.表<BomProcInfo>().Values;
            var 需 = procs.SelectMany(p => p.Auxiliary).GroupBy(a => a.Key).ToDictionary(g => g.Key, g => procs.Where(p => p.Auxiliary.ContainsKey(g.Key)).Sum(p => r.GetValueOrDefault(p.ProcId) * p.Auxiliary[g.Key]));
            return 参数<string>() == "全部" ? 需 : 需.Where(a => a.Value > 部件(a.Key).Stock).ToDictionary();
        }

        /// <summary>
        /// Finished parts in stock: 库存时间 the day of their oldest lot in stock (label or box),
        /// 出库峰值 and 出库月均 their largest and average monthly sales (销售出库).
        /// </summary>
        public Dictionary<string, byte[]> 长期产品()
        {
            var 批 = 公司.表<产品Model>().Values.Where(l => l.数量 > 0).Select(l => (l.品号, 日 : l.生产日期))
                .Concat(公司.表<BoxModel>().Values.Where(b => b.Quantity > 0).Select(b => (品号 : b.ProcPartId, 日 : b.ProductTime)));
            var 月 = 公司.表<StockIOModel>().Values.Where(io => io.DataKind == "销售出库").GroupBy(io => io.ProcPartId)
                .ToDictionary(g => g.Key, g => g.GroupBy(io => (io.Time.Year, io.Time.Month)).Select(m => m.Sum(io => Math.Abs(io.Quantity))).ToArray());
            return new()
            {
                ["库存时间"] = JsonSerializer.SerializeToUtf8Bytes(批.Where(l => 公司.表<BomPartModel>().TryGetValue(l.品号 ?? "", out var p) && p.Stock > 0).GroupBy(l => l.品号).ToDictionary(g => g.Key, g => g.Min(l => l.日)), 数据.jo),
                ["出库峰值"] = JsonSerializer.SerializeToUtf8Bytes(月.ToDictionary(m => m.Key, m => m.Value.Max()), 数据.jo),
                ["出库月均"] = JsonSerializer.SerializeToUtf8Bytes(月.ToDictionary(m => m.Key, m => (int)m.Value.Average()), 数据.jo),
            };
        }
    }
}
