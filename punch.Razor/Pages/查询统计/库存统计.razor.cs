/*
 * Builds inventory statistics for three tabs: products, raw materials and auxiliary materials.
 * Selecting a tab calls tabchanged. For products and auxiliary materials, it fetches stock rows
 * through grClient, adds part details from the cached g.server.parts, and passes the rows to a
 * JavaScript grid on #realstock. The raw material tab uses only cached parts and processes. It
 * rebuilds three fields that total sheet stock per raw material and link semi-finished parts back
 * to their raw materials.
 */
using BootstrapBlazor.Components;
using punch.Data;
using punch.ClassLib;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace punch.Razor.Pages.查询统计
{
    public partial class 库存统计
    {
        [Inject]
        private grClient g { get; set; }
        /// <summary>
        /// 原料，产品
        /// </summary>
        string mff = "";
        string pff = "";
        string tab = "";
        /// <summary>
        /// These are the exact strings tabchanged switches on; any other value only updates tab.
        /// </summary>
        string[] tabs = new string[] { "产品", "原料", "辅料" };
        /// <summary>
        /// Sheet stock totalled per raw material part id, keyed by the first input of the top-level
        /// process, so several sheet parts can add into one key.
        /// </summary>
        Dictionary<string, int> 料片库存 = new Dictionary<string, int>();
        /// <summary>
        /// Maps a semi-finished output part id to its raw material part id; the first mapping found
        /// is kept.
        /// </summary>
        Dictionary<string, string> 半成品原料 = new Dictionary<string, string>();
        List<原料统计> mlist = new List<原料统计>();

        /// <summary>
        /// One entry per process with more than one input; tabchanged sets only 半成品, 原料部件 and 原料,
        /// leaving the numeric properties at zero.
        /// </summary>
        class 原料统计
        {
            public double 重量 { get; set; }
            public double 单重 { get; set; }
            /// <summary>
            /// 单重/半成品的总重
            /// </summary>
            public int 可产出 { get; set; }
            /// <summary>
            /// 原料通过工程可产生的半成品
            /// </summary>
            public BomProcInfo 半成品 { get; set; }
            /// <summary>
            /// 一个部件对应的多个原料部件
            /// </summary>
            public HashSet<string> 原料部件 { get; set; } = new HashSet<string>();
            public BomProcInfo[] 原料 { get; set; } = new BomProcInfo[0];
        }
        private async Task tabchanged(string e)
        {
            try
            {
                // Set before any await, so the tab is recorded even if a fetch below fails.
                tab = e;
                switch (e)
                {
                    case "辅料":
                        {
                            var res = await g.putAsync<BoxModel[]>("辅料在库统计");
                            var parts = new List<BomPartModel>();
                            // Rows whose ProcPartId is not among the cached parts are dropped.
                            foreach (var item in res)
                            {
                                if (g.server.parts.ContainsKey(item.ProcPartId))
                                {
                                    var m = new BomPartModel();
                                    var n = g.server.parts[item.ProcPartId];
                                    m.CustomerId = n.CustomerId;
                                    m.CarKind = n.CarKind;
                                    m.PartName = n.PartName;
                                    m.LibraryName = item.LineKind == "仓库" ? "仓库" : "生产线";
                                    m.Stock = item.Quantity;
                                    parts.Add(m);
                                }
                            }
                            await g.js.InvokeVoidAsync("dx.辅料在库统计", "#realstock",parts);
                            break;
                        }
                    case "产品":
                        {
                            var res = await g.putAsync<BomPartModel[]>("产品在库统计");
                            foreach (var item in res)
                            {
                                // Unlike the auxiliary branch, unknown rows stay in the array and
                                // reach the grid without names.
                                if (g.server.parts.ContainsKey(item.ProcPartId))
                                {
                                    var m = g.server.parts[item.ProcPartId];
                                    item.CustomerId = m.CustomerId;
                                    item.CarKind = m.CarKind;
                                    item.PartName = m.PartName;
                                    // Prefixes the library's X value as two digits, so X 3 and
                                    // library A give "03.A".
                                    item.LibraryName = $"{g.server.libs[m.LibraryName].X:00}.{m.LibraryName}";
                                    // A row located in the part's own library is relabelled 正品.
                                    if (m.LibraryName == item.Locate)
                                    {
                                        item.Locate = "正品";
                                    }
                                }
                            }
                            await g.js.InvokeVoidAsync("dx.产品在库统计", "#realstock", res);
                            break;
                        }
                    case "原料":
                        {
                            料片库存.Clear();
                            半成品原料.Clear();
                            mlist.Clear();
                            //料片库存
                            foreach (var part in g.server.parts.Values.Where(p => p.LibraryName == "料片库"))
                            {
                                //原料库消耗*成品料片比例，获得成品料片			
                                var pproc = g.server.procs.Values.FirstOrDefault(p => p.PartOut.ContainsKey(part.ProcPartId));
                                if (pproc != null)
                                {
                                    // The key is the first input of the topmost process above
                                    // pproc; stock is cast to int, dropping any fraction, so
                                    // stocks 2.7 and 1.5 add as 2 + 1 = 3.
                                    var k = g.顶级工程(pproc).PartIn.First().Key;
                                    //可能多个密度部件不同的原料部件对应一个部件
                                    if (料片库存.ContainsKey(k))
                                        料片库存[k] += (int)part.Stock;
                                    else
                                        料片库存.Add(k, (int)part.Stock);
                                }                               
                            }
                            //原料消耗统计
                            foreach(var proc in g.server.procs.Values.Where(p=>p.PartIn.Count>1).ToArray())
                            {
                                // set holds distinct raw material ids, while tlist keeps one
                                // top-level process per upstream process, duplicates included.
                                HashSet<string> set = new HashSet<string>();
                                List<BomProcInfo> tlist = new List<BomProcInfo>();
                                foreach(var p in g.上级多工程(proc))
                                {
                                    var t=g.顶级工程(p);
                                    tlist.Add(t);
                                    set.Add(t.PartIn.First().Key);
                                    //多个密度部件不同的原料部件对应一个半成品
                                    if(!半成品原料.ContainsKey(p.PartOut.First().Key))
                                    半成品原料.Add(p.PartOut.First().Key, t.PartIn.First().Key);
                                }
                                // This branch makes no JavaScript call, so its results stay in the
                                // fields.
                                mlist.Add(new 原料统计() { 原料部件= set, 半成品 = proc, 原料 = tlist.ToArray() });
                            }
                            break;
                        }
                }
            }
            catch (Exception e1)
            {
                // Exceptions from a fetch, a lookup or First() on an empty input list end the
                // branch here; rows prepared so far are not sent.
                g.gdata.ProcError(e1);
            }
        }
        /// <summary>
        /// Only defers to the base implementation.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
        }
    }

}
