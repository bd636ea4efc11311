/*
 * Renders a collapsible list of process libraries (the entries in `g.server.libs` with `Kind ==
 * 2`, ordered by `CX`) and, under each expanded library, its processes. Clicking a process makes
 * it the bound `Selected` value and raises `SelectedChanged`. In `PlanAdd` mode it first refreshes
 * stock for the process's input and auxiliary parts. Otherwise, plus and cross icons create a
 * blank process or delete one after a JavaScript confirmation. The `list` property rebuilds each
 * process's `Text` from its line kind and output product kinds, filters by `ff`, and feeds both
 * the badges and the expanded lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Shared
{
    public class SelectProc : ComponentBase
    {
        /// <summary>
        /// When true, the add and delete icons are not rendered, and selecting a process first
        /// loads stock counts.
        /// </summary>
        [Parameter]
        public bool PlanAdd { get; set; }

        [Parameter]
        public BomProcInfo Selected { get; set; }
        [Parameter]
        public EventCallback<BomProcInfo> SelectedChanged { get; set; }

        [Inject]
        private ToastService toast { get; set; }
        [Inject]
        private grClient g { get; set; }

        private string ff = "";
        /// <summary>
        /// Holds the name of the library last clicked; only that library's heading gets the active
        /// styling.
        /// </summary>
        private string selectedlib = "";

        /// <summary>
        /// Recomputed on every access as a new dictionary keyed by `ProcId`; `ToDictionary` throws
        /// if two processes share a `ProcId`.
        /// </summary>
        private Dictionary<string, BomProcInfo> proclist => g.server.procs.Values.ToDictionary(p => p.ProcId);
        /// <summary>
        /// Defaults the plan date to today at 08:00; only `addplanclicked` reads it.
        /// </summary>
        private PlanModel plan = new PlanModel { PlanDate = DateTime.Today.AddHours(8) };

        /// <summary>
        /// An empty `ff` returns every process unfiltered, without touching any `Text` values.
        /// </summary>
        private List<BomProcInfo> list
        {
            get
            {
                if (string.IsNullOrEmpty(ff))
                {
                    return g.server.procs.Values.ToList();
                }
                else
                {
                    List<BomProcInfo> ee = new List<BomProcInfo>();

                    //搜索新部件名称
                    foreach (var p in g.server.procs.Values)
                    {
                        // The searchable text starts from `LineKind.Cut(0)` and grows with each
                        // output part's product kind.
                        string t = p.LineKind.Cut(0);
                        foreach (var m in p.PartOut.Keys)
                        {
                            if (g.server.parts.ContainsKey(m))
                            {
                                BomPartModel mm = g.server.parts[m];
                                t += mm.ProductKind;
                                // The whole accumulated string is lowercased after each append;
                                // for example, with `t` as "A" and product kind "Bolt", `t`
                                // becomes "abolt".
                                t = t.ToLower();
                            }
                            else
                            {
                                // An output key missing from `parts` is reported through
                                // `ProcError`, and `t` is stored without that part's product kind.
                                g.gdata.ProcError(new Exception("存在无效输出"));
                            }
                            p.Text = t;
                        }
                        ee.Add(p);
                    }
                    // Uppercasing both sides makes this a case-insensitive substring match against
                    // `ff`.
                    return ee.Where(p => p.Text.ToUpper().IndexOf(ff.ToUpper()) >= 0).ToList();
                }
            }
        }

        /// <summary>
        /// Sequence numbers are fixed literals, so elements emitted inside loops reuse the same
        /// numbers each iteration and the diff matches them by position.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "flex-col border p-2");
            builder.AddMarkupContent(2, "<div class=\"p-2\"></div>\r\n    ");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "full overflow-auto");
            builder.OpenElement(5, "ul");
            builder.AddAttribute(6, "class", "list-group");

            var libnames = g.server.libs.Where(p => p.Value.Kind == 2).OrderBy(p => p.Value.CX).Select(p => p.Key).ToArray();
            foreach (var m in libnames)
            {
                builder.OpenElement(7, "li");
                builder.AddAttribute(8, "class", "list-group-item border-0 p-2");
                // Clicking a library row both marks it as `selectedlib` and toggles whether its
                // processes are expanded.
                builder.AddAttribute(9, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    selectedlib = m;
                    g.server.libs[m].Selected = !g.server.libs[m].Selected;
                }));
                builder.OpenElement(10, "div");
                builder.AddAttribute(11, "class", "row");
                builder.OpenElement(12, "div");
                builder.AddAttribute(13, "class", "col-10");
                builder.OpenElement(14, "h4");
                builder.AddAttribute(15, "class", selectedlib == m ? "text-primary active" : "");
                builder.AddContent(16, m);
                builder.AddMarkupContent(17, "\r\n                                ");
                builder.OpenElement(18, "span");
                builder.AddAttribute(19, "class", "badge bg-info rounded-circle");
                // The badge counts filtered processes whose `LineKind.Cut(0)` equals the library
                // name, so it shrinks as `ff` narrows the search.
                builder.AddContent(20, list.Where(p => p.LineKind.Cut(0) == m).Count());
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(21, "\r\n                        ");
                builder.OpenElement(22, "div");
                builder.AddAttribute(23, "class", "col-2");
                if (!PlanAdd)
                {
                    builder.OpenElement(24, "i");
                    builder.AddAttribute(25, "class", "bi bi-plus-circle");
                    builder.AddAttribute(26, "style", "font-size:2rem");
                    // Stopping propagation keeps a click on the plus icon from also toggling the
                    // library row.
                    builder.AddEventStopPropagationAttribute(27, "onclick", true);
                    builder.AddAttribute(28, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => addpartclicked(m)));
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();

                if (g.server.libs[m].Selected)
                {
                    builder.OpenElement(29, "ul");
                    builder.AddAttribute(30, "class", "list-group");
                    // The expanded list matches `LineKind` exactly against the library name and
                    // orders by `CarKind`.
                    foreach (var procs in list.Where(p => p.LineKind == m).OrderBy(p => p.CarKind).ToList())
                    {
                        builder.OpenElement(31, "li");
                        // Stopping propagation keeps a process click from bubbling to the library
                        // row and collapsing it.
                        builder.AddEventStopPropagationAttribute(32, "onclick", true);
                        builder.AddAttribute(33, "style", "padding:10px");
                        builder.AddAttribute(34, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => procselected(procs)));
                        builder.AddAttribute(35, "class", "list-group-item " + (Selected != null && Selected.ProcId == procs.ProcId ? "text-primary" : ""));
                        // Keying by `ProcId` lets the renderer keep each process element matched
                        // across filtering and reordering.
                        builder.SetKey(procs.ProcId);
                        builder.OpenElement(36, "div");
                        builder.AddAttribute(37, "class", "flex-row justify-content-between");
                        builder.OpenElement(38, "div");
                        // A process with no outputs shows a placeholder label instead of product
                        // kinds.
                        if (procs.PartOut.Count == 0)
                        {
                            builder.AddMarkupContent(39, "<span>新部件</span>");
                        }
                        foreach (var k in procs.PartOut.Keys)
                        {
                            builder.OpenElement(40, "div");
                            builder.AddAttribute(41, "class", "row");
                            builder.OpenElement(42, "div");
                            builder.AddAttribute(43, "class", "p-2");
                            // Uses the `parts` indexer directly, so every output key must exist in
                            // `parts` at render time.
                            builder.AddContent(44, g.server.parts[k].ProductKind);
                            builder.CloseElement();
                            builder.CloseElement();
                        }
                        builder.CloseElement();
                        if (!PlanAdd)
                        {
                            builder.OpenElement(45, "div");
                            builder.AddAttribute(46, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => procdelete(procs)));
                            // Prevents the delete click from also selecting the process through
                            // the enclosing item's handler.
                            builder.AddEventStopPropagationAttribute(47, "onclick", true);
                            builder.AddAttribute(48, "style", "width:30px");
                            builder.AddAttribute(49, "class", "oi oi-x");
                            builder.CloseElement();
                        }
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                }
                builder.CloseElement();
            }

            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Expands library `m`, creates a blank `BomProcInfo` carrying only that line kind, and
        /// hands it to the parent as the new selection.
        /// </summary>
        private async Task addpartclicked(string m)
        {
            selectedlib = m;
            g.server.libs[m].Selected = true;
            Selected = new BomProcInfo { LineKind = m };
            proclist.Add(Selected.ProcId, Selected);

            if (SelectedChanged.HasDelegate)
            {
                await SelectedChanged.InvokeAsync(Selected);
            }
        }

        /// <summary>
        /// Stamps the shared plan with `m` as `ProcPartId`, sends it through `g.put` under
        /// "ProcSet_addplan", then shows a success toast.
        /// </summary>
        private async Task addplanclicked(string m)
        {
            //将工序添加到计划列表.
            plan.ProcPartId = m;
            g.put<int>("ProcSet_addplan", plan);
            await toast.Success("添加计划成功！");
        }

        private async Task procselected(BomProcInfo e)
        {
            try
            {
                if (PlanAdd)
                {
                    //如果是在添加计划加工数量，则获取默认加工数量，加工数量取当前库存数量
                    var planp = g.put<Dictionary<string, int>>("PlanProc_stock", e.PartIn.Keys.ToArray().Union(e.Auxiliary.Keys));
                    foreach (var planpp in planp)
                    {
                        // Writes each returned count into the matching part's `Stock`; a key
                        // absent from `parts` throws and lands in the catch below.
                        g.server.parts[planpp.Key].Stock = planpp.Value;
                    }
                }

                // Reached only if the stock load succeeded, so a failed load leaves the previous
                // selection in place.
                Selected = e;

                if (SelectedChanged.HasDelegate)
                {
                    await SelectedChanged.InvokeAsync(e);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown by the parent's callback, is shown as an error
                // toast rather than propagated.
                await toast.Error(ex.Message);
            }
        }

        private async Task procdelete(BomProcInfo procs)
        {
            // Nothing happens unless the JavaScript `zz.confirm` call returns true.
            var ret = await g.js.InvokeAsync<bool>("zz.confirm", "确认删除？");
            if (ret)
            {
                // The process is dropped from the shared `procs` collection only when the delete
                // call reports more than zero affected rows; `TryRemove` tolerates an
                // already-absent key.
                if (g.put<int>("dbdel", new ap<string, string>("BomProcInfo", procs.ProcId)) > 0)
                {
                    g.server.procs.TryRemove(procs.ProcId, out _);
                }
                proclist.Remove(procs.ProcId);
                //刷新列表
                await InvokeAsync(StateHasChanged);
            }
        }
    }
}
