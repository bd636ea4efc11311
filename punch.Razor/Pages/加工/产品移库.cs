/*
 * Renders a page for moving stock between locations by drag and drop, with every read and write
 * going through server calls on the injected client `g`. On start it builds the target part list
 * from the cached parts, then `filldata` loads three lists: the current user's movements for the
 * chosen date, movable stock and stock already in the target locations. A drag start stores the
 * row in `dragid` and its source kind in `from`. A drop on a location panel runs `boxdroped` and a
 * drop on a part's location cell runs `dropednext`; each opens a quantity dialog, edits `dragid`,
 * sends it to the server and reloads through `filldata` on success. The text in `ff` filters the
 * movable list, the target panels and the target parts, and changing the date reloads the movement
 * record.
 */
using BootstrapBlazor.Components;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.JSInterop;

using punch.ClassLib;
using punch.Data;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace punch.Razor.Pages.加工
{
    public class 产品移库 : ComponentBase
    {
        [Inject] private DialogService dialog { get; set; }
        /// <summary>
        /// Server calls (`putAsync`), the part cache `g.server.parts`, the current user `g.me` and
        /// JS interop `g.js` all come from this client.
        /// </summary>
        [Inject] private grClient g { get; set; }

        /// <summary>
        /// Rows of the movement record table; each load replaces the whole array, and it starts
        /// empty so the table renders no rows before loading.
        /// </summary>
        StockIOModel[] myio = new StockIOModel[0];
        /// <summary>
        /// Filter text bound with oninput; it is upper-cased before matching, so a row matches only
        /// if its ProductKind contains the upper-cased text as typed.
        /// </summary>
        string ff = "";
        /// <summary>
        /// Set at drag start to "部件" or "其他库"; `boxdroped` acts only on "部件" and `dropednext` only
        /// on "其他库", so each drop target accepts rows from one list only.
        /// </summary>
        string from = "";
        /// <summary>
        /// The dragged row itself, the same object held in the loaded arrays, so the dialogs
        /// overwrite its fields before sending it; `filldata` then replaces the arrays.
        /// </summary>
        BoxModel dragid;
        /// <summary>
        /// One model shared by both dialogs; each drop resets its quantity to 0 before the dialog
        /// opens.
        /// </summary>
        dragquantity dragmodel = new dragquantity();
        /// <summary>
        /// 正品库中数量大于0的板材和部件
        /// </summary>
        BoxModel[] 可移出 = new BoxModel[0];
        BoxModel[] allbox = new BoxModel[0];
        /// <summary>
        /// 所有部件
        /// </summary>
        BomPartModel[] allparts = new BomPartModel[0];
        /// <summary>
        /// Parts whose LibraryName is in this list are left out of `allparts` at start.
        /// </summary>
        string[] 排除库位 = new string[] { "原材料库", "废料库", "辅料库" };
        /// <summary>
        /// One drop cell per name is rendered under each target part; a drop there carries that
        /// name as LineKind to `dropednext`.
        /// </summary>
        string[] olib = new string[] { "正品库", "打磨库", "不良品库", "废弃库" };
        /// <summary>
        /// One drop panel per name; each panel lists the rows of `boxes` whose LineKind equals its
        /// name, and `boxdroped` clears the highlight on all of them after a drop.
        /// </summary>
        string[] tlib = new string[] { "打磨库", "不良品库", "废弃库", "退货库" };
        readonly List<string> outbox = new List<string>();
        BoxModel box = new BoxModel();
        BoxModel[] boxes = new BoxModel[0];
        /// <summary>
        /// Holds the selected date (CreateTime), stamped on every move, and the selected part
        /// (PlanId), which highlights matching rows in all lists.
        /// </summary>
        FinishModel finish { get; set; } = new FinishModel();
        /// <summary>
        /// Setting the date stores it and starts a reload of the movement record; the setter does
        /// not wait for it, and the table re-renders when the result arrives.
        /// </summary>
        DateTime date { get => finish.CreateTime; set
            {
                finish.CreateTime = value;
                InvokeAsync(async () =>
                {
                    myio = await g.putAsync<StockIOModel[]>("移库已移库", new ac<string, DateTime>(g.me.UserId, finish.CreateTime));
                    StateHasChanged();
                });
            }
        }

        /// <summary>
        /// Dialog model; `Utility.GenerateEditorItems` builds the dialog's editor from its single
        /// quantity property.
        /// </summary>
        public class dragquantity
        {
            public int 移动数量 { get; set; }
        }

        /// <summary>
        /// Lays out a left column (movable stock and the movement record), the target location
        /// panels, and the target parts with one drop cell per location.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "flex-col");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "flex-row-h");
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "flex-col");

            // 可移出的部件
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "table-responsive full border");
            builder.OpenElement(8, "table");
            builder.AddAttribute(9, "class", "table fixhead");
            builder.OpenElement(10, "thead");
            builder.AddAttribute(11, "style", "background-color:azure");
            builder.OpenElement(12, "tr");
            builder.OpenElement(13, "th");
            builder.AddAttribute(14, "colspan", "2");
            builder.OpenElement(15, "input");
            builder.AddAttribute(16, "readonly", "readonly");
            builder.AddAttribute(17, "class", "form-control");
            builder.AddAttribute(18, "type", "date");
            builder.AddAttribute(19, "value", BindConverter.FormatValue(date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            // The date binds in yyyy-MM-dd with the invariant culture, so parsing does not depend
            // on the browser's locale.
            builder.AddAttribute(20, "onchange", EventCallback.Factory.CreateBinder(this, (DateTime v) => date = v, date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(22, "th");
            builder.OpenElement(23, "button");
            builder.AddAttribute(24, "class", "btn");
            // The refresh button reloads all three server lists through `filldata`.
            builder.AddAttribute(25, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, filldata));
            builder.AddMarkupContent(26, "<i class=\"fa fa-refresh fa-lg text-info\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(28, "tr");
            builder.OpenElement(29, "th");
            builder.AddAttribute(30, "width", "60%");
            builder.OpenElement(31, "input");
            builder.AddAttribute(32, "placeholder", "品名");
            builder.AddAttribute(33, "class", "form-control");
            builder.AddAttribute(34, "type", "text");
            builder.AddAttribute(35, "value", BindConverter.FormatValue(ff));
            builder.AddAttribute(36, "oninput", EventCallback.Factory.CreateBinder(this, (string v) => ff = v, ff));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(38, "<th width=\"20%\">库别</th>");
            builder.AddMarkupContent(39, "<th width=\"20%\">库存</th>");
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(41, "tbody");
            builder.OpenComponent<Virtualize<BoxModel>>(42);
            // `fparts` is a computed property, so the filter and sort run again on each render,
            // including every keystroke in the filter box.
            builder.AddAttribute(43, "Items", (ICollection<BoxModel>)fparts);
            builder.AddAttribute(44, "ChildContent", (RenderFragment<BoxModel>)(m => b =>
            {
                b.OpenElement(45, "tr");
                // Clicking a row sets `finish.PlanId`, which marks every row with the same
                // ProcPartId in this list and in the other two lists as active.
                b.AddAttribute(46, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { finish.PlanId = m.ProcPartId; }));
                b.AddAttribute(47, "draggable", "true");
                b.AddAttribute(48, "dropzone", "move");
                // Rows dragged from this list are accepted only by the location panels
                // (`boxdroped`).
                b.AddAttribute(49, "ondragstart", EventCallback.Factory.Create<DragEventArgs>(this, () => { from = "部件"; dragid = m; }));
                b.AddEventPreventDefaultAttribute(50, "ondrag", true);
                b.AddAttribute(51, "class", "text-primary " + (finish.PlanId == m.ProcPartId ? "table-active" : ""));
                b.OpenElement(52, "td");
                b.AddAttribute(53, "width", "60%");
                b.AddContent(54, g.server.parts[m.ProcPartId].ProductKind);
                b.CloseElement();
                b.OpenElement(56, "td");
                b.AddAttribute(57, "width", "20%");
                b.OpenElement(58, "span");
                b.AddContent(59, m.LineKind ?? "");
                b.CloseElement();
                b.CloseElement();
                b.OpenElement(61, "td");
                b.AddAttribute(62, "width", "20%");
                b.OpenElement(63, "span");
                b.AddContent(64, $"{m.Quantity:N0}");
                b.CloseElement();
                b.CloseElement();
                b.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // 已移库记录
            builder.OpenElement(66, "div");
            builder.AddAttribute(67, "class", "table-responsive full border");
            builder.OpenElement(68, "table");
            builder.AddAttribute(69, "class", "table table-bordered");
            builder.AddMarkupContent(70, "<thead><tr><th></th><th>库位</th><th>品号</th><th>数量</th></tr></thead>");
            builder.OpenElement(71, "tbody");
            builder.OpenComponent<Virtualize<StockIOModel>>(72);
            builder.AddAttribute(73, "Items", (ICollection<StockIOModel>)myio);
            builder.AddAttribute(74, "ChildContent", (RenderFragment<StockIOModel>)(m => b =>
            {
                b.OpenElement(75, "tr");
                b.OpenElement(76, "td");
                b.OpenComponent<Button>(77);
                // Deletes the movement by its FinishId after a confirmation; StopPropagation keeps
                // the click from reaching the row.
                b.AddAttribute(78, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await delmove(m.FinishId)));
                b.AddAttribute(79, "StopPropagation", true);
                b.AddAttribute(80, "Icon", "bi bi-x");
                b.AddAttribute(81, "Text", "删除");
                b.CloseComponent();
                b.CloseElement();
                b.OpenElement(83, "td");
                b.OpenElement(84, "div");
                b.AddContent(85, m.LineKind);
                b.CloseElement();
                b.OpenElement(87, "div");
                b.AddContent(88, m.Place);
                b.CloseElement();
                b.CloseElement();
                b.OpenElement(90, "td");
                // The key is checked with `Cut(0)` but the lookup uses the raw ProcPartId, so the
                // part line renders only when the check passes.
                if (g.server.parts.ContainsKey(m.ProcPartId.Cut(0)))
                {
                    b.OpenElement(91, "div");
                    b.AddContent(92, g.server.parts[m.ProcPartId].LibraryName);
                    b.AddContent(93, g.server.parts[m.ProcPartId].ProductKind);
                    b.CloseElement();
                }
                // TaskId holds the target part set by `dropednext`; when it is not found, the row
                // shows Place instead.
                if (g.server.parts.ContainsKey(m.TaskId.Cut(0)))
                {
                    b.OpenElement(94, "div");
                    b.AddContent(95, g.server.parts[m.TaskId].LibraryName);
                    b.AddContent(96, g.server.parts[m.TaskId].ProductKind);
                    b.CloseElement();
                }
                else
                {
                    b.OpenElement(97, "div");
                    b.AddContent(98, m.Place ?? "");
                    b.CloseElement();
                }
                b.CloseElement();
                b.OpenElement(100, "td");
                b.AddContent(101, m.Quantity.ToString("N0"));
                b.CloseElement();
                b.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // 目标库位
            builder.OpenElement(103, "div");
            builder.AddAttribute(104, "class", "flex-col");
            foreach (var tt in tlib)
            {
                builder.OpenElement(105, "div");
                builder.AddAttribute(106, "class", "flex-col overflow-hidden");
                builder.AddAttribute(107, "dropzone", "move");
                builder.AddAttribute(108, "id", tt);
                builder.OpenElement(109, "div");
                builder.AddAttribute(110, "class", "overflow-hidden p-0");
                builder.OpenElement(111, "div");
                builder.AddAttribute(112, "class", "card-head");
                // The browser allows a drop only where dragover's default is prevented, so this
                // inline handler makes the header a drop target.
                builder.AddAttribute(113, "ondragover", "event.preventDefault();");
                builder.AddEventPreventDefaultAttribute(114, "ondrop", true);
                builder.AddAttribute(115, "ondrop", EventCallback.Factory.Create<DragEventArgs>(this, async () => await boxdroped(tt)));
                // Highlighting on enter and leave is left to the `zz` JS functions, keyed by the
                // panel id, which is the location name.
                builder.AddAttribute(116, "ondragenter", "zz.dragenter(\"" + tt + "\")");
                builder.AddAttribute(117, "ondragleave", "zz.dragleave(\"" + tt + "\")");
                builder.AddContent(118, tt);
                builder.CloseElement();
                builder.OpenElement(120, "div");
                builder.AddAttribute(121, "class", "card-body overflow-hidden p-0");
                builder.OpenElement(122, "div");
                builder.AddAttribute(123, "class", "table-responsive full border table-sm");
                builder.OpenElement(124, "table");
                builder.AddAttribute(125, "class", "table table-bordered");
                builder.OpenElement(126, "tbody");
                builder.OpenComponent<Virtualize<BoxModel>>(127);
                // Rows with a nonzero quantity, negative ones included, whose LineKind equals this
                // panel's name and that match the filter.
                builder.AddAttribute(128, "Items", (ICollection<BoxModel>)boxes.Where(p => p.Quantity != 0 && p.LineKind == tt && (string.IsNullOrEmpty(ff) || g.server.parts[p.ProcPartId].ProductKind.IndexOf(ff.ToUpper()) >= 0)).ToArray());
                builder.AddAttribute(129, "ChildContent", (RenderFragment<BoxModel>)(m => b =>
                {
                    b.OpenElement(130, "tr");
                    b.AddAttribute(131, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { finish.PlanId = m.ProcPartId; }));
                    b.AddAttribute(132, "draggable", "true");
                    b.AddAttribute(133, "dropzone", "move");
                    // Rows dragged from a panel are accepted only by the part cells
                    // (`dropednext`).
                    b.AddAttribute(134, "ondragstart", EventCallback.Factory.Create<DragEventArgs>(this, () => { from = "其他库"; dragid = m; }));
                    b.AddEventPreventDefaultAttribute(135, "ondrag", true);
                    b.AddAttribute(136, "class", "text-primary " + (finish.PlanId == m.ProcPartId ? "table-active" : ""));
                    b.OpenElement(137, "td");
                    b.AddContent(138, g.server.parts[m.ProcPartId].ProductKind);
                    b.CloseElement();
                    b.OpenElement(140, "td");
                    b.AddContent(141, g.server.parts[m.ProcPartId].LibraryName ?? "");
                    b.CloseElement();
                    b.OpenElement(143, "td");
                    b.OpenElement(144, "span");
                    b.AddContent(145, $"{m.Quantity:N0}");
                    b.CloseElement();
                    b.CloseElement();
                    b.CloseElement();
                }));
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
            }
            builder.CloseElement();

            // 目标部件
            builder.OpenElement(147, "div");
            builder.AddAttribute(148, "class", "flex-col");
            builder.OpenElement(149, "div");
            builder.AddAttribute(150, "class", "full overflow-auto");
            builder.OpenElement(151, "div");
            builder.AddAttribute(152, "class", "card-head");
            builder.AddMarkupContent(153, "目标部件");
            builder.AddContent(154, $"{oparts.Length}/{allbox.Length}");
            builder.CloseElement();
            builder.OpenElement(156, "div");
            builder.AddAttribute(157, "class", "card-body");
            builder.OpenElement(158, "div");
            builder.AddAttribute(159, "class", "table-responsive full border");
            builder.OpenElement(160, "table");
            builder.AddAttribute(161, "class", "table");
            builder.OpenElement(162, "tbody");
            builder.OpenComponent<Virtualize<BomPartModel>>(163);
            // `oparts` is empty while the filter is empty, so target parts appear only after text
            // is typed.
            builder.AddAttribute(164, "Items", (ICollection<BomPartModel>)oparts);
            builder.AddAttribute(165, "ChildContent", (RenderFragment<BomPartModel>)(mk => b =>
            {
                b.OpenElement(166, "tr");
                b.AddAttribute(167, "class", "text-black-50 " + (finish.PlanId == mk.ProcPartId ? "table-active" : ""));
                b.OpenElement(168, "td");
                b.AddAttribute(169, "width", "20%");
                b.OpenElement(170, "span");
                b.AddContent(171, mk.LibraryName ?? "");
                b.CloseElement();
                b.CloseElement();
                b.OpenElement(173, "td");
                b.AddAttribute(174, "width", "60%");
                b.AddContent(175, mk.ProductKind ?? "");
                b.CloseElement();
                b.CloseElement();
                b.OpenElement(177, "tr");
                b.OpenElement(178, "td");
                b.AddAttribute(179, "colspan", "2");
                b.OpenElement(180, "table");
                b.AddAttribute(181, "class", "table table-bordered w-100");
                b.OpenElement(182, "tr");
                foreach (var lib in olib)
                {
                    b.OpenElement(183, "td");
                    // The id joins "id", the ProcPartId and the location name, the same string
                    // `dropednext` passes to `zz.dragleave` to clear the highlight.
                    b.AddAttribute(184, "id", "id" + mk.ProcPartId + lib);
                    b.AddAttribute(185, "ondragenter", "zz.dragenter(\"id" + mk.ProcPartId + lib + "\")");
                    b.AddAttribute(186, "class", "p-3 border");
                    b.AddAttribute(187, "ondragleave", "zz.dragleave(\"id" + mk.ProcPartId + lib + "\")");
                    b.AddAttribute(188, "ondragover", "event.preventDefault();");
                    b.AddEventPreventDefaultAttribute(189, "ondrop", true);
                    b.AddAttribute(190, "dropzone", "move");
                    // The drop passes a new BoxModel carrying only the target ProcPartId and
                    // location; its other fields keep their defaults.
                    b.AddAttribute(191, "ondrop", EventCallback.Factory.Create<DragEventArgs>(this, async () => await dropednext(new BoxModel { ProcPartId = mk.ProcPartId, LineKind = lib })));
                    b.AddContent(192, lib);
                    b.CloseElement();
                }
                b.CloseElement();
                b.CloseElement();
                b.CloseElement();
                b.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(194, "<style>\r\n    .dragoveritem {\r\n        background-color: yellowgreen;\r\n    }\r\n</style>");
        }

        /// <summary>
        /// Runs only for rows from the movable list, and not for the "退货库" panel or an empty name.
        /// Example: a row holding 120 dropped on "打磨库" with 30 entered is sent with Quantity 30,
        /// LineKind "打磨库", the selected date and the user's nickname.
        /// </summary>
        async Task boxdroped(string box)
        {
            if (from == "部件" && dragid != null && box != "退货库" && box != "")
            {
                dragmodel.移动数量 = 0;
                // Builds the dialog's edit fields from `dragquantity`'s properties.
                IEnumerable<IEditorItem> Items = Utility.GenerateEditorItems<dragquantity>();
                var option = new EditDialogOption<dragquantity>
                {
                    Title = $"{g.server.parts[dragid.ProcPartId].ProductKind} {dragid.LineKind} - {box}",
                    Model = dragmodel,
                    Items = Items,
                    OnCloseAsync = async () =>
                    {
                        await InvokeAsync(StateHasChanged);
                        // Clearing `dragid` on close means a later drop with no new drag start
                        // fails the null check.
                        dragid = null;
                    },
                    OnEditAsync = async (EditContext context) =>
                    {
                        // A quantity of zero or less sends nothing and reports the edit as
                        // unsuccessful.
                        if (dragmodel.移动数量 <= 0) return false;
                        dragid.Quantity = dragmodel.移动数量;
                        dragid.ProductTime = finish.CreateTime;
                        dragid.LineKind = box;
                        dragid.Worker = g.me.NickName;

                        // A result greater than 0 counts as success; only then are the lists
                        // reloaded.
                        int i = await g.putAsync<int>("移库移出", dragid);
                        if (i > 0)
                        {
                            await filldata();
                            await InvokeAsync(StateHasChanged);
                        }
                        return (i > 0);
                    }
                };
                await dialog.ShowEditDialog(option);
            }
            // Runs whether or not the drop was accepted, so no panel stays highlighted.
            foreach (var tt in tlib)
            {
                await g.js.InvokeVoidAsync("zz.dragleave", tt);
            }
        }
        async Task dropednext(BoxModel box)
        {
            // Needs a row from a target panel, a location different from the row's own, and
            // neither location empty; dropping on a cell named like the row's location is ignored
            // even for a different part.
            if (from == "其他库" && dragid != null && box.LineKind != dragid.LineKind && box.LineKind != "" && dragid.LineKind != "")
            {
                dragmodel.移动数量 = 0;
                // The target BoxModel built at the drop sets no DeliveryId, so this title part is
                // that property's default.
                var mcode = box.DeliveryId;
                IEnumerable<IEditorItem> Items = Utility.GenerateEditorItems<dragquantity>();
                var option = new EditDialogOption<dragquantity>
                {
                    Title = $"{g.server.parts[dragid.ProcPartId].ProductKind} {dragid.LineKind} - {box.LineKind} {mcode}",
                    Model = dragmodel,
                    Items = Items,
                    OnCloseAsync = async () =>
                    {
                        await InvokeAsync(StateHasChanged);
                    },
                    OnEditAsync = async (EditContext context) =>
                    {
                        if (dragmodel.移动数量 <= 0) return false;
                        dragid.Quantity = dragmodel.移动数量;
                        dragid.LineKind = box.LineKind;
                        // Moving into "正品库" sends the target part's LibraryName as the location.
                        // Example: a row in "打磨库" dropped on part P's "正品库" cell is sent with
                        // LineKind set to P's LibraryName and TaskId set to P.
                        if (dragid.LineKind == "正品库")
                        {
                            dragid.LineKind = g.server.parts[box.ProcPartId].LibraryName;
                        }
                        // TaskId carries the target part; the record table reads it to show the
                        // target part.
                        dragid.TaskId = box.ProcPartId;
                        dragid.ProductTime = finish.CreateTime;
                        dragid.Worker = g.me.NickName;

                        int i = await g.putAsync<int>("移库移入", dragid);
                        if (i > 0)
                        {
                            await filldata();
                            await InvokeAsync(StateHasChanged);
                        }
                        return (i > 0);
                    }
                };
                await dialog.ShowEditDialog(option);
                // Clears the highlight on the dropped cell, keyed by the same id built when the
                // cell was rendered.
                await g.js.InvokeVoidAsync("zz.dragleave", "id" + box.ProcPartId + box.LineKind);
            }
        }
        /// <summary>
        /// Movable rows matching the filter, sorted by the cached part's ProductKind; rebuilt on
        /// each access.
        /// </summary>
        BoxModel[] fparts => (from p in 可移出 where string.IsNullOrEmpty(ff) || g.server.parts[p.ProcPartId].ProductKind.IndexOf(ff.ToUpper()) >= 0 orderby g.server.parts[p.ProcPartId].ProductKind select p).ToArray();
        /// <summary>
        /// Sorted by ProductKind then LibraryName; the filter must be non-empty for any part to be
        /// listed.
        /// </summary>
        BomPartModel[] oparts => (from p in allparts where !string.IsNullOrEmpty(ff) && p.ProductKind.IndexOf(ff.ToUpper()) >= 0 orderby p.ProductKind, p.LibraryName select p).ToArray();
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // The part list is built once from the cache and is not reloaded by `filldata` or the
            // refresh button.
            allparts = (from p in g.server.parts.Values where !排除库位.Contains(p.LibraryName) select p).ToArray();
            await filldata();
        }

        /// <summary>
        /// Loads the record for the current user and selected date, then the movable stock and the
        /// target stock, one call after another, and re-renders once at the end.
        /// </summary>
        private async Task filldata()
        {
            myio = await g.putAsync<StockIOModel[]>("移库已移库", new ac<string, DateTime>(g.me.UserId, finish.CreateTime));

            BoxModel[] box = await g.putAsync<BoxModel[]>("移库可移出", null);
            可移出 = box;
            box = await g.putAsync<BoxModel[]>("移库目标库存", null);
            boxes = box;
            await InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// Asks for confirmation through `zz.confirm`; only on true does it send the delete, then
        /// it reloads without checking the delete's result.
        /// </summary>
        private async Task delmove(string e)
        {
            if (await g.js.InvokeAsync<bool>("zz.confirm", "删除"))
            {
                await g.putAsync<int>("移库删除", e);
                await filldata();
                await InvokeAsync(StateHasChanged);
            }
        }
    }
}
