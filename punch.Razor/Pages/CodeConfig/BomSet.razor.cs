/*
 * Renders a page with a full-size SvgTaskInfo diagram of the current BomTaskModel, overlaid on the
 * right by a searchable list of finished parts grouped by customer and then by car kind. Typing in
 * the search box sets ff, and fparts and flist filter and group the server's part catalogue by
 * that text on each render. Clicking a part calls itemclicked, which loads that part's task model
 * from Redis or, if there is no cached entry, from the server, and the diagram then re-renders
 * with it. Picking a node in the diagram stores the matching process in proc. On phones, a toggle
 * button and part clicks show or hide the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace punch.Razor.Pages.CodeConfig
{
    public class BomSet : ComponentBase
    {
        /// <summary>
        /// Whether the part list overlay is drawn. It starts visible, the phone button toggles it,
        /// a part click on a phone hides it, and typing a search reopens it.
        /// </summary>
        private bool showpartlist = true;

        private string overid = "";
        private string customer = "";
        /// <summary>
        /// Key of the last clicked part; that row is drawn in text-danger.
        /// </summary>
        private string selected = "";

        /// <summary>
        /// Backing field for ff; always read and written through the property so the setter's side
        /// effect runs.
        /// </summary>
        private string _ff = "";
        private Dictionary<string, punch.ClassLib.StockTree> list = new();
        private List<punch.ClassLib.BomTaskProc> alltask = new();
        /// <summary>
        /// Model handed to the diagram component; itemclicked replaces the whole object.
        /// </summary>
        private punch.ClassLib.BomTaskModel tasks = new();
        /// <summary>
        /// Process picked in the diagram; itemclicked resets it to null so it never refers to a
        /// node of the previous model.
        /// </summary>
        private punch.ClassLib.BomProcInfo? proc = null;

        /// <summary>
        /// Sequence numbers are constants tied to source positions. Loop iterations reuse the same
        /// numbers, which is what Blazor's diffing expects, so they must not be computed or
        /// renumbered per item.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (g.me!.Idiom == "Phone")
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "style", "position:absolute;top:0;right:0");
                builder.AddAttribute(2, "class", "p-2");
                builder.OpenElement(3, "button");
                builder.AddAttribute(4, "class", "btn text-primary");
                // Blazor re-renders the component after an event handler returns, so flipping the
                // flag is enough to add or remove the list.
                builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    showpartlist = !showpartlist;
                }));
                builder.AddMarkupContent(6, "<i class=\"fa fa-navicon fa-2x\"></i>");
                builder.CloseElement();
                builder.CloseElement();
            }

            builder.OpenElement(7, "div");
            builder.AddAttribute(8, "class", "full");
            builder.AddAttribute(9, "style", "position:relative;overflow:hidden");

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "full overflow-hidden p-0");
            builder.OpenElement(12, "div");
            builder.AddAttribute(13, "id", "viz");
            builder.AddAttribute(14, "class", "border border-warning vizsvg overflow-hidden full");
            builder.OpenComponent<punch.Razor.Shared.SvgTaskInfo>(15);
            builder.AddAttribute(16, "BomTask", tasks);
            // The diagram reports a process key, which is looked up in the server's process table.
            builder.AddAttribute(17, "ItemSelected", EventCallback.Factory.Create<string>(this, (string e) =>
            {
                proc = g.server.procs[e];
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            if (showpartlist)
            {
                builder.OpenElement(18, "div");
                builder.AddAttribute(19, "class", "p-0 flex-col");
                builder.AddAttribute(20, "style", "position:absolute;right:0;top:0;overflow:hidden;width:auto");

                builder.OpenElement(21, "div");
                builder.AddAttribute(22, "class", "pt-2 pb-2");
                builder.OpenElement(23, "input");
                builder.AddAttribute(24, "placeholder", "零件号");
                builder.AddAttribute(25, "class", "form-control");
                builder.AddAttribute(26, "type", "text");
                builder.AddAttribute(27, "value", BindConverter.FormatValue(ff));
                // Two-way binding on oninput, so every keystroke passes through the ff setter
                // rather than only on change. SetUpdatesAttributeName marks value as changed by
                // the browser so the diff does not fight the user's typing.
                builder.AddAttribute(28, "oninput", EventCallback.Factory.CreateBinder(this, (string value) =>
                {
                    ff = value;
                }, ff));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();

                builder.AddMarkupContent(29, "\r\n\r\n            ");

                builder.OpenElement(30, "div");
                builder.AddAttribute(31, "class", "full overflow-auto border border-info mb-2");
                builder.OpenElement(32, "ul");
                builder.AddAttribute(33, "class", "list-group");
                // flist rebuilds the grouped tree from the catalogue on this access, so the list
                // always matches the current filter text.
                foreach (var m in flist.OrderBy(p => p.CustomerId))
                {
                    builder.OpenElement(34, "li");
                    builder.AddAttribute(35, "class", "list-group-item");
                    builder.AddAttribute(36, "style", "width:auto;overflow:hidden;padding:10px");
                    builder.OpenElement(37, "div");

                    builder.OpenElement(38, "div");
                    builder.AddAttribute(39, "class", "flex-row " + (m.CustomerId == customer ? "text-info" : ""));
                    builder.OpenElement(40, "div");
                    builder.AddAttribute(41, "class", "text-black-50");
                    builder.AddAttribute(42, "style", "font-size:110%;font-weight:700");
                    builder.AddContent(43, m.CustomerId);
                    builder.CloseElement();
                    builder.CloseElement();

                    foreach (var mm in m.CarKind.OrderBy(p => p.Key))
                    {
                        builder.OpenElement(44, "div");
                        builder.AddAttribute(45, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                        {
                            overid = $"{m}{mm.Key}";
                        }));
                        builder.AddAttribute(46, "style", "padding:4px 10px;width:auto");
                        builder.AddAttribute(47, "class", "flex-row-fix");
                        builder.OpenElement(48, "div");
                        builder.AddAttribute(49, "class", "font-weight-bold");
                        builder.AddContent(50, mm.Key);
                        builder.CloseElement();
                        builder.AddMarkupContent(51, "\r\n\r\n                                        ");
                        builder.OpenElement(52, "div");
                        builder.AddAttribute(53, "style", "text-align:right;flex:0.5");
                        // Number of parts under this car kind, shown blank when zero. N0 adds
                        // group separators, e.g. 1234 becomes "1,234" under an en-US culture.
                        builder.AddContent(54, mm.Value.list.Count == 0 ? "" : mm.Value.list.Count.ToString("N0"));
                        builder.CloseElement();
                        builder.CloseElement();

                        foreach (var n in mm.Value.list.OrderBy(p => p.Value.PartName))
                        {
                            builder.OpenElement(55, "div");
                            builder.AddAttribute(56, "style", "padding:7px 10px;width:auto");
                            // The handler is async, and Blazor awaits it before re-rendering, so
                            // the diagram receives the model that itemclicked just loaded.
                            builder.AddAttribute(57, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () =>
                            {
                                overid = n.Value.ProcPartId;
                                await itemclicked(n.Key);
                            }));
                            builder.AddAttribute(58, "class", "flex-row-fix " + (n.Key == selected ? "text-danger" : "text-primary"));
                            builder.OpenElement(59, "div");
                            builder.AddContent(60, n.Value.PartName);
                            builder.CloseElement();
                            builder.AddMarkupContent(61, "\r\n                                            ");
                            builder.OpenElement(62, "div");
                            builder.AddAttribute(63, "style", "text-align:right;flex:0.5");
                            // Same formatting as the car-kind count: blank for zero, group
                            // separators otherwise.
                            builder.AddContent(64, n.Value.Quantity == 0 ? "" : n.Value.Quantity.ToString("N0"));
                            builder.CloseElement();
                            builder.CloseElement();
                        }
                    }

                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();
            }

            builder.CloseElement();
        }

        /// <summary>
        /// Search text bound to the input; read by fparts on every render.
        /// </summary>
        string ff
        {
            set
            {
                _ff = value;
                // Non-empty search text, as judged by Cut(0), reopens a hidden list so the matches
                // can be seen. This matters on phones, where a part click closes the list.
                if ($"{value}".Cut(0) != "" && !showpartlist)
                {
                    showpartlist = true;
                }
            }
            get
            {
                return _ff;
            }
        }
        punch.ClassLib.BomPartModel[] fparts
        {
            get
            {
                // Keeps parts from the fixed library name whose ProductKind contains ff, ignoring
                // case. An empty ff keeps every part in that library. For example, ff "ab" matches
                // ProductKind "XAB1".
                return g!.server.parts.Values.Where(p => (string.IsNullOrEmpty(ff) || p.ProductKind.ToLower().IndexOf(ff.ToLower()) >= 0) && p.LibraryName == "完成品库")
                        .ToArray();
            }
        }
        List<punch.ClassLib.StockTree> flist
        {
            get
            {
                var list = new List<punch.ClassLib.StockTree>();
                // Groups filtered parts into one tree per customer, then one entry per distinct
                // car kind, then a dictionary of parts keyed by ProcPartId. For example, customer
                // A with parts on car kinds X, X and Y yields one tree whose CarKind holds X with
                // two parts and Y with one. fparts is re-run inside each car-kind step, and
                // ToDictionary throws on a duplicate ProcPartId within one customer and car kind.
                var trees = fparts.GroupBy(p => new { p.CustomerId })
                            .Select(g => new punch.ClassLib.StockTree()
                            {
                                CustomerId = g.Key.CustomerId,
                                CarKind = g.Select(k => k.CarKind).Distinct().ToArray()
                                .Select(c => new punch.ClassLib.StockTreeCar()
                                {
                                    Carkind = c,
                                    list = fparts.Where(h => h.CustomerId == g.Key.CustomerId && h.CarKind == c).ToArray()
                                    .Select(a => new punch.ClassLib.StockTreeList()
                                    {
                                        ProcPartId = a.ProcPartId,
                                        PartName = a.PartName,
                                        Quantity = a.Quantity
                                    }).ToDictionary(v => v.ProcPartId)
                                }).ToDictionary(d => d.Carkind)
                            });
                list.AddRange(trees);
                return list;
            }
        }
        /// <summary>
        /// Shared client that supplies the server catalogues, the current user's state, the Redis
        /// handle and the server call used below.
        /// </summary>
        [Inject] private punch.Data.grClient g { get; set; }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Wraps each server process in a BomTaskProc.
            foreach (var mm in g.server.procs.Values)
            {
                alltask.Add(new punch.ClassLib.BomTaskProc(mm));
            }

            // Clears the user's loading flag once setup has finished.
            g.me!.loading = false;
        }
        async Task itemclicked(string mm)
        {
            try
            {
                // On phones the list covers the diagram, so it is closed to reveal the part just
                // chosen.
                if (g.me!.Idiom == "Phone")
                {
                    showpartlist = false;
                }


                // selected and proc are updated before loading, so they already reflect the new
                // choice even if the load fails.
                selected = mm;
                proc = null;
                // Cache-first lookup: the part key is used directly as the Redis string key
                // holding the serialized task model.
                var j = g.gdata.redisdb.StringGet(mm);
                if (j.HasValue)
                {
                    tasks = g.gdata.JsonDeserialize<punch.ClassLib.BomTaskModel>(j.ToString());
                    g.gdata.ProcError(new Exception("from redis"));
                }
                else
                {
                    // No cached entry, so the model is requested from the server by part key.
                    tasks = g.put<punch.ClassLib.BomTaskModel>("getproductparts", mm);
                }
                await Task.CompletedTask;

            }
            catch (Exception ex)
            {
                // Failures are passed to ProcError. tasks keeps its previous model, so the diagram
                // still shows the last part that loaded.
                g.gdata.ProcError(ex);
            }
        }
    }
}
