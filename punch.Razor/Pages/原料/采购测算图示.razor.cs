/*
 * Draws the production graph around one part. When partid is set, it collects the parts related to
 * it through g and wraps each process that outputs any of them in a BomTaskProc. It then renders
 * them as a left-to-right Graphviz digraph through the zz.vizsvgvoid JavaScript call. The drawing
 * is requested both after parameters change and on first render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace punch.Razor.Pages.原料
{
    public partial class 采购测算图示 : ComponentBase
    {
        [Inject] grClient g { get; set; }

        List<BomTaskProc> list = new List<BomTaskProc>();
        List<string> 相关部件 = new List<string>();
        [Parameter] public string partid { get; set; }

        List<BomTaskProc> 相关工程 = new List<BomTaskProc>();

        protected override async Task OnParametersSetAsync()
        {
            base.OnParametersSet();
            list.Clear();
            相关部件.Clear();
            // With an empty partid both lists are only cleared and no graph is drawn.
            if (!string.IsNullOrEmpty(partid))
            {
                相关部件.AddRange(g.相关部件(partid));
                List<string> procList = new List<string>();
                foreach (string m in 相关部件)
                {
                    string[] producers = g.server.procs.Values.Where(p => p.PartOut.ContainsKey(m)).Select(p => p.ProcId).ToArray();
                    /// 原材料事先需要计划
                    procList.AddRange(producers);
                }

                foreach (var ss in procList.Distinct().ToArray())
                    list.Add(new BomTaskProc(g.server.procs[ss]));

                await InvokeAsync(getsvg);
            }
        }


        async Task getsvg()
        {
            try
            {
                string font = ",fontname=\"SimHei\"";
                // A HashSet keeps edges unique when several tasks link the same pair of parts, and
                // 相关部件id likewise yields each part node once.
                HashSet<string> edges = new HashSet<string>();
                List<string> nodes = new List<string>();
                HashSet<string> 相关部件id = new HashSet<string>();
                foreach (var t in list)
                {
                    // 工序的相关工件
                    foreach (var p in t.In)
                    {
                        相关部件id.Add(p.Key);
                        // 输入合出工位生成线
                        foreach (var k in t.Out)
                            edges.Add($"n{p.Key}->n{k.Key}");
                    }
                    foreach (var k in t.Out)
                        相关部件id.Add(k.Key);
                }
                /// 生成工件节点
                foreach (string pid in 相关部件id)
                {
                    var item = g.server.parts[pid];
                    // Parts directly related to partid get a chocolate1 font; parts drawn only
                    // because a process consumes or yields them stay plain.
                    string color = 相关部件.Contains(pid) ? ",fontcolor=chocolate1" : "";
                    // Raw material shows Quantity, and finished goods show Stock in a blue box.
                    // Any other library shows its name above the part, with Stock, in a smaller
                    // cds shape.
                    switch (item.LibraryName)
                    {
                        case "原材料库":
                            nodes.Add($"\"n{pid}\"[label=\"{item.PartName}\n{item.Quantity}\"{font}{color}]");
                            break;
                        case "完成品库":
                            nodes.Add($"\"n{pid}\"[label=\"{item.PartName}\n{item.Stock}\",shape=box{font},color=blue{color}]");
                            break;
                        default:
                            nodes.Add($"\"n{pid}\"[label=\"{item.LibraryName}\n{item.PartName}\n{item.Stock}\",fontsize=10,shape=cds,margin=\"0.2,0.2\"{font}{color}]");
                            break;
                    }
                }
                // Edges follow all node statements and are joined by newlines into the digraph
                // body.
                nodes.AddRange(edges);
                string svg = string.Join("\n", nodes.ToArray());

                string _graph = $@"digraph G {{rankdir=LR;{svg}}}";
                await g.js.InvokeVoidAsync("zz.vizsvgvoid", _graph);
            }
            catch (Exception ex)
            {
                // Any failure while building or sending the graph is shown as a toast instead of
                // being thrown.
                g.toast.Error(g.gdata.ProcErrorEx(ex), ex.Message, true);
            }
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            if (firstRender)
                await getsvg();
        }
    }
}
