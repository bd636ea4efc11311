/*
 * Renders a page that lists parts from the library named "完成品库", grouped by customer and then by
 * car kind, and shows the task model of the clicked part in a `工序查看组件` child. The text typed into
 * the search box goes through `ff`, and the list is rebuilt on every render through `fparts` and
 * `flist`. Clicking a part runs `itemclicked`, which fetches a `BomTaskModel` from `g.putAsync`
 * into `tasks` for the child to draw. The child's `ItemSelected` callback then sets `proc` from
 * `g.server.procs`. The top toolbar button set up in `OnInitializedAsync` toggles `showpartlist`,
 * which decides whether the side panel is drawn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using punch.ClassLib;
using punch.Data;
using punch.Razor.Shared;

using System.Globalization;

namespace punch.Razor.Pages.设置
{
    public class 工序查看 : ComponentBase
    {
        private bool showpartlist = true;

        private BomProcInfo proc = null;
        private string overid = "";
        private string customer = "";
        private string selected = "";
        private string _ff = "";

        /// <summary>
        /// Bound to the search input, so this setter runs on every keystroke. When `Ext.Cut` of the
        /// new text is not empty, it also shows the panel again if it was hidden.
        /// </summary>
        private string ff
        {
            get => _ff;
            set
            {
                _ff = value;
                if (Ext.Cut(ff) != "" && !showpartlist)
                {
                    showpartlist = true;
                }
            }
        }

        private Dictionary<string, StockTree> list = new Dictionary<string, StockTree>();

        /// <summary>
        /// Evaluated again on every access. An empty or null `ff` matches every part, and otherwise
        /// `ProductKind` must contain `ff` in either case, so "ab" matches "XAB1". The part must
        /// also be in the library named "完成品库".
        /// </summary>
        private BomPartModel[] fparts => g.server.parts.Values.Where(p => (string.IsNullOrEmpty(ff) || p.ProductKind.ToLower().IndexOf(ff.ToLower()) >= 0) && p.LibraryName == "完成品库").ToArray();

        /// <summary>
        /// Builds one `StockTree` per `CustomerId`, then one dictionary per distinct `CarKind`
        /// keyed by `ProcPartId`. A repeated `ProcPartId` within one customer and car kind makes
        /// `ToDictionary` throw `ArgumentException`.
        /// </summary>
        private List<StockTree> flist
        {
            get
            {
                List<StockTree> list = new List<StockTree>();
                // The inner `Where` runs `fparts` again for each car kind, so the whole filtered
                // set is scanned once per group.
                var trees = fparts.GroupBy(p => new { p.CustomerId }).Select(g => new StockTree()
                {
                    CustomerId = g.Key.CustomerId,
                    CarKind = g.Select(k => k.CarKind).Distinct().ToArray().Select(c => new StockTreeCar()
                    {
                        Carkind = c,
                        list = fparts.Where(h => h.CustomerId == g.Key.CustomerId && h.CarKind == c).Select(a => new StockTreeList()
                        {
                            ProcPartId = a.ProcPartId,
                            PartName = a.PartName,
                            Quantity = a.Quantity
                        }).ToDictionary(v => v.ProcPartId),
                    }).ToDictionary(d => d.Carkind),
                }).ToArray();
                list.AddRange(trees);
                return list;
            }
        }

        /// <summary>
        /// Replaces the shared toolbar with one `navicon` item whose click toggles the part panel.
        /// `InvokeAsync` is used because the click arrives outside this component's render cycle.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            g.gdata.toptool = new NavItem[] { new NavItem() { Svg = "navicon" } };
            g.gdata.topitemclicked = new Action<NavItem>(e => { showpartlist = !showpartlist; InvokeAsync(StateHasChanged); });

            g.gdata.RaisePropertyChanged("toptool");

            // Wraps each process in a `BomTaskProc`. The page's loading flag is cleared only after
            // this loop finishes.
            foreach (var item in g.server.procs.Values)
            {
                alltask.Add(new BomTaskProc(item));
            }
            g.me.loading = false;

        }

        /// <summary>
        /// The `mm` argument is the clicked part's `ProcPartId`.
        /// </summary>
        private async Task itemclicked(string mm)
        {
            try
            {
                // On the `Phone` idiom the panel is hidden, so the child view gets the full screen
                // after a pick.
                if (g.me.Idiom == "Phone")
                {
                    showpartlist = false;
                }

                selected = mm;
                // `proc` is cleared so the details from the previous pick do not stay on screen.
                // If `putAsync` throws, the error goes to `ProcError`, `tasks` keeps its old
                // model, and `selected` still points to the new key.
                proc = null;
                tasks = await g.putAsync<BomTaskModel>("工序查看", mm);

                await Task.CompletedTask;
            }
            catch (Exception e)
            {
                g.gdata.ProcError(e);
            }

        }


        #region 信息辅助区

        [Inject]
        private grClient g { get; set; }

        private List<BomTaskProc> alltask = new List<BomTaskProc>();

        /// <summary>
        /// Starts as an empty model, so the child gets a non-null `BomTask` before any part is
        /// picked.
        /// </summary>
        BomTaskModel tasks = new BomTaskModel();

        #endregion

        #region BlazorComponent

        /// <summary>
        /// The sequence numbers are fixed by position in the markup, not by loop pass, so the
        /// renderer can diff repeated items.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "full");
            __builder.AddAttribute(2, "style", "position:relative;overflow:hidden");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "full overflow-hidden p-0");
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "id", "viz");
            __builder.AddAttribute(7, "class", "border border-warning vizsvg overflow-hidden full");
            __builder.OpenComponent<工序查看组件>(8);
            __builder.AddAttribute(9, "BomTask", (object)RuntimeHelpers.TypeCheck<BomTaskModel>(tasks));
            // When the child reports a key, the process is looked up with the dictionary indexer.
            // A key missing from `procs` throws `KeyNotFoundException`.
            __builder.AddAttribute<string>(10, "ItemSelected", (EventCallback<string>)EventCallback.Factory.Create<string>((object)this, (Action<string>)(e => { proc = g.server.procs[e]; })));
            __builder.CloseComponent();

            __builder.CloseElement();
            __builder.CloseElement();
            // The panel is absolutely positioned over the right edge of the view, not laid out
            // beside it.
            if (showpartlist)
            {
                __builder.OpenElement(11, "div");
                __builder.AddAttribute(12, "class", "p-0 flex-col");
                __builder.AddAttribute(13, "style", "position:absolute;right:0;top:0;overflow:hidden;width:auto");
                __builder.OpenElement(14, "div");
                __builder.AddAttribute(15, "class", "pt-2 pb-2");
                __builder.OpenElement(16, "input");
                __builder.AddAttribute(17, "placeholder", "零件号");
                __builder.AddAttribute(18, "class", "form-control");
                __builder.AddAttribute(19, "type", "text");
                // The input shows `ff`, and the `oninput` binder writes each change back through
                // the `ff` setter. `SetUpdatesAttributeName` tells the renderer that the browser
                // itself changes `value`.
                __builder.AddAttribute(20, "value", BindConverter.FormatValue(ff, (CultureInfo)null));
                __builder.AddAttribute<ChangeEventArgs>(21, "oninput", EventCallback.Factory.CreateBinder(this, __value => ff = __value, ff, (CultureInfo)null));
                __builder.SetUpdatesAttributeName("value");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(22, "\r\n\r\n            ");
                __builder.OpenElement(23, "div");
                __builder.AddAttribute(24, "class", "full overflow-auto border border-info mb-2");
                __builder.OpenElement(25, "ul");
                __builder.AddAttribute(26, "class", "list-group");

                // Customers are shown in `CustomerId` order. A customer's header is highlighted
                // only when its id equals `customer`.
                foreach (var m in flist.OrderBy(p => p.CustomerId))
                {
                    __builder.OpenElement(27, "li");
                    __builder.AddAttribute(28, "class", "list-group-item");
                    __builder.AddAttribute(29, "style", "width:auto;overflow:hidden;padding:10px");
                    __builder.OpenElement(30, "div");

                    __builder.OpenElement(31, "div");
                    __builder.AddAttribute(32, "class", "flex-row " + (m.CustomerId == customer ? "text-info" : ""));
                    __builder.OpenElement(33, "div");
                    __builder.AddAttribute(34, "class", "text-black-50");
                    __builder.AddAttribute(35, "style", "font-size:110%;font-weight:700");

                    __builder.AddContent(36, m.CustomerId);
                    __builder.CloseElement();


                    __builder.CloseElement();

                    // Car kinds are sorted by key. Next to each one is its part count, formatted
                    // "N0" in the current culture (1234 shows as "1,234" in en-US).
                    foreach (var mm in m.CarKind.OrderBy(p => p.Key))
                    {
                        __builder.OpenElement(37, "div");
                        // Clicking a car kind row only sets `overid`; it does not load anything.
                        __builder.AddAttribute<MouseEventArgs>(38, "onclick", EventCallback.Factory.Create<MouseEventArgs>((object)this, (Action)(() => { overid = $"{m}{mm.Key}"; })));
                        __builder.AddAttribute(39, "style", "padding:4px 10px;width:auto");
                        __builder.AddAttribute(40, "class", "flex-row-fix");
                        __builder.OpenElement(41, "div");
                        __builder.AddAttribute(42, "class", "font-weight-bold");
                        __builder.AddContent(43, mm.Key);
                        __builder.CloseElement();
                        __builder.AddMarkupContent(44, "\r\n\r\n                                        ");
                        __builder.OpenElement(45, "div");
                        __builder.AddAttribute(46, "style", "text-align:right;flex:0.5");
                        __builder.AddContent(47, mm.Value.list.Count == 0 ? "" : mm.Value.list.Count.ToString("N0"));
                        __builder.CloseElement();
                        __builder.CloseElement();
                        // Parts are sorted by `PartName`. A click stores the part's `ProcPartId`
                        // in `overid` and then awaits `itemclicked` with the dictionary key, which
                        // is the same id.
                        foreach (var n in mm.Value.list.OrderBy(p => p.Value.PartName))
                        {
                            __builder.OpenElement(48, "div");
                            __builder.AddAttribute(49, "style", "padding:7px 10px;width:auto");
                            __builder.AddAttribute<MouseEventArgs>(50, "onclick", EventCallback.Factory.Create<MouseEventArgs>((object)this, (Func<Task>)(async () =>
                            {
                                overid = n.Value.ProcPartId;
                                await itemclicked(n.Key);
                            })));
                            // The selected part is drawn with `text-danger`, and the others with
                            // `text-primary`.
                            __builder.AddAttribute(51, "class", "flex-row-fix " + ((n.Key == selected) ? "text-danger" : "text-primary"));
                            __builder.OpenElement(52, "div");
                            __builder.AddContent(53, n.Value.PartName);
                            __builder.CloseElement();
                            __builder.AddMarkupContent(54, "\r\n                                            ");
                            __builder.OpenElement(55, "div");
                            __builder.AddAttribute(56, "style", "text-align:right;flex:0.5");
                            // A zero quantity is left blank, and any other quantity is formatted
                            // "N0".
                            __builder.AddContent(57, (((n.Value.Quantity == 0 ? "" : n.Value.Quantity.ToString("N0")))));
                            __builder.CloseElement();
                            __builder.CloseElement();
                        }
                    }

                    __builder.CloseElement();

                    __builder.CloseElement();
                }

                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            // Closes the outer `full` div opened at the start, so the panel stays inside it.
            __builder.CloseElement();
        }
        #endregion

    }
}
