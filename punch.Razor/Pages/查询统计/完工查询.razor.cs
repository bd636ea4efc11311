/*
 * Blazor page component that loads finish records for one selected tab and date, then shows them
 * either as totals grouped by customer, car kind or part number, or as per-machine detail rows.
 * Setting tabidx or date runs filldata, which replaces allfinish and asks for a re-render. Each
 * render recomputes ffinish or detailfinish from allfinish, filtered by the typed part text and,
 * in detail mode, by the 捆包 text. BuildRenderTree builds the markup by hand: a tab picker and date
 * input, then mode buttons, then a reflection-driven summary table or a Virtualize list whose rows
 * come from RenderDetailRows.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using punch.ClassLib;
using punch.Data;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Threading.Tasks;

namespace punch.Razor.Pages.查询统计
{
    public class 完工查询 : ComponentBase
    {
        /// <summary>
        /// View modes offered as buttons; f holds the current one, and the same literal strings are
        /// compared in ffinish and in the render code, so they must stay in step.
        /// </summary>
        private string[] ff = new string[] { "客户", "车种", "品号", "明细" };
        private string f = "客户";
        /// <summary>
        /// Part-number filter text, matched as a substring of each part's ProductKind. An empty
        /// search string makes IndexOf return 0, so no part is excluded.
        /// </summary>
        private string fp="";
        private string[] tabs
        {
            get
            {
                // Recomputed on every access: entries with Kind 2, ordered by X, projected to
                // their Library name.
                return g.server.libs.Values.Where(p => p.Kind == 2).OrderBy(p => p.X).Select(p=>p.Library).ToArray();
            }
        }
        /// <summary>
        /// Starts empty, so filldata loads nothing until a tab is picked, and the phone select
        /// starts with no matching option.
        /// </summary>
        private string _tabidx = "";
        private string tabidx { 
            get {
                return _tabidx;
            }
            set {
                // The setter stores the value first, so filldata reads the new tab.
                _tabidx = value;
                // Fire-and-forget: the setter does not wait for the load. Setting the same tab
                // again still reloads.
                InvokeAsync(filldata);
            }
        }
        private DateTime _date = DateTime.Today;
        private DateTime date {                        
            get {
                return _date;
            }
            set {
                // Same reload pattern as tabidx: every date change queues filldata without
                // awaiting it.
                _date = value;
                InvokeAsync(filldata);
            } 
            }
        /// <summary>
        /// 捆包 filter text, used only by detailfinish. Its input exists only on the 自动线 tab.
        /// </summary>
        private string fcoil="";
        /// <summary>
        /// Last loaded result, starting empty, so the first render shows the no-data header.
        /// </summary>
        private FinishModel[] allfinish=new FinishModel[0];
        /// <summary>
        /// The anonymous types built here become the table columns: the renderer reads their
        /// property names by reflection and uses them as headers. Renaming or reordering a property
        /// changes the table. In 明细 mode no branch matches and the raw allfinish is returned, but
        /// that mode renders from detailfinish instead.
        /// </summary>
        private object[] ffinish
        {
            // Every branch flattens the Finishes of all loaded records, keeps items whose part
            // passes the fp filter, groups them and sums five quantity fields per group. For
            // example, two items for one customer with Quantity 3 and 5 become one row with 数量 8.
            get {
                IEnumerable<object> vs = null;
                if (f == "客户")
                {
                    List<FinishItem> fis = new List<FinishItem>();
                    foreach (var item in allfinish)
                    {
                        fis.AddRange(item.Finishes);
                    }
                    // Inside Select the lambda parameter g is the grouping and hides the injected
                    // g field, so g.Key and g.Sum refer to the group. Part lookups therefore
                    // happen only in the Where and GroupBy lambdas.
                    vs = fis.Where(p=>g.server.parts[p.ProcPartId].ProductKind.IndexOf(fp.Cut().ToUpper())>=0).GroupBy(p=> g.server.parts[p.ProcPartId].CustomerId).Select(g => new { 客户 = g.Key, 数量 = g.Sum(k=>k.Quantity), 正品 = g.Sum(k=>k.OutQuantity),
                        打磨 = g.Sum(k => k.Polish), 不良 = g.Sum(k => k.Defective), 废弃 = g.Sum(k => k.Waste) })
                        .OrderBy(p=>p.客户);
                } 
                if (f == "车种")
                {
                    List<FinishItem> fis = new List<FinishItem>();
                    foreach (var item in allfinish) { 
                        fis.AddRange(item.Finishes);
                    }
                    // The composite key is an anonymous type, which compares by value, so items
                    // sharing both customer and car kind fall into one group.
                    vs = fis.Where(p => g.server.parts[p.ProcPartId].ProductKind.IndexOf(fp.Cut().ToUpper()) >= 0).GroupBy(p => new { c= g.server.parts[p.ProcPartId].CustomerId,carkind= g.server.parts[p.ProcPartId].CarKind }).Select(g => new { 客户 = g.Key.c, 车种 = g.Key.carkind, 数量 = g.Sum(k => k.Quantity), 正品 = g.Sum(k => k.OutQuantity),
                        打磨 = g.Sum(k => k.Polish), 不良 = g.Sum(k => k.Defective), 废弃 = g.Sum(k => k.Waste) })
                        .OrderBy(p => p.客户).ThenBy(p=>p.车种);
                }
                if (f == "品号")
                {
                    List<FinishItem> fis = new List<FinishItem>();
                    foreach (var item in allfinish)
                    {
                        fis.AddRange(item.Finishes);
                    }
                    // Adds ProductKind to the key, so each distinct part number becomes its own
                    // row, ordered by customer, then car kind, then part number.
                    vs = fis.Where(p => g.server.parts[p.ProcPartId].ProductKind.IndexOf(fp.Cut().ToUpper()) >= 0).GroupBy(p => new { c = g.server.parts[p.ProcPartId].CustomerId, carkind = g.server.parts[p.ProcPartId].CarKind,pproductkind=g.server.parts[p.ProcPartId].ProductKind})
                        .Select(g => new { 客户 = g.Key.c, 车种 = g.Key.carkind, 品号 = g.Key.pproductkind, 数量 = g.Sum(k => k.Quantity), 正品 = g.Sum(k => k.OutQuantity),
                        打磨 = g.Sum(k => k.Polish), 不良 = g.Sum(k => k.Defective), 废弃 = g.Sum(k => k.Waste) })
                        .OrderBy(p => p.客户).ThenBy(p => p.车种).ThenBy(p=>p.品号);
                }
                // vs stays null only when f matches none of the three grouping modes.
                if(vs is not null)
                return vs.ToArray();
                return allfinish;
            }
        }
        private FinishModel[] detailfinish
        {
            // Filters whole records rather than single items: one matching part keeps the record
            // with all its items, which RenderDetailRows then lists in full.
            get {
                List<FinishModel>fms=new List<FinishModel>();
                if (fp.Cut() != "")
                {
                    foreach (var item in allfinish)
                    {
                        // Collects the part ids of the record's items to find their ProductKind
                        // values.
                        var outpart = item.Finishes.Select(p => p.ProcPartId).ToArray();
                        // Scans the entire parts collection for every record, keeping entries
                        // whose key is one of this record's part ids.
                        var productkinds=g.server.parts.Where(p=>outpart.Contains(p.Key)).Select(p=>p.Value.ProductKind).ToArray();
                        // The kinds are joined with no separator and the upper-cased filter is
                        // searched in that one string.
                        if (string.Join("",productkinds).IndexOf(fp.ToUpper())>=0)
                        { 
                            fms.Add(item);
                        }
                    }
                }
                else
                {
                    // With no part filter, every loaded record passes.
                    fms.AddRange(allfinish);
                }
                // Applied after the part filter, so a record must pass both to be shown.
                if (fcoil.Cut() != "")
                {
                    // BoxIn entries are joined and searched for the upper-cased 捆包 text.
                    var fd=fms.Where(p => string.Join("",p.BoxIn).IndexOf(fcoil.ToUpper()) >= 0).ToArray();
                    fms.Clear();
                    fms.AddRange(fd);
                }
                foreach (var item in fms)
                {
                    // Sets IsCoil on each kept record from its proc's FromCoil. This runs on every
                    // evaluation of the property.
                    item.IsCoil = g.server.procs[item.ProcId].FromCoil;
                }
                return fms.ToArray();
            }
        }
        /// <summary>
        /// Called from the tabidx and date setters through InvokeAsync. It cannot be awaited by its
        /// callers, so overlapping loads are not ordered by this code.
        /// </summary>
        private async void filldata()
        {
            if (tabidx.Cut() != "")
            {
                // The key string and an anonymous object with vdate and vtabidx are passed to
                // g.putAsync, and the awaited result replaces the whole array.
                allfinish = await g.putAsync<FinishModel[]>("完工查询", new { vdate = date, vtabidx = tabidx });
            }
            else
                allfinish = new punch.ClassLib.FinishModel[0];
            // StateHasChanged goes through InvokeAsync so the re-render runs on the component's
            // dispatcher, whatever context the await resumed on.
            await InvokeAsync(StateHasChanged);
        }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Only clears g.me.loading. No data is fetched here, because loading waits for a tab
            // choice.
            g.me.loading = false;
        }
        [Inject]
        private grClient g { get; set; } = default!;

        /// <summary>
        /// Sequence numbers are fixed literals tied to source positions, as Blazor's diffing
        /// expects. Loop bodies reuse the same numbers on each pass, and numbers must not be
        /// computed at run time.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row  border-bottom border-2 p-2");
            // The Phone idiom gets a select and a half-width date box. Other idioms get a row of
            // tab buttons and a narrow date box.
            if (g.me.Idiom == "Phone")
            {
                builder.OpenElement(2, "div");
                builder.AddAttribute(3, "class", "col-6");
                builder.OpenElement(4, "select");
                builder.AddAttribute(5, "class", "form-select");
                // Standard two-way binding: the value is formatted in, and the onchange binder
                // writes through the tabidx setter, which starts a reload.
                builder.AddAttribute(6, "value", BindConverter.FormatValue(tabidx));
                builder.AddAttribute(7, "onchange", EventCallback.Factory.CreateBinder(this, value => tabidx = value, tabidx));
                // Marks value as updated by the event, so the renderer keeps the element's value
                // in step with user edits.
                builder.SetUpdatesAttributeName("value");
                foreach (string tab in tabs)
                {
                    builder.OpenElement(8, "option");
                    builder.AddAttribute(9, "value", tab);
                    builder.AddContent(10, tab);
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(11, "\r\n        ");
                builder.OpenElement(12, "div");
                builder.AddAttribute(13, "class", "col-6");
                builder.OpenElement(14, "input");
                builder.AddAttribute(15, "type", "date");
                builder.AddAttribute(16, "class", "form-control");
                // yyyy-MM-dd with the invariant culture is the format an HTML date input uses. The
                // binder below parses with the same format.
                builder.AddAttribute(17, "value", BindConverter.FormatValue(date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
                builder.AddAttribute(18, "onchange", EventCallback.Factory.CreateBinder(this, value => date = value, date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(19, "div");
                builder.AddAttribute(20, "class", "col-10");
                foreach (string tab in tabs)
                {
                    builder.OpenElement(21, "input");
                    builder.AddAttribute(22, "type", "button");
                    // The foreach variable is fresh on each iteration, so each button's lambda
                    // sets its own tab.
                    builder.AddAttribute(23, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { tabidx = tab; }));
                    // The currently selected tab is shown with text-danger.
                    builder.AddAttribute(24, "class", "btn p-2 " + (tabidx == tab ? "text-danger" : ""));
                    builder.AddAttribute(25, "value", tab);
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.AddMarkupContent(26, "\r\n        ");
                builder.OpenElement(27, "div");
                builder.AddAttribute(28, "class", "col-2");
                builder.OpenElement(29, "input");
                builder.AddAttribute(30, "type", "date");
                builder.AddAttribute(31, "class", "form-control");
                builder.AddAttribute(32, "value", BindConverter.FormatValue(date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
                builder.AddAttribute(33, "onchange", EventCallback.Factory.CreateBinder(this, value => date = value, date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(34, "\r\n");

            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "row bg-light p-2");
            builder.OpenElement(37, "div");
            builder.AddAttribute(38, "class", "col-7");
            foreach (string kind in ff)
            {
                builder.OpenElement(39, "input");
                builder.AddAttribute(40, "type", "button");
                // Clicking a mode sets only f and does not reload. The EventCallback re-renders
                // the component, and the view is recomputed from the data already loaded.
                builder.AddAttribute(41, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { f = kind; }));
                builder.AddAttribute(42, "class", "btn p-2 " + (f == kind ? "text-primary" : ""));
                builder.AddAttribute(43, "value", kind);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(44, "\r\n    ");
            builder.OpenElement(45, "div");
            builder.AddAttribute(46, "class", "col-5");
            // Hidden in 明细 mode because the detail table header has its own input bound to the
            // same fp.
            if (f.Cut() != "明细")
            {
                builder.OpenElement(47, "input");
                builder.AddAttribute(48, "placeholder", "品号");
                builder.AddAttribute(49, "class", "form-control");
                builder.AddAttribute(50, "type", "text");
                builder.AddAttribute(51, "value", BindConverter.FormatValue(fp));
                // oninput rather than onchange, so the filter is reapplied on every keystroke.
                builder.AddAttribute(52, "oninput", EventCallback.Factory.CreateBinder(this, value => fp = value, fp));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(53, "\r\n");

            builder.OpenElement(54, "div");
            builder.AddAttribute(55, "class", "full table-responsive");
            if (f.Cut() == "明细")
            {
                builder.OpenElement(56, "table");
                builder.AddAttribute(57, "class", "table table-bordered");
                builder.OpenElement(58, "thead");
                builder.OpenElement(59, "tr");
                builder.AddAttribute(60, "class", "text-black-50");
                builder.AddMarkupContent(61, "<th rowspan=\"2\">机台</th>");
                // On the 自动线 tab the header gains a four-column group holding the 捆包 filter.
                // Colspans 4 and 5 match the four record-level cells and five per-item cells that
                // RenderDetailRows emits.
                if (tabidx == "自动线")
                {
                    builder.OpenElement(62, "th");
                    builder.AddAttribute(63, "colspan", "4");
                    builder.OpenElement(64, "label");
                    builder.AddMarkupContent(65, "\r\n                                原料(公斤)\r\n                                ");
                    builder.OpenElement(66, "input");
                    builder.AddAttribute(67, "placeholder", "捆包");
                    builder.AddAttribute(68, "class", "form-control");
                    builder.AddAttribute(69, "type", "text");
                    builder.AddAttribute(70, "value", BindConverter.FormatValue(fcoil));
                    builder.AddAttribute(71, "oninput", EventCallback.Factory.CreateBinder(this, value => fcoil = value, fcoil));
                    builder.SetUpdatesAttributeName("value");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.OpenElement(72, "th");
                builder.AddAttribute(73, "colspan", "5");
                builder.OpenElement(74, "label");
                builder.AddMarkupContent(75, "\r\n                            产品\r\n                            ");
                builder.OpenElement(76, "input");
                builder.AddAttribute(77, "placeholder", "品号");
                builder.AddAttribute(78, "class", "form-control");
                builder.AddAttribute(79, "type", "text");
                builder.AddAttribute(80, "value", BindConverter.FormatValue(fp));
                builder.AddAttribute(81, "oninput", EventCallback.Factory.CreateBinder(this, value => fp = value, fp));
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(82, "\r\n                ");
                builder.OpenElement(83, "tr");
                // The second header row's four extra headings line up, in order, with the four 自动线
                // record cells in RenderDetailRows.
                if (tabidx == "自动线")
                {
                    builder.AddMarkupContent(84, "<th>捆包</th>\r\n                        ");
                    builder.AddMarkupContent(85, "<th>投产</th>\r\n                        ");
                    builder.AddMarkupContent(86, "<th>回卷</th>\r\n                        ");
                    builder.AddMarkupContent(87, "<th>头尾</th>");
                }
                builder.AddMarkupContent(88, "<th>品号</th>\r\n                    ");
                builder.AddMarkupContent(89, "<th>正品</th>\r\n                    ");
                builder.AddMarkupContent(90, "<th>打磨</th>\r\n                    ");
                builder.AddMarkupContent(91, "<th>不良</th>\r\n                    ");
                builder.AddMarkupContent(92, "<th>废弃</th>");
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(93, "\r\n            ");
                builder.OpenElement(94, "tbody");
                // Each virtualized item is one record that renders as several tr rows.
                // detailfinish is evaluated once per render here.
                builder.OpenComponent<Virtualize<FinishModel>>(95);
                builder.AddAttribute(96, "Items", detailfinish);
                builder.AddAttribute(97, "ChildContent", (RenderFragment<FinishModel>)(model => rows => RenderDetailRows(rows, model)));
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
            }
            else
            {
                // Read once because ffinish rebuilds its result on every access, so headers and
                // body rows must come from the same array.
                object[] rowsData = ffinish;
                builder.OpenElement(154, "table");
                builder.AddAttribute(155, "class", "table table-bordered");
                builder.OpenElement(156, "thead");
                builder.OpenElement(157, "tr");
                if (rowsData.Length != 0)
                {
                    // Headings are the property names of the first row's type. All rows in one
                    // array come from one Select, so they share that type.
                    foreach (PropertyInfo property in rowsData.First().GetType().GetProperties())
                    {
                        builder.OpenElement(158, "th");
                        builder.AddContent(159, property.Name);
                        builder.CloseElement();
                    }
                }
                else
                {
                    // With no rows, a single placeholder heading is shown and the body stays
                    // empty.
                    builder.AddMarkupContent(160, "<th>没有数据</th>");
                }
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(161, "\r\n            ");
                builder.OpenElement(162, "tbody");
                if (rowsData.Length != 0)
                {
                    // Property metadata is fetched once, outside the row template, and reused for
                    // every row.
                    PropertyInfo[] properties = rowsData.First().GetType().GetProperties();
                    builder.OpenComponent<Virtualize<object>>(163);
                    builder.AddAttribute(164, "Items", rowsData);
                    builder.AddAttribute(165, "ChildContent", (RenderFragment<object>)(row => cells =>
                    {
                        cells.OpenElement(166, "tr");
                        foreach (PropertyInfo property in properties)
                        {
                            object value = property.GetValue(row);
                            // Integers use the custom format "#", so 0 renders as an empty cell
                            // and 1234 as "1234". Other values use their default text.
                            if (value.GetType() == typeof(int))
                            {
                                cells.OpenElement(167, "td");
                                cells.AddContent(168, $"{(int)value:#}");
                                cells.CloseElement();
                            }
                            else
                            {
                                cells.OpenElement(169, "td");
                                cells.AddContent(170, $"{value}");
                                cells.CloseElement();
                            }
                        }
                        cells.CloseElement();
                    }));
                    builder.CloseComponent();
                }
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(171, "\r\n");
            // Styles the .finish progress bars drawn in detail rows: a red track with a
            // greenyellow filled value.
            builder.AddMarkupContent(172, "<style>\r\n    .finish {\r\n        background: red;\r\n        height: 5px;\r\n    }\r\n\r\n        .finish::-webkit-progress-bar {\r\n            background-color: transparent;\r\n        }\r\n\r\n        .finish::-webkit-progress-inner-element {\r\n            background-color: red;\r\n        }\r\n\r\n        .finish::-webkit-progress-value {\r\n            background-color: greenyellow;\r\n        }\r\n</style>");
        }

        /// <summary>
        /// Writes one tr per FinishItem. The first tr also carries record-level cells whose rowspan
        /// equals the item count; for example, a record with 3 items gives 3 rows, and the machine
        /// cell on the first spans all 3. A record with no items writes nothing.
        /// </summary>
        private void RenderDetailRows(RenderTreeBuilder rows, FinishModel model)
        {
            foreach (var entry in model.Finishes.Select((item, index) => new { item, index }))
            {
                FinishItem item = entry.item;
                rows.OpenElement(98, "tr");
                if (entry.index == 0)
                {
                    rows.OpenElement(99, "td");
                    rows.AddAttribute(100, "rowspan", model.Finishes.Count);
                    rows.OpenElement(101, "div");
                    // Machine is text. A line name is shown only when it parses as an int that
                    // exists in machines; otherwise the div stays empty.
                    if (int.TryParse(model.Machine, out int machineId))
                    {
                        rows.AddContent(102, g.server.machines.ContainsKey(machineId) ? g.server.machines[machineId].LineName : "");
                    }
                    rows.CloseElement();
                    rows.AddMarkupContent(103, "\r\n\r\n                                    ");
                    rows.OpenElement(104, "div");
                    // Workers are shown joined by "|".
                    rows.AddContent(105, string.Join("|", model.Workers));
                    rows.CloseElement();
                    rows.AddMarkupContent(106, "\r\n                                    ");
                    rows.OpenElement(107, "div");
                    rows.AddAttribute(108, "class", "text-black-50");
                    string creator;
                    // Creator is looked up by its Cut key. When absent, the raw value is shown,
                    // and ?? "" covers a null result.
                    if (g.server.users.ContainsKey(model.Creator.Cut()))
                    {
                        creator = g.server.users[model.Creator.Cut()].UserName.Cut();
                    }
                    else
                    {
                        creator = model.Creator;
                    }
                    rows.AddContent(109, creator ?? "");
                    rows.CloseElement();
                    rows.CloseElement();
                    // These four cells appear only on the 自动线 tab and match its header group.
                    if (tabidx == "自动线")
                    {
                        rows.OpenElement(110, "td");
                        rows.AddAttribute(111, "rowspan", model.Finishes.Count);
                        rows.AddContent(112, string.Join("|", model.BoxIn));
                        rows.AddMarkupContent(113, "\r\n                                        ");
                        rows.OpenElement(114, "div");
                        rows.OpenElement(115, "progress");
                        rows.AddAttribute(116, "class", "finish");
                        // The bar shows Yield against Theory, and the tooltip repeats both as
                        // "Yield/Theory".
                        rows.AddAttribute(117, "value", model.Yield);
                        rows.AddAttribute(118, "max", model.Theory);
                        rows.AddAttribute(119, "title", model.Yield.ToString() + "/" + model.Theory.ToString());
                        rows.CloseElement();
                        rows.CloseElement();
                        rows.CloseElement();
                        rows.AddMarkupContent(120, "\r\n                                    ");
                        rows.OpenElement(121, "td");
                        rows.AddAttribute(122, "rowspan", model.Finishes.Count);
                        rows.AddContent(123, model.Polish);
                        rows.AddMarkupContent(124, "\r\n                                        ");
                        rows.OpenElement(125, "div");
                        rows.AddAttribute(126, "class", "text-black-50");
                        // Theory is also shown in grey under the Polish total.
                        rows.AddContent(127, model.Theory);
                        rows.CloseElement();
                        rows.CloseElement();
                        rows.AddMarkupContent(128, "\r\n                                    ");
                        rows.OpenElement(129, "td");
                        rows.AddAttribute(130, "rowspan", model.Finishes.Count);
                        // "#" leaves the cell blank when the record's Defective is zero; Waste
                        // below behaves the same.
                        rows.AddContent(131, $"{model.Defective:#}");
                        rows.CloseElement();
                        rows.AddMarkupContent(132, "\r\n                                    ");
                        rows.OpenElement(133, "td");
                        rows.AddAttribute(134, "rowspan", model.Finishes.Count);
                        rows.AddContent(135, $"{model.Waste:#}");
                        rows.CloseElement();
                    }
                }
                rows.OpenElement(136, "td");
                rows.OpenElement(137, "div");
                // Each item row starts with its own part's ProductKind.
                rows.AddContent(138, g.server.parts[item.ProcPartId].ProductKind);
                if (tabidx == "自动线")
                {
                    rows.OpenElement(139, "div");
                    rows.AddAttribute(140, "class", "text-black-50");
                    // Unit times the sum of Scale over all items of the record, identical on every
                    // row of that record. For example, Unit 2 with scales 3 and 4 shows "2 * 7".
                    rows.AddContent(141, $"{model.Unit} * {model.Finishes.Sum(p => p.Scale)}");
                    rows.CloseElement();
                }
                rows.CloseElement();
                rows.CloseElement();
                rows.AddMarkupContent(142, "\r\n                            ");
                rows.OpenElement(143, "td");
                // Per-item quantities use "#", so zero values render as empty cells.
                rows.AddContent(144, $"{item.OutQuantity:#}");
                rows.CloseElement();
                rows.AddMarkupContent(145, "\r\n                            ");
                rows.OpenElement(146, "td");
                rows.AddContent(147, $"{item.Polish:#}");
                rows.CloseElement();
                rows.AddMarkupContent(148, "\r\n                            ");
                rows.OpenElement(149, "td");
                rows.AddContent(150, $"{item.Defective:#}");
                rows.CloseElement();
                rows.AddMarkupContent(151, "\r\n                            ");
                rows.OpenElement(152, "td");
                rows.AddContent(153, $"{item.Waste:#}");
                rows.CloseElement();
                rows.CloseElement();
            }
        }
    }
}
