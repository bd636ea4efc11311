/*
 * A Blazor component that lists 客户计划订单 entries for parts whose LibraryName is 完成品库. They appear in
 * a part-by-date grid, and two editing modes change them: a single-part panel backed by editform,
 * and a bulk grid backed by colform over dates picked from a 30-day strip. OnInitialized fills
 * parts, colform, allcoldays and orders. Later edits change only these in-memory objects until the
 * save button calls updateorder, which hands either colform or orders to g.put. The filter text ff
 * and the allpart checkbox narrow the rows, and isedit and iscoledit choose which sections
 * BuildRenderTree emits. In each WeOrderForm the arrays 日期, 白班箱数, 夜班箱数, 白班订单 and 夜班订单 share one
 * index, so a date's position in 日期 (or in coldays) is the slot read and written in the other
 * four.
 */
#pragma warning disable 1591

namespace punch.Razor.Pages.Order
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Web.Virtualization;
    using Microsoft.JSInterop;
    using punch.ClassLib;
    using punch.Data;

    /// <summary>
    /// Each handler below is created through EventCallback.Factory with this component as receiver,
    /// so the component re-renders after the handler runs; that is how flag changes such as isedit
    /// or iscoledit show up without explicit StateHasChanged calls.
    /// </summary>
    public class WeOrder : ComponentBase
    {
        #region 订单
        /// <summary>
        /// Candidate dates for the bulk-edit strip, filled in OnInitialized with today and the
        /// following 29 days; buildcoledit renders one toggle button per entry and setcoldate adds
        /// or removes the clicked date from coldays.
        /// </summary>
        private DateTime[] allcoldays = new DateTime[0];

        /// <summary>
        /// 设定的日期
        /// </summary>
        private DateTime[] coldays = new DateTime[0];

        /// <summary>
        /// 设定的订单，用来批量修改订单数量
        /// </summary>
        private List<WeOrderForm> colform = new List<WeOrderForm>();

        /// <summary>
        /// Bulk-edit rows after the ff filter: a row stays when its part's ProductKind contains ff
        /// ignoring case (ToLower on both sides, then IndexOf &gt;= 0), so "ab" keeps "XAB-1"; with
        /// ff empty every colform row passes. It is recomputed on every read, so the grid and its
        /// 合计 row follow the current filter text.
        /// </summary>
        private WeOrderForm[] fcolform => !string.IsNullOrEmpty(ff) ? colform.Where(p => g.server.parts[p.部件].ProductKind.ToLower().IndexOf(ff.ToLower()) >= 0).ToArray() : colform.ToArray();

        /// <summary>
        /// 修改整体订单
        /// </summary>
        private bool iscoledit = false;

        /// <summary>
        /// 设置日期
        /// </summary>
        /// <param name="d"></param>
        private void setcoldate(DateTime d)
        {
            // Toggle: clicking a selected date removes it and clicking an unselected one adds it,
            // so coldays never holds the same date twice.
            var dd = coldays.ToList();
            if (dd.Contains(d))
            {
                dd.Remove(d);
            }
            else
            {
                dd.Add(d);
            }
            // Every form gets a freshly sorted 日期 and zero-filled arrays of the new length, so
            // values typed into the bulk grid before this toggle are discarded and rebuilt from
            // orders below. Sorting both here and for coldays keeps them in the same order, which
            // is what lets an index into coldays address these arrays.
            foreach (var item in colform)
            {
                item.日期 = dd.OrderBy(p => p).ToArray();
                item.白班箱数 = new int[dd.Count];
                item.夜班箱数 = new int[dd.Count];
                item.白班订单 = new int[dd.Count];
                item.夜班订单 = new int[dd.Count];
            }
            coldays = dd.OrderBy(p => p).ToArray();
            // Refill from orders: for each selected date, its position idx in the sorted coldays
            // is the slot used in every form. Example: selecting the 3rd, then the 5th, then the
            // 4th leaves coldays as 3rd, 4th, 5th, so an order due on the 5th lands at index 2.
            foreach (var d1 in coldays)
            {
                var co = orders.Where(p => p.交货日期 == d1).ToArray();
                var idx = coldays.ToList().IndexOf(d1);
                foreach (var item in co)
                {
                    // Orders are matched to forms by 品号 == 部件; an order whose part has no form is
                    // skipped.
                    var f = colform.SingleOrDefault(p => p.部件 == item.品号);
                    if (f != null)
                    {
                        // Same field mapping that startedit reads and updateedit writes back: 箱数
                        // to 白班箱数, 收容数 to 夜班箱数, and the two 订单 quantities to their shift arrays.
                        f.白班箱数[idx] = item.箱数;
                        f.白班订单[idx] = item.订单白班数量;
                        f.夜班箱数[idx] = item.收容数;
                        f.夜班订单[idx] = item.订单夜班数量;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// The editing controls (save, bulk toggle, delete, edit) render only when g.me.role is 营业
        /// or 系统, or g.me.CorpId is "hy".
        /// </summary>
        private bool canedit => new string[] { "营业", "系统" }.Contains(g.me.role) || g.me.CorpId == "hy";
        /// <summary>
        /// Parts shown by this view, set once in OnInitialized and sorted by ProductKind.
        /// </summary>
        private BomPartModel[] parts = new BomPartModel[0];

        /// <summary>
        /// 是否显示全部部件
        /// </summary>
        private bool allpart = false;
        /// <summary>
        /// Filter text from the top input; it narrows both the overview table (through fparts) and
        /// the bulk grid (through fcolform) by ProductKind.
        /// </summary>
        private string ff = "";

        /// <summary>
        /// 有订单数据的部件
        /// </summary>
        private BomPartModel[] hasdataparts => !allpart ? parts.Where(p => orders.Select(a => a.品号).Contains(p.ProcPartId)).ToArray() : parts;
        /// <summary>
        /// Rows of the overview table: hasdataparts narrowed by the same case-insensitive
        /// ProductKind substring test that fcolform uses. Unless allpart is ticked, parts with no
        /// entry in orders are already excluded.
        /// </summary>
        private BomPartModel[] fparts => !string.IsNullOrEmpty(ff) ? hasdataparts.Where(p => p.ProductKind.ToLower().IndexOf(ff.ToLower()) >= 0).ToArray() : hasdataparts;
        /// <summary>
        /// Working copy of the orders. deleteorder and updateedit change only this list, and the
        /// changes are handed to g.put only when updateorder runs outside bulk mode.
        /// </summary>
        private List<客户计划订单> orders = new List<客户计划订单>();
        private DateTime _sdate = DateTime.Today;
        /// <summary>
        /// Start of the shown date range; the setter mirrors the value into editform.开始日期, which
        /// the edit panel compares against to decide which date cells to render.
        /// </summary>
        private DateTime sdate
        {
            get => _sdate;
            set
            {
                _sdate = value;
                editform.开始日期 = value;
            }
        }
        private DateTime _edate = DateTime.Today.AddDays(7);
        /// <summary>
        /// End of the shown date range, a week after today by default. OnInitialized and
        /// updateorder move it to the latest 交货日期 in orders, and every assignment also sets
        /// editform.结束日期, so the edit panel's visible cells follow the date picker.
        /// </summary>
        private DateTime edate
        {
            get => _edate;
            set
            {
                _edate = value;
                editform.结束日期 = value;
            }
        }

        private List<DateTime> days = new List<DateTime>();
        [Inject] private grClient g { get; set; }

        /// <summary>
        /// Form behind the single-part edit panel; startedit loads one part's orders into it and
        /// updateedit turns it back into orders.
        /// </summary>
        private WeOrderForm editform = new WeOrderForm();

        /// <summary>
        /// 是否修改订单
        /// </summary>
        private bool isedit = false;

        /// <summary>
        /// Layout: a top bar with the filter, the allpart checkbox and the edit buttons; then the
        /// edit panel when isedit is set; then either the overview table or the bulk grid,
        /// depending on iscoledit. The sequence numbers given to builder are fixed per source
        /// location so the renderer can diff successive renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row p-2");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col align-self-center");
            builder.OpenElement(4, "input");
            builder.AddAttribute(5, "placeholder", "零件号");
            builder.AddAttribute(6, "class", "form-control");
            builder.AddAttribute(7, "type", "text");
            builder.AddAttribute(8, "value", BindConverter.FormatValue(ff));
            // Bound on oninput rather than onchange, so ff and the filtered rows update on every
            // keystroke.
            builder.AddAttribute(9, "oninput", EventCallback.Factory.CreateBinder(this, (string __value) => ff = __value, ff));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(10, "\r\n    ");
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "col align-self-center");
            // The allpart checkbox only affects the overview table, so it is hidden while the bulk
            // grid is shown.
            if (!iscoledit)
            {
                builder.OpenElement(13, "div");
                builder.AddAttribute(14, "class", "form-check");
                builder.OpenElement(15, "label");
                builder.AddAttribute(16, "class", "form-check-label");
                builder.OpenElement(17, "input");
                builder.AddAttribute(18, "class", "form-check-input p-2 m-0");
                builder.AddAttribute(19, "type", "checkbox");
                builder.AddAttribute(20, "checked", BindConverter.FormatValue(allpart));
                builder.AddAttribute(21, "onchange", EventCallback.Factory.CreateBinder(this, (bool __value) => allpart = __value, allpart));
                builder.SetUpdatesAttributeName("checked");
                builder.CloseElement();
                builder.AddMarkupContent(22, "\r\n                    ");
                builder.AddMarkupContent(23, "<span>全部</span>");
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            // The whole button group is skipped for users who fail canedit, leaving only the
            // filter and checkbox in the bar.
            if (canedit)
            {
                builder.OpenElement(24, "div");
                builder.AddAttribute(25, "class", "text-end col");
                if (!iscoledit)
                {
                    builder.OpenElement(26, "button");
                    // The down-arrow enters bulk mode and the close icon leaves it; leaving this
                    // way neither saves nor resets colform, so the grid reopens with the same
                    // values.
                    builder.AddEventStopPropagationAttribute(27, "onclick", true);
                    builder.AddAttribute(28, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { iscoledit = true; }));
                    builder.AddAttribute(29, "type", "button");
                    builder.AddAttribute(30, "class", "btn text-success p-0 ps-4");
                    builder.AddMarkupContent(31, "<i class=\"fa fa-arrow-down fa-2x\"></i>");
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(32, "button");
                    builder.AddEventStopPropagationAttribute(33, "onclick", true);
                    builder.AddAttribute(34, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { iscoledit = false; }));
                    builder.AddAttribute(35, "type", "button");
                    builder.AddAttribute(36, "class", "btn text-danger p-0 ps-4");
                    builder.AddMarkupContent(37, "<i class=\"fa fa-close fa-2x\"></i>");
                    builder.CloseElement();
                }
                builder.OpenElement(38, "button");
                // One save button serves both modes: updateorder sends colform in bulk mode,
                // otherwise the orders list.
                builder.AddAttribute(39, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, updateorder));
                builder.AddAttribute(40, "class", "btn text-primary");
                builder.AddAttribute(41, "type", "button");
                builder.AddMarkupContent(42, "<i class=\"fa fa-save fa-2x\"></i>");
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            // The edit panel can appear above the overview table at the same time, since isedit
            // and iscoledit are separate flags.
            if (isedit)
            {
                buildeditpanel(builder);
            }
            // Exactly one of the overview table and the bulk grid is rendered, chosen by
            // iscoledit.
            if (!iscoledit)
            {
                buildordertable(builder);
            }
            if (iscoledit)
            {
                buildcoledit(builder);
            }
        }

        /// <summary>
        /// 数字输入框
        /// </summary>
        private void numberinput(RenderTreeBuilder builder, int seq, string css, int value, Action<int> setter)
        {
            // Each call uses six sequence numbers, seq through seq + 5, so callers leave that gap:
            // the call at 94 is followed by content at 100, and the call at 108 by the next call
            // at 114.
            builder.OpenElement(seq, "input");
            builder.AddAttribute(seq + 1, "style", "width:5rem");
            builder.AddAttribute(seq + 2, "class", css);
            builder.AddAttribute(seq + 3, "type", "number");
            builder.AddAttribute(seq + 4, "value", BindConverter.FormatValue(value, CultureInfo.InvariantCulture));
            // The binder parses the text with the invariant culture and passes the int to setter
            // on the change event, not on each keystroke.
            builder.AddAttribute(seq + 5, "onchange", EventCallback.Factory.CreateBinder(this, setter, value, CultureInfo.InvariantCulture));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
        }

        /// <summary>
        /// 单个部件修改面板
        /// </summary>
        private void buildeditpanel(RenderTreeBuilder builder)
        {
            // Panel for the part in editform.部件: a date picker for edate, confirm (updateedit) and
            // close buttons, then a table with one row for 白班 and one for 夜班.
            builder.OpenElement(43, "div");
            builder.AddAttribute(44, "class", "h-auto border p-2");
            builder.AddAttribute(45, "style", "background-color:antiquewhite");
            builder.OpenElement(46, "div");
            builder.AddAttribute(47, "class", "row");
            builder.OpenElement(48, "label");
            builder.AddAttribute(49, "class", "col-6");
            builder.OpenElement(50, "input");
            builder.AddAttribute(51, "class", "form-control");
            builder.AddAttribute(52, "type", "date");
            // The picker offers no date before today; a chosen date runs the edate setter and so
            // also moves editform.結束日期's counterpart editform.结束日期.
            builder.AddAttribute(53, "min", DateTime.Today.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            builder.AddAttribute(54, "value", BindConverter.FormatValue(edate, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            builder.AddAttribute(55, "onchange", EventCallback.Factory.CreateBinder(this, (DateTime __value) => edate = __value, edate, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(56, "\r\n            ");
            builder.OpenElement(57, "div");
            builder.AddAttribute(58, "class", "col-6 text-end");
            builder.OpenElement(59, "button");
            builder.AddAttribute(60, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, updateedit));
            builder.AddAttribute(61, "class", "btn text-primary");
            builder.AddAttribute(62, "type", "button");
            builder.AddMarkupContent(63, "<i class=\"fa fa-check fa-lg\"></i>");
            builder.CloseElement();
            builder.AddMarkupContent(64, "\r\n                ");
            builder.OpenElement(65, "button");
            builder.AddAttribute(66, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { isedit = false; }));
            builder.AddAttribute(67, "class", "btn text-danger");
            builder.AddAttribute(68, "type", "button");
            builder.AddMarkupContent(69, "<i class=\"fa fa-close fa-lg\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(70, "\r\n        ");
            builder.OpenElement(71, "div");
            builder.AddAttribute(72, "class", "table-responsive");
            builder.OpenElement(73, "table");
            builder.AddAttribute(74, "class", "table");
            builder.OpenElement(75, "thead");
            builder.OpenElement(76, "tr");
            builder.AddMarkupContent(77, "<th style=\"width:20rem\">品号/容纳数</th>\r\n                        ");
            builder.AddMarkupContent(78, "<th class=\"ordernumbox\">箱数</th>");
            // Header columns run from sdate to edate inclusive, one per day, with Sundays in red;
            // for example, the 1st to the 8th gives eight day columns between 箱数 and 合计.
            for (var d = sdate; d <= edate; d = d.AddDays(1))
            {
                builder.OpenElement(79, "th");
                builder.AddAttribute(80, "class", d.DayOfWeek == DayOfWeek.Sunday ? "text-danger" : "");
                builder.AddContent(81, d.Day);
                builder.CloseElement();
            }
            builder.AddMarkupContent(82, "<th>合计</th>");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(83, "\r\n                ");
            builder.OpenElement(84, "tbody");

            // 白班
            builder.OpenElement(85, "tr");
            builder.OpenElement(86, "td");
            builder.OpenElement(87, "div");
            // The part is looked up in g.server.parts by editform.部件, so 部件 must be set before
            // isedit becomes true, as startedit does.
            builder.AddContent(88, g.server.parts[editform.部件].ProductKind);
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(89, "\r\n                        ");
            builder.OpenElement(90, "td");
            builder.OpenElement(91, "div");
            builder.OpenElement(92, "label");
            builder.AddMarkupContent(93, "\r\n                                    白班\r\n                                    ");
            // Box-count setting for this row; the arrow button beside it calls editform.setbox(0),
            // while the 夜班 row below uses 夜班箱数设置 and setbox(1).
            numberinput(builder, 94, "d-inline form-control", editform.白班箱数设置, v => editform.白班箱数设置 = v);
            builder.AddMarkupContent(100, "\r\n                                    ");
            builder.OpenElement(101, "button");
            builder.AddAttribute(102, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { editform.setbox(0); }));
            builder.AddAttribute(103, "class", "d-inline btn text-danger");
            builder.AddAttribute(104, "type", "button");
            builder.AddMarkupContent(105, "<i class=\"fa fa-arrow-right fa-lg\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // Pairs each date in editform.日期 with its index, then renders cells only for dates
            // within 开始日期..结束日期; the index picks the array slot, so dates outside the range keep
            // their values while hidden.
            foreach (var dd in editform.日期.Select((xx, idx) => new w<DateTime, int>(xx, idx)))
            {
                if (dd.xx >= editform.开始日期 && dd.xx <= editform.结束日期)
                {
                    // Copied into a local so each setter lambda writes to the slot of its own
                    // date.
                    var i = dd.idx;
                    builder.OpenElement(106, "td");
                    builder.OpenElement(107, "div");
                    // Two inputs per date: the box count above the order quantity.
                    numberinput(builder, 108, "form-control", editform.白班箱数[i], v => editform.白班箱数[i] = v);
                    builder.AddMarkupContent(114, "\r\n                                        ");
                    numberinput(builder, 115, "form-control", editform.白班订单[i], v => editform.白班订单[i] = v);
                    builder.CloseElement();
                    builder.CloseElement();
                }
            }
            builder.OpenElement(121, "td");
            // The row total adds every slot of 白班订单, including dates outside the visible range.
            builder.AddContent(122, $"{editform.白班订单.Sum():N0}");
            builder.CloseElement();
            builder.CloseElement();

            // 夜班
            builder.AddMarkupContent(123, "\r\n                    ");
            builder.OpenElement(124, "tr");
            builder.OpenElement(125, "td");
            builder.OpenElement(126, "div");
            builder.AddAttribute(127, "class", "d-inline-flex");
            builder.OpenElement(128, "input");
            builder.AddAttribute(129, "class", "form-control");
            builder.AddAttribute(130, "type", "number");
            builder.AddAttribute(131, "value", BindConverter.FormatValue(editform.容纳数, CultureInfo.InvariantCulture));
            // 容纳数 is seeded from the part's PackQuantity in startedit and edited here.
            builder.AddAttribute(132, "onchange", EventCallback.Factory.CreateBinder(this, (int __value) => editform.容纳数 = __value, editform.容纳数, CultureInfo.InvariantCulture));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(133, "\r\n                        ");
            builder.OpenElement(134, "td");
            builder.OpenElement(135, "div");
            builder.OpenElement(136, "label");
            builder.AddMarkupContent(137, "\r\n                                    夜班\r\n                                    ");
            numberinput(builder, 138, "d-inline form-control", editform.夜班箱数设置, v => editform.夜班箱数设置 = v);
            builder.AddMarkupContent(144, "\r\n                                    ");
            builder.OpenElement(145, "button");
            builder.AddAttribute(146, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { editform.setbox(1); }));
            builder.AddAttribute(147, "class", "d-inline btn text-danger");
            builder.AddAttribute(148, "type", "button");
            builder.AddMarkupContent(149, "<i class=\"fa fa-arrow-right fa-lg\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // Mirrors the 白班 loop for the 夜班 arrays, with the same range check and index capture.
            foreach (var dd in editform.日期.Select((xx, idx) => new w<DateTime, int>(xx, idx)))
            {
                if (dd.xx >= editform.开始日期 && dd.xx <= editform.结束日期)
                {
                    var i = dd.idx;
                    builder.OpenElement(150, "td");
                    builder.OpenElement(151, "div");
                    numberinput(builder, 152, "form-control", editform.夜班箱数[i], v => editform.夜班箱数[i] = v);
                    builder.AddMarkupContent(158, "\r\n                                    ");
                    numberinput(builder, 159, "form-control", editform.夜班订单[i], v => editform.夜班订单[i] = v);
                    builder.CloseElement();
                    builder.CloseElement();
                }
            }
            builder.OpenElement(165, "td");
            builder.AddContent(166, $"{editform.夜班订单.Sum():N0}");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.AddMarkupContent(167, "\r\n                ");
            builder.OpenElement(168, "tfoot");
            builder.OpenElement(169, "tr");
            builder.OpenElement(170, "th");
            // The footer cell spans 日期.Length + 3 columns and shows both shifts summed over all
            // slots; for example, a 白班 total of 300 and a 夜班 total of 200 display 500 with N0
            // grouping.
            builder.AddAttribute(171, "colspan", editform.日期.Length + 3);
            builder.AddContent(172, $"{editform.白班订单.Sum() + editform.夜班订单.Sum():N0}");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// 订单一览
        /// </summary>
        private void buildordertable(RenderTreeBuilder builder)
        {
            // Overview grid: one row per part in fparts and one column per day from sdate to
            // edate.
            builder.OpenElement(173, "div");
            builder.AddAttribute(174, "class", "full border table-responsive");
            builder.OpenElement(175, "table");
            builder.AddAttribute(176, "class", "table table-bordered");
            builder.OpenElement(177, "thead");
            builder.OpenElement(178, "tr");
            builder.AddMarkupContent(179, "<th>品号</th>");
            // Same day range as the edit panel header, shown as two-digit day of month.
            for (var d = sdate; d <= edate; d = d.AddDays(1))
            {
                builder.OpenElement(180, "th");
                builder.AddContent(181, $"{d:dd}");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(182, "\r\n            ");
            builder.OpenElement(183, "tbody");
            builder.AddAttribute(184, "class", "align-middle");
            // Virtualize renders only the rows near the visible area and builds each one through
            // buildpartrow; Items receives a freshly filtered array from fparts on each render.
            builder.OpenComponent<Virtualize<BomPartModel>>(185);
            builder.AddAttribute(186, "Items", fparts);
            builder.AddAttribute(187, "ChildContent", new RenderFragment<BomPartModel>(m => b => buildpartrow(b, m)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void buildpartrow(RenderTreeBuilder builder, BomPartModel m)
        {
            builder.OpenElement(188, "tr");
            builder.AddAttribute(189, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { editform.部件 = m.ProcPartId; }));
            // Clicking a row stores its part in editform.部件 and highlights it with table-active;
            // it does not open the edit panel.
            builder.AddAttribute(190, "class", editform.部件 == m.ProcPartId ? "table-active" : "");
            builder.OpenElement(191, "td");
            builder.AddContent(192, m.ProductKind ?? "");
            // All orders of this part in the list, regardless of the date range; their 合计 values
            // sum to the total shown under the part name.
            var bb = orders.Where(p => p.品号 == m.ProcPartId).ToArray();
            var total = bb.Length != 0 ? bb.Sum(p => p.合计) : 0;
            builder.OpenElement(193, "div");
            builder.AddAttribute(194, "class", "row p-2");
            builder.OpenElement(195, "div");
            builder.AddAttribute(196, "class", "col text-primary");
            // The custom format "#" prints nothing for zero, so a part with no orders shows just
            // the 计： label.
            builder.AddContent(197, $"计：{total:#}");
            builder.CloseElement();
            if (canedit)
            {
                builder.OpenElement(198, "div");
                builder.AddAttribute(199, "class", "col text-end");
                builder.OpenElement(200, "button");
                // Both buttons stop propagation, so clicking them does not also fire the row's
                // onclick that selects the part.
                builder.AddEventStopPropagationAttribute(201, "onclick", true);
                builder.AddAttribute(202, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await deleteorder(m)));
                builder.AddAttribute(203, "type", "button");
                builder.AddAttribute(204, "class", "btn text-danger p-0");
                builder.AddMarkupContent(205, "<i class=\"fa fa-trash-o fa-lg\"></i>");
                builder.CloseElement();
                builder.AddMarkupContent(206, "\r\n                                        ");
                builder.OpenElement(207, "button");
                builder.AddEventStopPropagationAttribute(208, "onclick", true);
                builder.AddAttribute(209, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { startedit(m); }));
                builder.AddAttribute(210, "type", "button");
                builder.AddAttribute(211, "class", "btn text-success p-0 ps-4");
                builder.AddMarkupContent(212, "<i class=\"fa fa-edit fa-lg\"></i>");
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            // One cell per day in sdate..edate; the first order matching both part and 交货日期
            // supplies the value, and the cell is empty when there is none. Since 合计 is printed
            // with "#", a 0 total also shows blank.
            for (var x = sdate; x <= edate; x = x.AddDays(1))
            {
                var co = orders.FirstOrDefault(p => p.品号 == m.ProcPartId && p.交货日期 == x);
                builder.OpenElement(213, "td");
                builder.AddAttribute(214, "class", "text-black-50");
                builder.AddContent(215, co == null ? "" : $"{co.合计:#}");
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        /// <summary>
        /// 批量修改订单
        /// </summary>
        private void buildcoledit(RenderTreeBuilder builder)
        {
            builder.OpenElement(216, "div");
            builder.AddAttribute(217, "style", "overflow:hidden");
            builder.AddAttribute(218, "class", "flex-col bg-light");
            builder.OpenElement(219, "div");
            builder.AddAttribute(220, "style", "overflow-x:auto;width:100%;overflow-y:hidden");
            builder.OpenElement(221, "div");
            builder.AddAttribute(222, "class", "border p-2");
            builder.AddAttribute(223, "style", "display:flex;justify-content:space-between");
            // Date strip: one button per allcoldays entry showing its day of month, red when
            // already in coldays; a click toggles it through setcoldate.
            foreach (var day in allcoldays)
            {
                builder.OpenElement(224, "button");
                builder.AddAttribute(225, "type", "button");
                builder.AddAttribute(226, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { setcoldate(day); }));
                builder.AddAttribute(227, "class", "btn text-center border " + (coldays.Contains(day) ? "text-danger" : ""));
                builder.AddAttribute(228, "style", "flex:1");
                builder.AddContent(229, day.Day);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(230, "\r\n        ");
            builder.OpenElement(231, "div");
            builder.AddAttribute(232, "class", "container full");
            builder.AddAttribute(233, "style", "overflow-y:auto");
            builder.OpenElement(234, "table");
            builder.AddAttribute(235, "class", "table table-bordered");
            builder.OpenElement(236, "thead");
            builder.OpenElement(237, "tr");
            builder.AddMarkupContent(238, "<th>\r\n                            品号\r\n                        </th>\r\n                        ");
            builder.AddMarkupContent(239, "<th>\r\n                            参数\r\n                        </th>");
            // Column headers follow coldays in its sorted order, formatted as month and day.
            foreach (var day in coldays)
            {
                builder.OpenElement(240, "th");
                builder.AddContent(241, $"{day:MM月dd日}");
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.AddMarkupContent(242, "\r\n                    ");
            builder.OpenElement(243, "tr");
            builder.AddMarkupContent(244, "<th>\r\n                            合计\r\n                        </th>\r\n                        <th></th>");
            foreach (var day in coldays)
            {
                // Position of day in coldays, used as the slot into each form's arrays; this works
                // because setcoldate gives 日期 and coldays the same order.
                var idx = coldays.ToList().IndexOf(day);
                builder.OpenElement(245, "th");
                // The column total covers only the filtered rows and adds both shifts' 订单 values;
                // for example, two visible rows holding 100+50 and 30+0 show 180.
                builder.AddContent(246, fcolform.Sum(p => p.白班订单[idx] + p.夜班订单[idx]));
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(247, "\r\n                ");
            builder.OpenElement(248, "tbody");
            builder.AddAttribute(249, "class", "text-black-50");
            // Virtualized body over fcolform, with each row drawn by buildcolrow.
            builder.OpenComponent<Virtualize<WeOrderForm>>(250);
            builder.AddAttribute(251, "Items", fcolform);
            builder.AddAttribute(252, "ChildContent", new RenderFragment<WeOrderForm>(m => b => buildcolrow(b, m)));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        private void buildcolrow(RenderTreeBuilder builder, WeOrderForm m)
        {
            builder.OpenElement(253, "tr");
            builder.OpenElement(254, "td");
            builder.OpenElement(255, "div");
            builder.OpenElement(256, "label");
            builder.AddAttribute(257, "class", "text-black");
            // Row header: the part's ProductKind, then its PackQuantity, edited directly on the
            // object held in g.server.parts; the edited value is also what the shift arrow buttons
            // pass to setcolbox.
            builder.AddContent(258, g.server.parts[m.部件].ProductKind);
            builder.CloseElement();
            builder.AddMarkupContent(259, "\r\n                                    ");
            builder.OpenElement(260, "div");
            builder.OpenElement(261, "label");
            numberinput(builder, 262, "form-control", g.server.parts[m.部件].PackQuantity, v => g.server.parts[m.部件].PackQuantity = v);
            builder.CloseElement();
            builder.AddMarkupContent(268, "\r\n                                        ");
            builder.OpenElement(269, "button");
            builder.AddAttribute(270, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                // Passes that part object to g.put under PartSet_setpartboxquantity; only a result
                // above zero produces the success toast, and nothing is shown otherwise.
                if (g.put<int>("PartSet_setpartboxquantity", g.server.parts[m.部件]) > 0)
                {
                    g.toast.Success("保存成功！");
                }
            }));
            builder.AddAttribute(271, "class", "pt-0 btn text-danger");
            builder.AddAttribute(272, "type", "button");
            builder.AddAttribute(273, "style", "vertical-align:middle");
            builder.AddMarkupContent(274, "<i class=\"fa fa-save fa-lg\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(275, "\r\n                            ");
            builder.OpenElement(276, "td");
            builder.OpenElement(277, "div");
            builder.AddMarkupContent(278, "<label>\r\n                                        白班\r\n                                    </label>\r\n                                    ");
            builder.OpenElement(279, "label");
            numberinput(builder, 280, "form-control", m.白班箱数设置, v => m.白班箱数设置 = v);
            builder.CloseElement();
            builder.AddMarkupContent(286, "\r\n                                    ");
            builder.OpenElement(287, "button");
            // Passes the part's current PackQuantity, the row's 白班箱数设置 and 0; the 夜班 button below
            // passes 夜班箱数设置 and 1. What setcolbox fills in is decided inside WeOrderForm.
            builder.AddAttribute(288, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { m.setcolbox(g.server.parts[m.部件].PackQuantity, m.白班箱数设置, 0); }));
            builder.AddAttribute(289, "class", "pt-0 btn text-danger");
            builder.AddAttribute(290, "type", "button");
            builder.AddAttribute(291, "style", "vertical-align:middle");
            builder.AddMarkupContent(292, "<i class=\"fa fa-arrow-right fa-lg\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(293, "\r\n                                ");
            builder.OpenElement(294, "div");
            builder.AddMarkupContent(295, "<label>\r\n                                        夜班\r\n                                    </label>\r\n                                    ");
            builder.OpenElement(296, "label");
            numberinput(builder, 297, "form-control", m.夜班箱数设置, v => m.夜班箱数设置 = v);
            builder.CloseElement();
            builder.AddMarkupContent(303, "\r\n                                    ");
            builder.OpenElement(304, "button");
            builder.AddAttribute(305, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { m.setcolbox(g.server.parts[m.部件].PackQuantity, m.夜班箱数设置, 1); }));
            builder.AddAttribute(306, "class", "pt-0 btn text-success");
            builder.AddAttribute(307, "type", "button");
            builder.AddAttribute(308, "style", "vertical-align:middle");
            builder.AddMarkupContent(309, "<i class=\"fa fa-arrow-right fa-lg\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            // For each selected date, two stacked pairs of inputs: 白班 box count and order on top,
            // 夜班 below, all addressed by the date's index in coldays.
            foreach (var day in coldays)
            {
                var idx = coldays.ToList().IndexOf(day);
                builder.OpenElement(310, "td");
                builder.OpenElement(311, "div");
                builder.OpenElement(312, "div");
                builder.OpenElement(313, "label");
                // idx is declared inside the loop, so each setter captures its own date's slot.
                numberinput(builder, 314, "form-control", m.白班箱数[idx], v => m.白班箱数[idx] = v);
                builder.CloseElement();
                builder.AddMarkupContent(320, "\r\n                                            ");
                builder.OpenElement(321, "label");
                numberinput(builder, 322, "form-control", m.白班订单[idx], v => m.白班订单[idx] = v);
                builder.CloseElement();
                builder.CloseElement();
                builder.AddMarkupContent(328, "\r\n                                        ");
                builder.OpenElement(329, "div");
                builder.OpenElement(330, "label");
                numberinput(builder, 331, "form-control", m.夜班箱数[idx], v => m.夜班箱数[idx] = v);
                builder.CloseElement();
                builder.AddMarkupContent(337, "\r\n                                            ");
                builder.OpenElement(338, "label");
                numberinput(builder, 339, "form-control", m.夜班订单[idx], v => m.夜班订单[idx] = v);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Only parts whose LibraryName is 完成品库 are listed, sorted by ProductKind; the overview
            // rows and colform share this order.
            parts = g.server.parts.Values.Where(p => p.LibraryName == "完成品库").OrderBy(p => p.ProductKind).ToArray();
            foreach (var item in parts)
            {
                // One bulk form per listed part, keyed by ProcPartId; setcoldate later gives it
                // dates and sized arrays.
                colform.Add(new WeOrderForm() { 部件 = item.ProcPartId, });
            }
            var a = new List<DateTime>();
            // Candidate bulk dates: today plus the next 29 days, 30 in all.
            for (int i = 0; i < 30; i++)
            {
                a.Add(DateTime.Today.AddDays(i));
            }
            allcoldays = a.ToArray();
            // Initial orders come from g.put with the key Plan_WeOrder and a null payload.
            orders.AddRange(g.put<客户计划订单[]>("Plan_WeOrder", null));
            if (orders.Count > 0)
            {
                // Moves edate to the latest 交货日期 so the overview grid reaches the last delivery
                // date, and through the setter also updates editform.结束日期; with no orders the
                // one-week default remains.
                edate = orders.Max(p => p.交货日期);
            }
        }

        /// <summary>
        /// 清除某部件订单
        /// </summary>
        /// <param name="part"></param>
        /// <returns></returns>
        private async Task deleteorder(BomPartModel part)
        {
            // Asks for confirmation through JS interop, with the part's ProductKind in the
            // message; only a true reply removes anything.
            var cc = await g.js.InvokeAsync<bool>("zz.confirm", "确认清除" + part.ProductKind, "确认清除");
            if (cc)
            {
                // ToArray snapshots the matches so that removing from orders does not disturb the
                // enumeration. The removal stays in the local list until updateorder hands orders
                // to g.put.
                foreach (var item in orders.Where(p => p.品号 == part.ProcPartId).ToArray())
                {
                    orders.Remove(item);
                }
            }
        }

        /// <summary>
        /// 修改某个部件
        /// </summary>
        /// <param name="part"></param>
        private void startedit(BomPartModel part)
        {
            // Loads one part into editform: 容纳数 from PackQuantity, the end of the range from
            // edate, then each existing order's values into the slot whose 日期 entry equals its
            // 交货日期.
            var date = orders.Where(p => p.品号 == part.ProcPartId).ToArray();
            editform.容纳数 = part.PackQuantity;
            editform.结束日期 = edate;
            editform.部件 = part.ProcPartId;
            foreach (var item in date)
            {
                // The slot is found by the order's 交货日期 in editform.日期, so the panel's arrays line
                // up with 日期 just as in the bulk forms.
                var idx = editform.日期.ToList().IndexOf(item.交货日期);
                editform.白班箱数[idx] = item.箱数;
                editform.白班订单[idx] = item.订单白班数量;
                editform.夜班箱数[idx] = item.收容数;
                editform.夜班订单[idx] = item.订单夜班数量;
            }
            isedit = true;
        }
        private void updateedit()
        {
            // Replaces all of this part's orders: existing ones are removed first and then rebuilt
            // from editform, so dates whose quantities were cleared simply disappear.
            foreach (var item in orders.Where(p => p.品号 == editform.部件).ToArray())
            {
                orders.Remove(item);
            }

            foreach (var dd in editform.日期.Select((xx, idx) => new w<DateTime, int>(xx, idx)))
            {
                // An order is created only for dates with a positive combined quantity. A box
                // count is forced to at least 1 when its shift has an order and set to 0 when it
                // has none; for example, 白班订单 120 with 白班箱数 0 gives 箱数 1, while 夜班订单 0 gives 收容数 0
                // whatever 夜班箱数 holds.
                if (editform.白班订单[dd.idx] + editform.夜班订单[dd.idx] > 0)
                {
                    var part = g.server.parts[editform.部件];
                    // 交货日期, 月订单日期 and 周订单日期 all take the slot's date, and 客户, 车型 and 零件号 are
                    // copied from the part.
                    orders.Add(new 客户计划订单
                    {
                        交货日期 = dd.xx,
                        月订单日期 = dd.xx,
                        周订单日期 = dd.xx,
                        品号 = editform.部件,
                        箱数 = editform.白班订单[dd.idx] > 0 ? Math.Max(1, editform.白班箱数[dd.idx]) : 0,
                        收容数 = editform.夜班订单[dd.idx] > 0 ? Math.Max(1, editform.夜班箱数[dd.idx]) : 0,
                        订单白班数量 = editform.白班订单[dd.idx],
                        订单夜班数量 = editform.夜班订单[dd.idx],
                        客户 = part.CustomerId,
                        车型 = part.CarKind,
                        零件号 = part.PartName,
                    });
                }
            }
            // Closes the panel; the changed orders stay local until updateorder.
            isedit = false;
        }

        /// <summary>
        /// 更新订单
        /// </summary>
        private void updateorder()
        {
            // Bulk mode passes colform to g.put under updatecolorder. On a result above zero it
            // toasts, leaves bulk mode, and reloads orders and edate the same way OnInitialized
            // does, so the overview shows the reloaded data.
            if (iscoledit)
            {
                if (g.put<int>("updatecolorder", colform) > 0)
                {
                    g.toast.Success("更新完毕！");
                    iscoledit = false;
                    // Cleared before AddRange so the reload replaces the list instead of appending
                    // to the old entries.
                    orders.Clear();
                    orders.AddRange(g.put<客户计划订单[]>("Plan_WeOrder", null));
                    if (orders.Count > 0)
                    {
                        edate = orders.Max(p => p.交货日期);
                    }
                }
            }
            else
            {
                // Outside bulk mode the whole orders list is passed under updateorder; success
                // only shows a toast, and the local list is kept as it is.
                if (g.put<int>("updateorder", orders) > 0)
                {
                    g.toast.Success("更新完毕！");
                }
            }
        }
    }
}
#pragma warning restore 1591
