/*
 * Estimates raw-material purchase plans for the current orders. It fetches order totals and
 * yesterday's stock through g, gathers every part related to the ordered parts, and builds one
 * BomTaskProc for each process that outputs any of them. Each task gets a starting plan quantity
 * and is linked to its upstream and downstream processes. Then, starting from tasks with no
 * downstream process, g.填充前工程计划数量 pushes quantities back up the chain.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Newtonsoft.Json;
using punch.ClassLib;
using punch.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace punch.Razor.Pages.原料
{
    public partial class 采购测算原材料 : ComponentBase
    {
        [Inject] grClient g { get; set; }

        /// <summary>
        /// Keyed by the product kind; when two ordered parts share a kind, only the first is kept.
        /// </summary>
        Dictionary<string, (string cpid, int 订单, string[] 零件数组)>
            订单合计 = new Dictionary<string, (string cpid, int 订单, string[] 零件数组)>();

        (string cpid, int 订单, string[] 零件数组) c = ("", 0, new string[0]);
        string[] 相关工程 = new string[0];

        List<BomTaskProc> alltask = new List<BomTaskProc>();
        Dictionary<string, int> 昨日库存 = new Dictionary<string, int>();

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            Dictionary<string, int> order = await g.putAsync<Dictionary<string, int>>("订单合计");

            /// put订单合计的零件
            List<string> procList = new List<string>();
            List<string> 系统涉及零件 = new List<string>();
            List<string> 相关工程零件 = new List<string>();
            foreach (var kvp in order)
            {
                var 零件数组 = g.顶级部件(kvp.Key);
                /// 订单合计零件
                订单合计.TryAdd(g.server.parts[kvp.Key].ProductKind, (kvp.Key, kvp.Value, 零件数组));

                /// 零件的所有相关工程
                var temp = g.相关部件(kvp.Key);
                // Related parts of all orders are pooled here and de-duplicated once afterwards,
                // so a shared part is handled only once.
                相关工程零件.AddRange(temp);
            }

            /// 转换为一局的所有零件
            系统涉及零件.AddRange(相关工程零件.Distinct().ToArray());

            foreach (var 零件 in 系统涉及零件)
            {
                string[] outs = g.server.procs.Values.Where(p => p.PartOut.ContainsKey(零件)).Select(p => p.ProcId).ToArray();
                procList.AddRange(outs);
            }
            foreach (var ss in procList.Distinct().ToArray())
                alltask.Add(new BomTaskProc(g.server.procs[ss]));

            昨日库存 = await g.putAsync<Dictionary<string, int>>("昨日库存");

            foreach (BomTaskProc task in alltask)
            {
                // First is read before the count check, so every task needs at least one output;
                // only a single-output task whose output was ordered gets a nonzero start.
                string id = task.Out.First().Key;
                if (task.Out.Count == 1 && order.Keys.Contains(id))
                {
                    // The shortfall is order minus yesterday's stock, clamped at zero: order 120
                    // with stock 80 gives 40, and with stock 150 gives -30, so 0. 昨日库存 is indexed
                    // directly, so it must hold every such id.
                    int 差值 = order[id] - 昨日库存[id];
                    task.PlanQuantity = 差值 > 0 ? 差值 : 0;
                }
                else
                    task.PlanQuantity = 0;

                BomProcInfo temp = g.server.procs[task.ProcId];/// 找到本工艺

                List<string> 前工程 = new List<string>();
                // The search covers every server process, not only those in alltask, and a process
                // linked through two parts is listed twice.
                foreach (var input in temp.PartIn)
                    foreach (BomProcInfo upstream in g.server.procs.Values.Where(p => p.PartOut.ContainsKey(input.Key)).ToArray())
                        前工程.Add(upstream.ProcId);

                List<string> 后工程 = new List<string>();
                foreach (var output in temp.PartOut)
                    foreach (BomProcInfo downstream in g.server.procs.Values.Where(p => p.PartIn.ContainsKey(output.Key)).ToArray())
                        后工程.Add(downstream.ProcId);

                task.NextProc = 后工程.ToArray();
                task.ParentProc = 前工程.ToArray();
            }

            var 末工程 = alltask.Where(p => p.NextProc.Length == 0).ToArray();
            foreach (var task in 末工程)
            {
                // Each pass returns the tasks it filled, and only those with upstream processes go
                // on, so the loop walks back one level per pass until a pass fills nothing.
                var filled = g.填充前工程计划数量(末工程, alltask);
                while (filled.Length > 0)
                    filled = g.填充前工程计划数量(filled.Where(p => p.ParentProc.Length != 0).ToArray(), alltask);
            }
        }
    }
}
