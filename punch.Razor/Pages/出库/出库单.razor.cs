/*
 * Renders a two-column Blazor page for outbound delivery orders. The left column lists the orders
 * for one date, with a form to create a new order, and below them the boxes of the selected order.
 * The right column holds a box entry form and a filterable list of the parts (from library 完成品库)
 * that belong to the selected order's customer. Clicking an order row sets delivery and loads
 * details, which also switches the part list to that customer. Clicking a part starts a fresh
 * boxselected, and entering a quantity sends it at once through the Quantity setter. Every added
 * or removed box, and every date change, refetches the order list through fillmaster.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.JSInterop;
using punch.ClassLib;

namespace punch.Razor.Pages.出库
{
    /// <summary>
    /// All state lives in the fields below and is read again on each render, so changing a field
    /// and re-rendering is enough to update the page.
    /// </summary>
    public class 出库单 : ComponentBase
    {
        [Inject]
        private punch.Data.grClient g { get; set; }

        /// <summary>
        /// Filter text for the part list; it is bound on oninput, so the list is filtered again on
        /// every keystroke.
        /// </summary>
        string ff = "";
        /// <summary>
        /// Parts from library 完成品库, sorted by ProductKind and loaded once in OnInitializedAsync;
        /// cparts and fparts narrow this array for display.
        /// </summary>
        BomPartModel[] parts = new BomPartModel[0];
        /// <summary>
        /// Distinct box kinds taken from parts, which fill the 容器 select.
        /// </summary>
        string[] boxkinds = new string[0];
        /// <summary>
        /// Orders for the selected date, replaced by fillmaster and patched locally after a save or
        /// delete.
        /// </summary>
        DeliveryModel[] master = new DeliveryModel[0];

        /// <summary>
        /// Boxes of the order last opened through filldetails; the total in the detail header is
        /// summed from this array.
        /// </summary>
        DeliveryDetail[] details = new DeliveryDetail[0];
        /// <summary>
        /// Backing field for date; it starts at today, so the first fillmaster call loads today's
        /// orders.
        /// </summary>
        DateTime _date = DateTime.Today;
        string tab = "";
        /// <summary>
        /// Shows the new-order form at the top of the order table while true.
        /// </summary>
        bool isedit;
        /// <summary>
        /// The selected or newly created order. It drives the row highlight, the customer filter in
        /// cparts and the DeliveryId that 添加产品 stamps on each box; it stays null until an order is
        /// picked or 新建 is clicked.
        /// </summary>
        DeliveryModel delivery;
        /// <summary>
        /// The box being filled in. It starts non-null and is only ever replaced, never set to
        /// null, so the bindings on it can read it without checks.
        /// </summary>
        DeliveryDetail boxselected = new DeliveryDetail();

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The second argument of each builder call is a sequence number that Blazor uses to
            // match frames between renders, so each number must stay fixed for its position; rows
            // built in loops reuse the same numbers on purpose.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "full");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "class", "row");
            __builder.AddAttribute(4, "style", "height:100%;overflow:hidden");

            // left column: delivery orders and their boxes
            __builder.OpenElement(5, "div");
            __builder.AddAttribute(6, "class", "col flex-col");
            __builder.OpenElement(7, "table");
            __builder.AddAttribute(8, "class", "table table-bordered");
            __builder.OpenElement(9, "thead");
            __builder.OpenElement(10, "tr");
            __builder.OpenElement(11, "th");
            __builder.AddAttribute(12, "colspan", "11");
            __builder.OpenElement(13, "div");
            __builder.AddAttribute(14, "class", "flex-row");
            __builder.OpenElement(15, "label");
            __builder.OpenElement(16, "input");
            __builder.AddAttribute(17, "class", "form-control");
            __builder.AddAttribute(18, "type", "date");
            // The date input shows date as yyyy-MM-dd. On change, the binder assigns date, and the
            // setter of date refetches the orders.
            __builder.AddAttribute(19, "value", BindConverter.FormatValue(date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            __builder.AddAttribute(20, "onchange", EventCallback.Factory.CreateBinder(this, (DateTime __value) => date = __value, date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            // Tells Blazor that the onchange handler updates value, so the rendered value stays in
            // step with the field.
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.OpenElement(22, "div");
            __builder.OpenElement(23, "label");
            __builder.OpenElement(24, "button");
            __builder.AddAttribute(25, "class", "btn");
            __builder.AddAttribute(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                // Starts a blank order for the first customer, or a null customer if the list is
                // empty, and opens the form; the new order also becomes delivery, so the part list
                // switches to that customer.
                delivery = new DeliveryModel { CustomerId = g.server.customers.FirstOrDefault() };
                isedit = true;
            }));
            __builder.AddMarkupContent(27, "<i class=\"fa fa-plus fa-lg pe-2 text-primary\"></i>新建");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.OpenElement(29, "label");
            __builder.OpenElement(30, "button");
            __builder.AddAttribute(31, "class", "btn");
            // The cast picks the Action overload; fillmaster re-renders on its own once its data
            // arrives.
            __builder.AddAttribute(32, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (Action)fillmaster));
            __builder.AddMarkupContent(33, "<i class=\"fa fa-refresh fa-lg text-info\"></i>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(35, "<tr><th>出库单</th><th>客户</th><th>制单</th><th>班次</th><th>件数</th><th>数量</th><th>出库日期</th><th>删除</th></tr>");
            __builder.CloseElement();

            __builder.OpenElement(37, "tbody");
            // The form binds straight to delivery's members, so it relies on delivery having been
            // set by the 新建 button before isedit became true.
            if (isedit)
            {
                __builder.OpenElement(38, "tr");
                __builder.OpenElement(39, "th");
                __builder.AddAttribute(40, "colspan", "10");
                __builder.OpenElement(41, "div");
                __builder.AddAttribute(42, "class", "container w-100");
                __builder.OpenElement(43, "div");
                __builder.AddAttribute(44, "class", "row");
                __builder.OpenElement(45, "label");
                __builder.AddAttribute(46, "class", "col");
                __builder.AddMarkupContent(47, "客户");
                __builder.OpenElement(48, "select");
                __builder.AddAttribute(49, "class", "form-select");
                __builder.AddAttribute(50, "value", BindConverter.FormatValue(delivery.CustomerId, null));
                // Writes the chosen customer into delivery, which changes cparts at once, even
                // before the order is saved.
                __builder.AddAttribute(51, "onchange", EventCallback.Factory.CreateBinder(this, (string __value) => delivery.CustomerId = __value, delivery.CustomerId, null));
                __builder.SetUpdatesAttributeName("value");
                foreach (string c in g.server.customers)
                {
                    __builder.OpenElement(52, "option");
                    __builder.AddAttribute(53, "value", c);
                    __builder.AddContent(54, c);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.OpenElement(56, "label");
                __builder.AddAttribute(57, "class", "col");
                __builder.AddMarkupContent(58, "班次");
                __builder.OpenElement(59, "select");
                __builder.AddAttribute(60, "class", "form-select");
                __builder.AddAttribute(61, "value", BindConverter.FormatValue(delivery.班次, null));
                __builder.AddAttribute(62, "onchange", EventCallback.Factory.CreateBinder(this, (string __value) => delivery.班次 = __value, delivery.班次, null));
                __builder.SetUpdatesAttributeName("value");
                __builder.OpenElement(63, "option");
                __builder.AddAttribute(64, "selected");
                __builder.AddAttribute(65, "value", "白班");
                __builder.AddMarkupContent(66, "白班");
                __builder.CloseElement();
                __builder.OpenElement(68, "option");
                __builder.AddAttribute(69, "value", "夜班");
                __builder.AddMarkupContent(70, "夜班");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.OpenElement(72, "div");
                __builder.AddAttribute(73, "class", "row");
                __builder.OpenElement(74, "div");
                __builder.AddAttribute(75, "class", "col-12 text-end pt-3");
                __builder.OpenElement(76, "button");
                // Cancel only hides the form; delivery keeps the unsaved order, so the part list
                // still shows that customer.
                __builder.AddAttribute(77, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => isedit = false));
                __builder.AddAttribute(78, "class", "btn");
                __builder.AddAttribute(79, "type", "button");
                __builder.AddMarkupContent(80, "<i class=\"fa fa-close fa-lg pe-2 text-danger\"></i>取消");
                __builder.CloseElement();
                __builder.OpenElement(82, "button");
                __builder.AddAttribute(83, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, 保存出库单));
                __builder.AddAttribute(84, "class", "btn");
                __builder.AddAttribute(85, "type", "button");
                __builder.AddMarkupContent(86, "<i class=\"fa fa-save fa-lg pe-2 text-primary\"></i>保存");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            // One row per order; the m captured in each row's lambdas is the order of that row.
            foreach (var m in master)
            {
                // Highlights the row whose DeliveryId matches the selected order.
                string f = delivery != null && m.DeliveryId == delivery.DeliveryId ? "bg-warning" : "";
                __builder.OpenElement(87, "tr");
                __builder.AddAttribute(88, "class", f);
                __builder.AddAttribute(89, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => filldetails(m)));
                // Stops the row click from bubbling to the parent elements.
                __builder.AddEventStopPropagationAttribute(90, "onclick", true);
                __builder.OpenElement(91, "td");
                __builder.AddContent(92, m.DeliveryId);
                __builder.CloseElement();
                __builder.OpenElement(94, "td");
                __builder.AddContent(95, m.CustomerId);
                __builder.CloseElement();
                __builder.OpenElement(97, "td");
                __builder.AddContent(98, m.Creator);
                __builder.CloseElement();
                __builder.OpenElement(100, "td");
                __builder.AddContent(101, m.班次);
                __builder.CloseElement();
                __builder.OpenElement(103, "td");
                __builder.AddContent(104, m.件数);
                __builder.CloseElement();
                __builder.OpenElement(106, "td");
                // Quantity of an order is a collection whose Value entries are summed for this
                // column; an empty collection shows 0.
                __builder.AddContent(107, $"{m.Quantity.Sum(p => p.Value)}");
                __builder.CloseElement();
                __builder.OpenElement(109, "td");
                __builder.AddContent(110, $"{m.DeliveryTime:yyyy-MM-dd}");
                __builder.CloseElement();
                __builder.OpenElement(112, "td");
                __builder.OpenElement(113, "button");
                __builder.AddAttribute(114, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 删除出库单(m)));
                // Stops the delete click from also reaching the row, which would otherwise call
                // filldetails on the order being deleted.
                __builder.AddEventStopPropagationAttribute(115, "onclick", true);
                __builder.AddAttribute(116, "class", "btn");
                __builder.AddMarkupContent(117, "<i class=\"fa fa-trash-o fa-lg text-danger\"></i>");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();

            __builder.OpenElement(119, "div");
            __builder.AddAttribute(120, "class", "full");
            __builder.AddAttribute(121, "style", "overflow:auto");
            __builder.OpenElement(122, "table");
            __builder.AddAttribute(123, "class", "table fixhead");
            __builder.OpenElement(124, "thead");
            __builder.AddAttribute(125, "style", "background-color:azure");
            __builder.AddMarkupContent(126, "<tr><th colspan=\"10\" class=\"text-right\"><label>明细</label></th></tr>");
            __builder.OpenElement(127, "tr");
            __builder.AddMarkupContent(128, "<th>箱号</th>");
            __builder.AddMarkupContent(129, "<th>品号</th>");
            __builder.AddMarkupContent(130, "<th>容量</th>");
            __builder.OpenElement(131, "th");
            __builder.AddMarkupContent(132, "数量");
            __builder.OpenElement(133, "span");
            __builder.AddAttribute(134, "class", "text-danger");
            // Total of all shown boxes, e.g. boxes of 1200 and 35 show as 【1,235】 under a culture
            // that groups with commas.
            __builder.AddContent(135, $"【{details.Sum(p => p.Quantity):N0}】");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(137, "<th>备注</th>");
            __builder.AddMarkupContent(138, "<th>删除</th>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.OpenElement(140, "tbody");
            foreach (var m in details)
            {
                __builder.OpenElement(141, "tr");
                __builder.OpenElement(142, "td");
                __builder.AddContent(143, m.BoxId);
                __builder.CloseElement();
                __builder.OpenElement(145, "td");
                // Looks up the product kind by the box's ProcPartId, so every detail's ProcPartId
                // must be a key of g.server.parts for the row to render.
                __builder.AddContent(146, g.server.parts[m.ProcPartId].ProductKind);
                __builder.CloseElement();
                __builder.OpenElement(148, "td");
                __builder.AddContent(149, m.容量);
                __builder.CloseElement();
                __builder.OpenElement(151, "td");
                __builder.AddContent(152, $"{m.Quantity}");
                __builder.CloseElement();
                __builder.OpenElement(154, "td");
                __builder.AddContent(155, m.备注);
                __builder.CloseElement();
                __builder.OpenElement(157, "td");
                __builder.OpenElement(158, "button");
                __builder.AddAttribute(159, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 删除明细(m)));
                // Keeps the delete click inside the detail row.
                __builder.AddEventStopPropagationAttribute(160, "onclick", true);
                __builder.AddAttribute(161, "class", "btn");
                __builder.AddMarkupContent(162, "<i class=\"fa fa-trash-o fa-lg text-danger\"></i>");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();

            // right column: box entry and the customer's products
            __builder.OpenElement(164, "div");
            __builder.AddAttribute(165, "class", "col flex-col");
            __builder.OpenElement(166, "div");
            __builder.AddAttribute(167, "class", "flex-col");
            __builder.OpenElement(168, "div");
            __builder.AddAttribute(169, "style", "background-color: antiquewhite");
            __builder.AddAttribute(170, "class", "p-2");
            __builder.OpenElement(171, "div");
            __builder.AddAttribute(172, "class", "row");
            __builder.OpenElement(173, "label");
            __builder.AddAttribute(174, "class", "col");
            __builder.AddMarkupContent(175, "容器");
            __builder.OpenElement(176, "select");
            __builder.AddAttribute(177, "class", "form-select");
            __builder.AddAttribute(178, "value", BindConverter.FormatValue(boxselected.BoxKind, null));
            // The box kind defaults to the clicked part's BoxKind but can be changed here before
            // the quantity is entered.
            __builder.AddAttribute(179, "onchange", EventCallback.Factory.CreateBinder(this, (string __value) => boxselected.BoxKind = __value, boxselected.BoxKind, null));
            __builder.SetUpdatesAttributeName("value");
            foreach (string n in boxkinds)
            {
                __builder.OpenElement(180, "option");
                __builder.AddAttribute(181, "value", n);
                __builder.AddContent(182, n);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.OpenElement(184, "label");
            __builder.AddAttribute(185, "class", "col");
            __builder.AddMarkupContent(186, "数量");
            __builder.OpenElement(187, "input");
            __builder.AddAttribute(188, "class", "form-control");
            __builder.AddAttribute(189, "type", "number");
            __builder.AddAttribute(190, "value", BindConverter.FormatValue(Quantity, CultureInfo.InvariantCulture));
            // Binds to the Quantity property rather than the field, so committing a number here
            // also sends the box through 添加产品.
            __builder.AddAttribute(191, "onchange", EventCallback.Factory.CreateBinder(this, (int __value) => Quantity = __value, Quantity, CultureInfo.InvariantCulture));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.OpenElement(193, "label");
            __builder.AddAttribute(194, "class", "col");
            __builder.AddMarkupContent(195, "容量");
            __builder.OpenElement(196, "input");
            __builder.AddAttribute(197, "class", "form-control");
            __builder.AddAttribute(198, "type", "number");
            __builder.AddAttribute(199, "value", BindConverter.FormatValue(boxselected.容量, CultureInfo.InvariantCulture));
            // Capacity comes from the part's PackQuantity when a part is clicked and can be
            // overridden here.
            __builder.AddAttribute(200, "onchange", EventCallback.Factory.CreateBinder(this, (int __value) => boxselected.容量 = __value, boxselected.容量, CultureInfo.InvariantCulture));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.OpenElement(202, "div");
            __builder.AddAttribute(203, "class", "row");
            __builder.OpenElement(204, "div");
            __builder.AddAttribute(205, "class", "col-12");
            __builder.OpenElement(206, "label");
            __builder.AddAttribute(207, "class", "col-9");
            __builder.AddMarkupContent(208, "备注");
            __builder.OpenElement(209, "input");
            __builder.AddAttribute(210, "class", "form-control");
            __builder.AddAttribute(211, "type", "number");
            __builder.AddAttribute(212, "value", BindConverter.FormatValue(boxselected.备注, CultureInfo.InvariantCulture));
            // The remark is copied into each following box that 添加产品 creates, until it is changed
            // or a new part is clicked.
            __builder.AddAttribute(213, "onchange", EventCallback.Factory.CreateBinder(this, (string __value) => boxselected.备注 = __value, boxselected.备注, CultureInfo.InvariantCulture));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.OpenElement(215, "label");
            __builder.AddAttribute(216, "class", "col-3 text-end");
            __builder.OpenElement(217, "button");
            // Sends the current box as it stands. The quantity starts over once the box is sent,
            // so a second click posts nothing until a new quantity is entered.
            __builder.AddAttribute(218, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, 添加产品));
            __builder.AddAttribute(219, "tabindex", "0");
            __builder.AddAttribute(220, "class", "btn");
            __builder.AddAttribute(221, "type", "button");
            __builder.AddMarkupContent(222, "<i class=\"fa fa-plus fa-lg text-primary pe-2\"></i>添加");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();

            __builder.OpenElement(224, "div");
            __builder.AddAttribute(225, "class", "full");
            __builder.AddAttribute(226, "style", "overflow:auto");
            __builder.OpenElement(227, "table");
            __builder.AddAttribute(228, "class", "table fixhead");
            __builder.OpenElement(229, "thead");
            __builder.AddAttribute(230, "style", "background-color:azure");
            __builder.OpenElement(231, "tr");
            __builder.OpenElement(232, "th");
            __builder.AddMarkupContent(233, "部件");
            __builder.OpenElement(234, "label");
            __builder.OpenElement(235, "input");
            __builder.AddAttribute(236, "type", "text");
            __builder.AddAttribute(237, "class", "form-control");
            __builder.AddAttribute(238, "placeholder", "筛选");
            __builder.AddAttribute(239, "value", BindConverter.FormatValue(ff, null));
            // oninput rather than onchange, so each keystroke updates ff and re-renders the
            // filtered list.
            __builder.AddAttribute(240, "oninput", EventCallback.Factory.CreateBinder(this, (string __value) => ff = __value, ff, null));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(242, "<th>库存</th>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.OpenElement(244, "tbody");
            __builder.OpenComponent<Virtualize<BomPartModel>>(245);
            // fparts is computed again on every render; Virtualize builds rows only for the
            // visible part of the list.
            __builder.AddAttribute(246, "Items", fparts);
            __builder.AddAttribute(247, "ChildContent", (RenderFragment<BomPartModel>)(m => row =>
            {
                // Highlights the part that the current box is being filled for.
                string o = boxselected != null && m.ProcPartId == boxselected.ProcPartId ? "bg-warning" : "";
                row.OpenElement(248, "tr");
                row.AddAttribute(249, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    // Clicking a part starts a new box with that part's kind and pack quantity.
                    // The quantity stays at its default, so nothing is sent until a quantity is
                    // entered.
                    boxselected = new DeliveryDetail();
                    boxselected.ProcPartId = m.ProcPartId;
                    boxselected.BoxKind = m.BoxKind;
                    boxselected.容量 = m.PackQuantity;
                }));
                row.AddAttribute(250, "class", o);
                row.OpenElement(251, "td");
                row.AddContent(252, m.ProductKind);
                row.CloseElement();
                row.OpenElement(254, "td");
                row.AddContent(255, $"{m.Stock:N0}");
                row.CloseElement();
                row.CloseElement();
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();

            __builder.CloseElement();
            __builder.CloseElement();
        }

        /// <summary>
        /// Proxies the quantity of boxselected for the input binding. Once 添加产品 has replaced the
        /// box, the getter reads the new box's quantity.
        /// </summary>
        int Quantity
        {
            get { return boxselected.Quantity; }
            set
            {
                boxselected.Quantity = value;
                // Queues 添加产品 on the renderer's dispatcher without awaiting it, so setting a
                // quantity adds the box as a side effect of the binding.
                InvokeAsync(添加产品);
            }
        }
        /// <summary>
        /// Starts loading the orders without waiting for them, then builds the part and box-kind
        /// lists. cparts stays empty until an order is selected.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            fillmaster();
            parts = g.server.parts.Values.Where(p => p.LibraryName == "完成品库").OrderBy(p => p.ProductKind).ToArray();
            // Each BoxKind is passed through Cut before the sort and Distinct, so kinds that are
            // equal after Cut appear once.
            boxkinds = parts.Select(p => p.BoxKind.Cut()).OrderBy(p => p).Distinct().ToArray();
        }
        BomPartModel[] fparts
        {
            get
            {
                // With an empty filter after Cut, all parts of the customer are shown. Otherwise
                // the filter is upper-cased and searched as a substring of ProductKind, e.g. typed
                // "ab" keeps kinds containing "AB".
                return ff.Cut() == "" ? cparts : cparts.Where(p => p.ProductKind.IndexOf(ff.ToUpper()) >= 0).ToArray();
            }
        }
        private BomPartModel[] cparts
        {
            get
            {
                // Parts whose CustomerId equals the selected order's CustomerId after Cut; with no
                // order selected the list is empty.
                return delivery != null ? parts.Where(p => p.CustomerId == delivery.CustomerId.Cut()).ToArray() : new BomPartModel[] { };
            }
        }
        /// <summary>
        /// Declared async void so it can be used as an Action from the refresh button, the date
        /// setter and the box handlers. Callers cannot await it, so the explicit StateHasChanged is
        /// what shows the orders once they arrive.
        /// </summary>
        private async void fillmaster()
        {
            // Refetches the orders for the current date through g.putAsync with key 出库主表,
            // replacing the whole array.
            master = await g.putAsync<DeliveryModel[]>("出库主表", date);
            await InvokeAsync(StateHasChanged);
        }
        private async Task filldetails(DeliveryModel e)
        {
            // delivery is set before the await, so the highlight and the part list switch to this
            // order even while its boxes are still loading.
            delivery = e;
            // A null order sends an empty id. The EventCallback re-renders when this task
            // completes, so no explicit StateHasChanged is needed.
            details = await g.putAsync<DeliveryDetail[]>("出库明细", delivery == null ? "" : delivery.DeliveryId);
        }
        private async Task 保存出库单()
        {
            // Creator, CreateTime and 交货日期 are all filled from the current user and the selected
            // date just before sending.
            delivery.Creator = g.me.NickName;
            delivery.CreateTime = date;
            delivery.交货日期 = date;    
            var b = await g.putAsync<DeliveryModel>("保存出库单", delivery);
            // An empty DeliveryId in the result means the order was not created; the form stays
            // open and delivery keeps the unsaved order.
            if (b.DeliveryId == "")
                await g.js.InvokeVoidAsync("zz.alert", "新建失败");
            else
            {
                // The saved order is appended locally rather than refetched and becomes delivery,
                // but details still holds the boxes of the previously opened order.
                master = master.Append(b).ToArray();
                delivery = b;
                isedit = false;
            }
        }
        private async Task 删除出库单(DeliveryModel e)
        {
            // Deletes only when the zz.confirm call returns true and the g.putAsync result reports
            // more than zero rows; only then is the order dropped from master by DeliveryId.
            if (await g.js.InvokeAsync<bool>("zz.confirm", "确认删除", "警告"))
                if (await g.putAsync<int>("删除出库单", e.DeliveryId) > 0)
                    master = master.Where(p => p.DeliveryId != e.DeliveryId).ToArray();
        }
        /// <summary>
        /// Sends boxselected as a new box of the selected order, then refreshes the detail list and
        /// the order counts.
        /// </summary>
        private async Task 添加产品()
        {
            // Does nothing until a part is chosen and the quantity is positive; this is also what
            // stops the new zero-quantity box from being sent twice.
            if (boxselected.ProcPartId.Cut() != "" && boxselected.Quantity > 0)
            {
                // Needs delivery to be set, since the box takes its DeliveryId from it.
                boxselected.DeliveryId = delivery.DeliveryId;  
                var box = boxselected;
                // boxselected is replaced before the await, so a second call arriving during the
                // send, such as the Quantity setter and the button together, sees quantity 0 and
                // skips. The new box keeps the part, kind, capacity and remark for the next entry.
                boxselected = new DeliveryDetail { ProcPartId = box.ProcPartId, BoxKind = box.BoxKind, 容量 = box.容量, 备注 = box.备注 };
                var e = await g.putAsync<DeliveryDetail>("出库单添加明细", box);
                // An empty BoxId in the result means the box was not added, and the lists are left
                // unchanged.
                if (e.BoxId != "")
                {
                    // The box is appended only when details is empty or already shows the same
                    // order; e.g. after saving a new order, details still shows the old one, so
                    // the box is not mixed into it.
                    if (details.Length == 0 || (details.Length > 0 && details.First().DeliveryId == e.DeliveryId))
                        details = details.Append(e).ToArray();
                    // Refetches the orders so that the count and quantity columns include the new
                    // box.
                    fillmaster();
                }
            }
        }
        private async Task 删除明细(DeliveryDetail e)
        {
            // Removes the box locally by Id only when the g.putAsync result reports more than zero
            // rows, then refetches the orders so their totals drop.
            if (await g.putAsync<int>("出库单删除明细", e.Id) > 0)
            {
                details = details.Where(p => p.Id != e.Id).ToArray();
                fillmaster();
            }
        }

        private async Task 删除全部(DeliveryDetail e)
        {
            // Sends the selected order's id under Delivery_removeboxall and shows a toast when the
            // result is positive; details and master are left as they are.
            if (await g.putAsync<int>("Delivery_removeboxall", delivery.DeliveryId) > 0)
                g.toast.Information("删除成功！");
        }
        private async Task 根据订单自动生成(DeliveryDetail e)
        {
            // Sends the same Delivery_removeboxall call and toast as 删除全部, keyed by the selected
            // order's id.
            if (await g.putAsync<int>("Delivery_removeboxall", delivery.DeliveryId) > 0)
                g.toast.Information("删除成功！");
        }

        /// <summary>
        /// Bound to the date input. Any assignment reloads the orders for the new day.
        /// </summary>
        DateTime date
        {
            get { return _date; }
            set
            {
                // _date must be stored before fillmaster runs, because fillmaster reads date to
                // choose the day.
                _date = value;
                fillmaster();
            }
        }

        private void masterchanged(DeliveryModel e)
        {
            // Selects the order without loading its boxes and re-renders through the dispatcher.
            delivery = e;
            InvokeAsync(StateHasChanged);
        }
        private Task tabclicked(BootstrapBlazor.Components.TabItem e)
        {
            // Stores the clicked tab's text and completes at once.
            tab = e.Text;
            return Task.CompletedTask;
        }
    }
}
