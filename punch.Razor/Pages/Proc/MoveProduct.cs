/*
 * Lays out a three-column page for moving stock between stores by drag and drop. Every list on it
 * is read again through g.put or the part table on each render. A drag start on a row stores the
 * row in dragid and its source column in from. A drop on a middle-column store card calls
 * boxdroped, and a drop on a store cell under a target part calls dropednext; each checks from
 * before opening a quantity dialog. The search text ff and finish.PlanId act as filter and
 * highlight for all three columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.JSInterop;
using punch.ClassLib;

namespace punch.Razor.Pages.Proc
{
    /// <summary>
    /// The markup is built by hand in BuildRenderTree, so any layout change means editing the
    /// builder calls and their sequence numbers.
    /// </summary>
    [Route("/Proc/MoveProduct")]
    public class MoveProduct : ComponentBase
    {
        /// <summary>
        /// Hosts the quantity dialogs opened by the drop handlers.
        /// </summary>
        [Inject]
        private DialogService dialog { get; set; }
        [Inject]
        private punch.Data.grClient g { get; set; }

        /// <summary>
        /// Row captured at the latest drag start, null until the first one. The drop dialogs
        /// overwrite its Quantity, ProductTime, LineKind and TaskId in place, and it keeps those
        /// values until another drag start replaces it.
        /// </summary>
        private BoxModel dragid;

        /// <summary>
        /// Sequence numbers are constants per call site so the renderer can match frames between
        /// renders. Rows inside Virtualize templates and foreach loops reuse the same numbers on
        /// each pass, which works because every item renders the same shape. New frames need new
        /// literal numbers, not computed ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "flex-col");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "flex-row-h");

            // left column: search, draggable pallets, own moves
            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "flex-col");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "border");
            builder.AddAttribute(8, "style", "overflow-y:scroll;height:20rem");
            builder.OpenElement(9, "table");
            builder.AddAttribute(10, "class", "table table-bordered");
            builder.OpenElement(11, "thead");
            builder.OpenElement(12, "tr");
            builder.OpenElement(13, "th");
            builder.AddAttribute(14, "colspan", "2");
            builder.OpenComponent<DateTimePicker<DateTime>>(15);
            // Changing the date changes the key passed to mymove and the ProductTime stamped on
            // each move, so the own-moves list reloads for that day on the re-render.
            builder.AddAttribute(16, "ValueChanged", EventCallback.Factory.Create<DateTime>(this, (DateTime e) =>
            {
                finish.CreateTime = e;
                StateHasChanged();
            }));
            builder.AddAttribute(17, "Value", finish.CreateTime);
            builder.CloseComponent();
            builder.CloseElement();
            builder.OpenElement(19, "th");
            builder.AddContent(20, finish.Worker);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(22, "tr");
            builder.OpenElement(23, "th");
            builder.AddAttribute(24, "width", "60%");
            builder.OpenElement(25, "input");
            builder.AddAttribute(26, "placeholder", "品名");
            builder.AddAttribute(27, "class", "form-control");
            builder.AddAttribute(28, "type", "text");
            // Binds on oninput, so each keystroke stores the text in ff and re-renders. That
            // re-render calls g.put again for fparts and myio, and once per store card for boxes.
            // With five stores in tlib, that is seven calls per keystroke.
            builder.AddAttribute(29, "value", BindConverter.FormatValue(ff));
            builder.AddAttribute(30, "oninput", EventCallback.Factory.CreateBinder(this, (string value) => ff = value, ff));
            // Tells the renderer the binder owns the value attribute, so typing is not overwritten
            // by a stale value during the re-render.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(32, "<th width=\"20%\">库别</th>");
            builder.AddMarkupContent(33, "<th width=\"20%\">库存</th>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(35, "div");
            builder.AddAttribute(36, "class", "table-responsive full border");
            builder.OpenElement(37, "table");
            builder.AddAttribute(38, "class", "table table-bordered");
            builder.OpenElement(39, "tbody");
            builder.OpenComponent<Virtualize<BoxModel>>(40);
            // fparts is a getter, so this line fetches and filters anew on every render; with ff
            // empty it yields no rows.
            builder.AddAttribute(41, "Items", (ICollection<BoxModel>)fparts);
            builder.AddAttribute(42, "ChildContent", (RenderFragment<BoxModel>)(m => row =>
            {
                row.OpenElement(43, "tr");
                // Clicking selects the row's part in finish.PlanId. Rows in all three columns with
                // that ProcPartId then get table-active, which links a pallet to its target part.
                row.AddAttribute(44, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { finish.PlanId = m.ProcPartId; }));
                row.AddAttribute(45, "draggable", "true");
                row.AddAttribute(46, "dropzone", "move");
                // Tags the drag as coming from the left list; of the two drop handlers, only
                // boxdroped accepts this tag.
                row.AddAttribute(47, "ondragstart", EventCallback.Factory.Create<DragEventArgs>(this, () => { from = "部件"; dragid = m; }));
                row.AddEventPreventDefaultAttribute(48, "ondrag", true);
                row.AddAttribute(49, "class", "text-primary " + (finish.PlanId == m.ProcPartId ? "table-active" : ""));
                row.OpenElement(50, "td");
                row.AddAttribute(51, "width", "60%");
                // Requires each box's ProcPartId to be a key of g.server.parts; the same lookup
                // runs in the middle column and in the search filters.
                row.AddContent(52, g.server.parts[m.ProcPartId].ProductKind);
                row.CloseElement();
                row.OpenElement(54, "td");
                row.AddAttribute(55, "width", "20%");
                row.OpenElement(56, "span");
                row.AddContent(57, m.LineKind ?? "");
                row.CloseElement();
                row.CloseElement();
                row.OpenElement(59, "td");
                row.AddAttribute(60, "width", "20%");
                row.OpenElement(61, "span");
                row.AddContent(62, $"{m.Quantity:N0}");
                row.CloseElement();
                row.CloseElement();
                row.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(64, "div");
            builder.AddAttribute(65, "class", "table-responsive full border");
            builder.OpenElement(66, "table");
            builder.AddAttribute(67, "class", "table table-bordered");
            builder.AddMarkupContent(68, "<thead><tr><th></th>\r\n                            <th>库位</th>\r\n                            <th>品号</th>\r\n                            <th>数量</th></tr></thead>");
            builder.OpenElement(69, "tbody");
            builder.OpenComponent<Virtualize<StockIOModel>>(70);
            // Reloaded on every render from the user id and finish.CreateTime, so a delete or a
            // new move shows up after the next StateHasChanged.
            builder.AddAttribute(71, "Items", (ICollection<StockIOModel>)myio);
            builder.AddAttribute(72, "ChildContent", (RenderFragment<StockIOModel>)(m => row =>
            {
                row.OpenElement(73, "tr");
                row.OpenElement(74, "td");
                row.OpenComponent<Button>(75);
                // delmove asks the browser for confirmation before anything is removed; FinishId
                // identifies the move.
                row.AddAttribute(76, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => { await delmove(m.FinishId); }));
                row.AddAttribute(77, "StopPropagation", true);
                row.AddAttribute(78, "Icon", "bi bi-x");
                row.AddAttribute(79, "Text", "删除");
                row.CloseComponent();
                row.CloseElement();
                row.OpenElement(81, "td");
                row.OpenElement(82, "div");
                row.AddContent(83, m.LineKind);
                row.CloseElement();
                row.OpenElement(85, "div");
                row.AddContent(86, m.Place);
                row.CloseElement();
                row.CloseElement();
                row.OpenElement(88, "td");
                // The first div names the moved part and the second names the receiving part
                // through TaskId, which dropednext sets. When TaskId is not a known part, the
                // Place text shows instead.
                if (g.server.parts.ContainsKey(m.ProcPartId.Cut()))
                {
                    row.OpenElement(89, "div");
                    row.AddContent(90, g.server.parts[m.ProcPartId].LibraryName);
                    row.AddContent(91, g.server.parts[m.ProcPartId].ProductKind);
                    row.CloseElement();
                }
                if (g.server.parts.ContainsKey(m.TaskId.Cut()))
                {
                    row.OpenElement(92, "div");
                    row.AddContent(93, g.server.parts[m.TaskId].LibraryName);
                    row.AddContent(94, g.server.parts[m.TaskId].ProductKind);
                    row.CloseElement();
                }
                else
                {
                    row.OpenElement(95, "div");
                    row.AddContent(96, m.Place ?? "");
                    row.CloseElement();
                }
                row.CloseElement();
                row.OpenElement(98, "td");
                row.AddContent(99, m.Quantity.ToString("N0"));
                row.CloseElement();
                row.CloseElement();
            }));
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // middle column: one drop card per store
            builder.OpenElement(101, "div");
            builder.AddAttribute(102, "class", "flex-col");
            // tt is a fresh variable on each pass of foreach, so each card's drop handler passes
            // its own store name to boxdroped.
            foreach (string tt in tlib)
            {
                builder.OpenElement(103, "div");
                builder.AddAttribute(104, "class", "flex-col overflow-hidden");
                builder.OpenElement(105, "div");
                builder.AddAttribute(106, "dropzone", "move");
                builder.AddAttribute(107, "class", "card overflow-hidden p-0");
                builder.AddAttribute(108, "ondrop", EventCallback.Factory.Create<DragEventArgs>(this, async () => { await boxdroped(tt); }));
                // The browser fires drop only on elements whose dragover default was cancelled.
                // This inline script does that, and without it the Blazor ondrop handler never
                // runs.
                builder.AddAttribute(109, "ondragover", "event.preventDefault();");
                builder.AddEventPreventDefaultAttribute(110, "ondrop", true);
                builder.OpenElement(111, "div");
                builder.AddAttribute(112, "class", "card-head");
                builder.AddContent(113, tt);
                builder.CloseElement();
                builder.OpenElement(115, "div");
                builder.AddAttribute(116, "class", "card-body overflow-hidden p-0");
                builder.OpenElement(117, "div");
                builder.AddAttribute(118, "class", "table-responsive full border table-sm");
                builder.OpenElement(119, "table");
                builder.AddAttribute(120, "class", "table table-bordered");
                builder.OpenElement(121, "tbody");
                builder.OpenComponent<Virtualize<BoxModel>>(122);
                // Keeps boxes held in this card's store. When ff is set, it also requires the part
                // kind to contain the upper-cased search text. Unlike fparts, an empty ff shows
                // every box. The match is case-sensitive against ProductKind as stored, so typing
                // "ab" finds "XAB1" but not "xab1".
                builder.AddAttribute(123, "Items", (ICollection<BoxModel>)boxes.Where(p => p.LineKind == tt && (string.IsNullOrEmpty(ff) || g.server.parts[p.ProcPartId].ProductKind.IndexOf(ff.ToUpper()) >= 0)).ToArray());
                builder.AddAttribute(124, "ChildContent", (RenderFragment<BoxModel>)(m => row =>
                {
                    row.OpenElement(125, "tr");
                    row.AddAttribute(126, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { finish.PlanId = m.ProcPartId; }));
                    row.AddAttribute(127, "draggable", "true");
                    row.AddAttribute(128, "dropzone", "move");
                    // Tags the drag as coming from a store card; only dropednext accepts this tag,
                    // so dropping a box on another card does nothing.
                    row.AddAttribute(129, "ondragstart", EventCallback.Factory.Create<DragEventArgs>(this, () => { from = "其他库"; dragid = m; }));
                    row.AddEventPreventDefaultAttribute(130, "ondrag", true);
                    row.AddAttribute(131, "class", "text-primary " + (finish.PlanId == m.ProcPartId ? "table-active" : ""));
                    row.OpenElement(132, "td");
                    row.AddContent(133, g.server.parts[m.ProcPartId].ProductKind);
                    row.CloseElement();
                    row.OpenElement(135, "td");
                    row.AddContent(136, g.server.parts[m.ProcPartId].LibraryName ?? "");
                    row.CloseElement();
                    row.OpenElement(138, "td");
                    row.OpenElement(139, "span");
                    row.AddContent(140, $"{m.Quantity:N0}");
                    row.CloseElement();
                    row.CloseElement();
                    row.CloseElement();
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

            // right column: target parts
            builder.OpenElement(142, "div");
            builder.AddAttribute(143, "class", "flex-col");
            builder.OpenElement(144, "div");
            builder.AddAttribute(145, "class", "full overflow-auto");
            builder.OpenElement(146, "div");
            builder.AddAttribute(147, "class", "card-head");
            builder.AddMarkupContent(148, "目标部件");
            // Shows the number of parts matching the search over the length of allbox.
            builder.AddContent(149, $"{oparts.Length}/{allbox.Length}");
            builder.CloseElement();
            builder.OpenElement(151, "div");
            builder.AddAttribute(152, "class", "card-body");
            builder.OpenElement(153, "div");
            builder.AddAttribute(154, "class", "table-responsive full border");
            builder.OpenElement(155, "table");
            builder.AddAttribute(156, "class", "table");
            builder.OpenElement(157, "tbody");
            builder.OpenComponent<Virtualize<BomPartModel>>(158);
            builder.AddAttribute(159, "Items", (ICollection<BomPartModel>)oparts);
            builder.AddAttribute(160, "ChildContent", (RenderFragment<BomPartModel>)(mk => row =>
            {
                row.OpenElement(161, "tr");
                row.AddAttribute(162, "class", "text-black-50 " + (finish.PlanId == mk.ProcPartId ? "table-active" : ""));
                row.OpenElement(163, "td");
                row.AddAttribute(164, "width", "20%");
                row.OpenElement(165, "span");
                row.AddContent(166, mk.LibraryName ?? "");
                row.CloseElement();
                row.CloseElement();
                row.OpenElement(168, "td");
                row.AddAttribute(169, "width", "60%");
                row.AddContent(170, mk.ProductKind ?? "");
                row.CloseElement();
                row.CloseElement();
                row.OpenElement(172, "tr");
                row.OpenElement(173, "td");
                row.AddAttribute(174, "colspan", "2");
                row.OpenElement(175, "table");
                row.AddAttribute(176, "class", "table table-bordered w-100");
                row.OpenElement(177, "tr");
                // Builds one drop cell per store in olib for each target part. The cell id joins
                // part id and store name, so part "A12" with 打磨库 gives "idA12打磨库". The
                // zz.dragenter and zz.dragleave calls receive that id to find the cell.
                foreach (string m in olib)
                {
                    row.OpenElement(178, "td");
                    row.AddAttribute(179, "id", $"id{mk.ProcPartId}{m}");
                    row.AddAttribute(180, "ondragenter", $"zz.dragenter(\"id{mk.ProcPartId}{m}\")");
                    row.AddAttribute(181, "class", "p-3 border");
                    row.AddAttribute(182, "ondragleave", $"zz.dragleave(\"id{mk.ProcPartId}{m}\")");
                    row.AddAttribute(183, "ondragover", "event.preventDefault();");
                    row.AddEventPreventDefaultAttribute(184, "ondrop", true);
                    row.AddAttribute(185, "dropzone", "move");
                    row.AddAttribute(186, "ondrop", EventCallback.Factory.Create<DragEventArgs>(this, async () =>
                    {
                        // The drop builds a temporary BoxModel carrying only the target part and
                        // store; dropednext reads nothing else from it but those two and
                        // DeliveryId for the title.
                        await dropednext(new BoxModel() { ProcPartId = mk.ProcPartId, LineKind = m });
                    }));
                    row.AddContent(187, m);
                    row.CloseElement();
                }
                row.CloseElement();
                row.CloseElement();
                row.CloseElement();
                row.CloseElement();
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
            builder.AddMarkupContent(189, "<style>\r\n    .dragoveritem {\r\n        background-color: yellowgreen;\r\n    }\r\n</style>");
        }

        /// <summary>
        /// Search text shared by all three columns. It starts empty, which leaves the left and
        /// right lists empty until something is typed.
        /// </summary>
        string ff = "";
        /// <summary>
        /// Source tag written at drag start and compared by the drop handlers; it is not cleared
        /// after a drop.
        /// </summary>
        string from = "";
        /// <summary>
        /// Single model shared by every quantity dialog. Each handler resets 移动数量 to zero before
        /// showing it, so a previous amount is not carried into the next dialog.
        /// </summary>
        dragquantity dragmodel = new dragquantity();
        public class dragquantity
        {
            public int 移动数量 { get; set; }
        }
        BoxModel[] allbox = new BoxModel[] { };
        BomPartModel[] allparts = new BomPartModel[] { };
        /// <summary>
        /// 正品库 appears only here, and dropednext replaces it with the target part's own
        /// LibraryName. 退货库 appears only in tlib, and boxdroped refuses it, so that card lists
        /// boxes but accepts no drops.
        /// </summary>
        string[] olib = new string[] { "正品库", "大港库", "打磨库", "不良品库", "废弃库" };
        string[] tlib = new string[] { "大港库", "打磨库", "不良品库", "废弃库", "退货库" };
        List<string> outbox = new List<string>();
        BoxModel box = new BoxModel();
        /// <summary>
        /// Runs g.put with the current user id and the chosen date on each read; nothing is cached
        /// between renders.
        /// </summary>
        punch.ClassLib.StockIOModel[] myio
        {
            get
            {
                return g.put<punch.ClassLib.StockIOModel[]>("mymove", new u<string, DateTime>(g.me.UserId, finish.CreateTime));
            }
        }
        /// <summary>
        /// 数据库托盘移动
        /// </summary>
        /// <returns></returns>
        async Task datadroped()
        {
            if (from == "其他库" && dragid != null)
            {
                dragmodel.移动数量 = 0;
                var editorItems = Utility.GenerateEditorItems<dragquantity>();
                EditDialogOption<dragquantity> dialog1 = new EditDialogOption<dragquantity>
                {
                    Title = $"{g.server.parts[dragid.ProcPartId].ProductKind} {dragid.LineKind} - {g.server.parts[dragid.ProcPartId].LibraryName}",
                    Model = dragmodel,
                    Items = editorItems,
                    OnCloseAsync = async () =>
                    {
                        await InvokeAsync(StateHasChanged);
                    },
                    OnEditAsync = context =>
                    {
                        if (dragmodel.移动数量 <= 0) return Task.FromResult(false);
                        dragid.Quantity = dragmodel.移动数量;
                        dragid.ProductTime = finish.CreateTime;
                        int r = g.put<int>("movetolib", dragid);
                        if (r > 0)
                        {
                            InvokeAsync(StateHasChanged);
                        }
                        return Task.FromResult(r > 0);
                    }
                };
                await dialog.ShowEditDialog(dialog1);

            }
        }
        /// <summary>
        /// 返工线
        /// </summary>
        /// <param name="box"></param>
        /// <returns></returns>
        async Task boxdroped(string box)
        {
            // Acts only for a pallet dragged from the left list onto any card except 退货库; every
            // other drop on a card returns without a dialog.
            if (from == "部件" && dragid != null && box != "退货库")
            {
                dragmodel.移动数量 = 0;
                // Builds the dialog fields from dragquantity's properties, which gives the single
                // 移动数量 input.
                var editorItems = Utility.GenerateEditorItems<dragquantity>();
                EditDialogOption<dragquantity> dialog1 = new EditDialogOption<dragquantity>
                {
                    Title = $"{g.server.parts[dragid.ProcPartId].ProductKind} {dragid.LineKind} - {box}",
                    Model = dragmodel,
                    Items = editorItems,
                    OnCloseAsync = async () =>
                    {
                        await InvokeAsync(StateHasChanged);
                    },
                    OnEditAsync = context =>
                    {
                        // An amount of zero or less reports failure to the dialog without sending
                        // anything.
                        if (dragmodel.移动数量 <= 0) return Task.FromResult(false);
                        // The entered amount replaces the pallet's quantity. For example, a pallet
                        // of 120 with 30 entered is sent with Quantity 30 and LineKind set to the
                        // card's store. These edits stay on dragid even when the send returns
                        // zero.
                        dragid.Quantity = dragmodel.移动数量;
                        dragid.ProductTime = finish.CreateTime;
                        dragid.LineKind = box;
                        // A result above zero counts as success; the dialog result follows it, and
                        // the page re-renders to show the moved stock.
                        int r = g.put<int>("movetodg", dragid);
                        if (r > 0)
                        {
                            InvokeAsync(StateHasChanged);
                        }
                        return Task.FromResult(r > 0);
                    }
                };
                await dialog.ShowEditDialog(dialog1);

            }
        }
        /// <summary>
        /// 拿到里面
        /// </summary>
        /// <returns></returns>
        async Task dropednext(BoxModel box)
        {
            // Acts only for a box dragged from a store card onto a cell whose store differs from
            // the box's current LineKind. For example, a box in 打磨库 dropped on a part's 打磨库 cell
            // opens no dialog.
            if (from == "其他库" && dragid != null && box.LineKind != dragid.LineKind)
            {
                dragmodel.移动数量 = 0;
                var editorItems = Utility.GenerateEditorItems<dragquantity>();
                EditDialogOption<dragquantity> dialog1 = new EditDialogOption<dragquantity>
                {
                    Title = $"{g.server.parts[dragid.ProcPartId].ProductKind} {dragid.LineKind} - {box.LineKind} {box.DeliveryId}",
                    Model = dragmodel,
                    Items = editorItems,
                    OnCloseAsync = async () =>
                    {
                        await InvokeAsync(StateHasChanged);
                    },
                    OnEditAsync = context =>
                    {
                        if (dragmodel.移动数量 <= 0) return Task.FromResult(false);
                        dragid.Quantity = dragmodel.移动数量;
                        dragid.LineKind = box.LineKind;
                        // 正品库 is never sent as the store name; the box goes to the target part's
                        // own LibraryName instead.
                        if (dragid.LineKind == "正品库") dragid.LineKind = g.server.parts[box.ProcPartId].LibraryName;
                        // TaskId records the receiving part, which the own-moves list reads back
                        // to show what the box was moved to.
                        dragid.TaskId = box.ProcPartId;
                        dragid.ProductTime = finish.CreateTime;
                        // As in boxdroped, only a positive result re-renders and closes the dialog
                        // as successful; dragid keeps the new LineKind and TaskId either way.
                        int r = g.put<int>("movetonext", dragid);
                        if (r > 0)
                        {
                            InvokeAsync(StateHasChanged);
                        }
                        return Task.FromResult(r > 0);
                    }
                };
                await dialog.ShowEditDialog(dialog1);

            }
        }
        /// <summary>
        /// Shared page state. CreateTime dates each move and keys the own-moves query, PlanId is
        /// the clicked part that rows highlight, and Worker is shown in the header.
        /// </summary>
        punch.ClassLib.FinishModel finish { get; set; } = new punch.ClassLib.FinishModel();
        // 左边找，可拖动托盘
        List<BoxModel> fparts
        {
            get
            {
                // Requires a non-empty ff, a part kind containing ff upper-cased, and a non-zero
                // quantity, so negative quantities still show. Results are sorted by part kind,
                // and the list form satisfies Virtualize's ICollection requirement.
                return g.put<BoxModel[]>("getdragablebox", null).Where(p => !string.IsNullOrEmpty(ff) && g.server.parts[p.ProcPartId].ProductKind.IndexOf(ff.ToUpper()) >= 0 && p.Quantity != 0).OrderBy(p => g.server.parts[p.ProcPartId].ProductKind).ToList();
            }
        }
        // 右侧执行用部件
        BomPartModel[] oparts
        {
            get
            {
                // Uses the same search rule as fparts but over parts loaded at start, sorted by
                // kind then library. An empty ff gives an empty array and a zero in the header
                // count.
                return allparts.Where(p => !string.IsNullOrEmpty(ff) && p.ProductKind.IndexOf(ff.ToUpper()) >= 0
                ).OrderBy(p => p.ProductKind).ThenBy(p => p.LibraryName).ToArray();
            }
        }
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Loads the target parts once per component instance. Parts in the three excluded
            // libraries never appear on the right, and parts added to g.server.parts later are not
            // picked up until the page is created again.
            allparts = g.server.parts.Values.Where(p => p.LibraryName != "原材料库" && p.LibraryName != "废料库" && p.LibraryName != "辅料库").ToArray();
        }
        BoxModel[] boxes
        {
            get
            {
                // Read once per store card on each render, so the middle column repeats this call
                // for every entry in tlib.
                return g.put<BoxModel[]>("getdropablebox", null);
            }
        }
        private async Task delmove(string e)
        {
            // zz.confirm runs in the browser with the text 删除; only a true answer deletes. The
            // re-render then reloads myio without the removed move.
            if (await g.js.InvokeAsync<bool>("zz.confirm", new object[] { "删除" }) == true)
            {
                g.put<int>("movedel", e);
                await InvokeAsync(StateHasChanged);
            }
        }
    }
}
