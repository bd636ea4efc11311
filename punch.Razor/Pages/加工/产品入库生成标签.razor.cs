/*
 * A Blazor component that fills in one 添加标签 record and prints box labels. While showaddbox is
 * false, it shows a printer picker and a box number field. That field is filled by a QR scan or by
 * the 生成箱号 child. The form also has storage location and quantity inputs, plus cancel and save
 * buttons that pass a record to the parent through Callback. While showaddbox is true, only 生成箱号
 * is shown, and its callback switches back to the form. OnInitialized seeds n from the parameters
 * and installs the shared g.gdata.qrcode handler, which Dispose clears again. printboxlabel
 * fetches the box with putAsync and passes it to xp.PrintBoxLabel.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using punch.ClassLib;
using punch.Data;
using punch.Razor.Shared;
using System;
using System.Globalization;

namespace punch.Razor.Pages.加工
{
    public class 产品入库生成标签 : ComponentBase, IDisposable
    {
        /// <summary>
        /// Switches between the form (false) and the 生成箱号 child (true). The plus button sets it,
        /// and the child's callback clears it.
        /// </summary>
        bool showaddbox = false;
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Each sequence number passed to the builder must stay fixed and ascending for its
            // place in the markup, because the renderer diffs by them. Reusing them inside the
            // foreach loops is fine, since every iteration is the same place.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "container");
            // This block and the else branch further down both render while showaddbox is false,
            // so the form reads: printer row, scan row, location, quantity, then the buttons. When
            // showaddbox is true, only the child component appears inside the container.
            if (!showaddbox)
            {
                __builder.OpenElement(2, "div");
                __builder.AddAttribute(3, "class", "row");
                __builder.OpenElement(4, "label");
                __builder.AddMarkupContent(5, "\r\n                打印机\r\n                ");
                __builder.OpenElement(6, "select");
                __builder.AddAttribute(7, "class", "form-select");
                __builder.AddAttribute(8, "value", BindConverter.FormatValue(printer));
                // Two-way binding: a change in the browser writes the selected option's sn into
                // printer, which printboxlabel then uses.
                __builder.AddAttribute(9, "onchange", EventCallback.Factory.CreateBinder(this, delegate (string __value)
                {
                    printer = __value;
                }, printer));
                // Tells the renderer that onchange writes back into value, so diffing accounts for
                // edits made in the browser.
                __builder.SetUpdatesAttributeName("value");
                // Adds one option per cloud printer, keyed by sn and labelled by name. An empty
                // list leaves the select empty and printer at its initial empty string.
                foreach (XPrinterModel item in g.me.CloudPrinters)
                {
                    __builder.OpenElement(10, "option");
                    __builder.AddAttribute(11, "class");
                    __builder.AddAttribute(12, "value", item.sn);
                    __builder.AddContent(13, item.name);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(14, "\r\n        ");
                __builder.OpenElement(15, "div");
                __builder.AddAttribute(16, "class", "row");
                __builder.OpenElement(17, "button");
                __builder.AddAttribute(18, "onclick", EventCallback.Factory.Create(this, () =>
                {
                    // Only requests a scan. The result arrives later through the g.gdata.qrcode
                    // handler set in OnInitialized, and nothing happens if takeqrcode is null.
                    g.gdata.takeqrcode?.Invoke();
                }));
                __builder.AddAttribute(19, "class", "btn col-2 text-primary");
                __builder.AddMarkupContent(20, "<i class=\"fa fa-qrcode fa-2x\"></i>");
                __builder.CloseElement();
                __builder.AddMarkupContent(21, "\r\n            ");
                __builder.OpenElement(22, "label");
                __builder.AddAttribute(23, "class", "col-6");
                __builder.AddAttribute(24, "style", "align-self:center");
                __builder.OpenElement(25, "input");
                // Read-only, so the box number comes only from a scan or from the 生成箱号 child. The
                // binder is kept, but the user cannot type here.
                __builder.AddAttribute(26, "readonly", "readonly");
                __builder.AddAttribute(27, "class", "form-control col-6");
                __builder.AddAttribute(28, "type", "text");
                __builder.AddAttribute(29, "placeholder", "箱号");
                __builder.AddAttribute(30, "value", BindConverter.FormatValue(n.箱号));
                __builder.AddAttribute(31, "onchange", EventCallback.Factory.CreateBinder(this, delegate (string __value)
                {
                    n.箱号 = __value;
                }, n.箱号));
                __builder.SetUpdatesAttributeName("value");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(32, "\r\n            ");
                __builder.OpenElement(33, "button");
                __builder.AddAttribute(34, "onclick", EventCallback.Factory.Create(this, () =>
                {
                    showaddbox = true;
                }));
                __builder.AddAttribute(35, "class", "btn col-2");
                __builder.AddMarkupContent(36, "<i class=\"fa fa-plus fa-2x text-danger\"></i>");
                __builder.CloseElement();
                __builder.AddMarkupContent(37, "\r\n            ");
                __builder.OpenElement(38, "button");
                // printboxlabel is async void, so the click handler returns at its first await and
                // errors surface only as toasts.
                __builder.AddAttribute(39, "onclick", EventCallback.Factory.Create(this, new Action(printboxlabel)));
                __builder.AddAttribute(40, "class", "btn col-2");
                __builder.AddMarkupContent(41, "<i class=\"fa fa-print fa-2x text-success\"></i>");
                __builder.CloseElement();
                __builder.CloseElement();
            }
            if (showaddbox)
            {
                __builder.OpenComponent<生成箱号>(42);
                // Closing the child returns to the form and stores the generated box number,
                // passed through Cut(0).
                __builder.AddAttribute(43, "Callback", RuntimeHelpers.TypeCheck<EventCallback<string>>(EventCallback.Factory.Create<string>(this, delegate (string e)
                {
                    showaddbox = false;
                    n.箱号 = e.Cut(0);
                })));
                __builder.CloseComponent();
            }
            else
            {
                __builder.OpenElement(44, "div");
                __builder.AddAttribute(45, "class", "row pt-2");
                __builder.OpenElement(46, "label");
                __builder.AddMarkupContent(47, "\r\n                库位\r\n                ");
                __builder.OpenElement(48, "select");
                __builder.AddAttribute(49, "class", "form-select");
                __builder.AddAttribute(50, "value", BindConverter.FormatValue(n.库位));
                __builder.AddAttribute(51, "onchange", EventCallback.Factory.CreateBinder(this, delegate (string __value)
                {
                    n.库位 = __value;
                }, n.库位));
                __builder.SetUpdatesAttributeName("value");
                foreach (string item in libs)
                {
                    __builder.OpenElement(52, "option");
                    __builder.AddAttribute(53, "value", item);
                    __builder.AddContent(54, item);
                    __builder.CloseElement();
                }
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(55, "\r\n        ");
                __builder.OpenElement(56, "div");
                __builder.AddAttribute(57, "class", "row pt-2");
                __builder.OpenElement(58, "label");
                __builder.AddMarkupContent(59, "\r\n                数量\r\n                ");
                __builder.OpenElement(60, "input");
                __builder.AddAttribute(61, "class", "form-control");
                __builder.AddAttribute(62, "type", "number");
                // Invariant culture on both formatting and parsing keeps the number input's value
                // independent of the server culture.
                __builder.AddAttribute(63, "value", BindConverter.FormatValue(n.数量, CultureInfo.InvariantCulture));
                __builder.AddAttribute(64, "onchange", EventCallback.Factory.CreateBinder(this, delegate (int __value)
                {
                    n.数量 = __value;
                }, n.数量, CultureInfo.InvariantCulture));
                __builder.SetUpdatesAttributeName("value");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(65, "\r\n        ");
                __builder.OpenElement(66, "div");
                __builder.AddAttribute(67, "class", "row");
                __builder.AddMarkupContent(68, "<div class=\"col p-2\"></div>\r\n            ");
                __builder.OpenElement(69, "div");
                __builder.AddAttribute(70, "class", "col text-end p-2");
                __builder.OpenElement(71, "button");
                __builder.AddAttribute(72, "onclick", EventCallback.Factory.Create(this, () =>
                {
                    // Cancel sends a fresh 添加标签 with 数量 0 rather than n, so none of the form's
                    // edits are passed on. The call is not awaited.
                    Callback.InvokeAsync(new 添加标签
                    {
                        数量 = 0
                    });
                }));
                __builder.AddAttribute(73, "class", "btn pe-4");
                __builder.AddMarkupContent(74, "<i class=\"fa fa-close fa-2x pe-1 text-danger\"></i>");
                __builder.CloseElement();
                __builder.AddMarkupContent(75, "\r\n                ");
                __builder.OpenElement(76, "button");
                __builder.AddAttribute(77, "onclick", EventCallback.Factory.Create(this, () =>
                {
                    // Save hands n to the parent with taskid, ProcPartId, PackNo, 箱号, 库位 and 数量 as
                    // currently set. This call is not awaited either.
                    Callback.InvokeAsync(n);
                }));
                __builder.AddAttribute(78, "class", "btn");
                __builder.AddMarkupContent(79, "<i class=\"fa fa-save pe-1 text-primary fa-2x\"></i>");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
        }

        [Parameter]
        public string taskid { get; set; }
        [Parameter]
        public string procpartid { get; set; }
        [Parameter]
        public string[] packno { get; set; } = new string[] { };
        /// <summary>
        /// The only choices offered for n.库位.
        /// </summary>
        string[] libs = new string[] { "正品库", "打磨库", "不良品库", "废弃库" };
        string printer = "";
        添加标签 n = new 添加标签();
        [Parameter]
        public EventCallback<添加标签> Callback { get; set; }
        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Parameters are copied into n only when non-empty after Cut(0); otherwise n keeps its
            // own values. packno is copied whenever it is non-null, even if the array is empty.
            if (taskid.Cut(0) != "")
            {
                n.taskid = taskid;
            }
            if (procpartid.Cut(0) != "")
            {
                n.ProcPartId = procpartid;
            }
            if (packno != null)
            {
                n.PackNo = packno;
            }
            // Defaults the printer to the first cloud printer, so printing works without touching
            // the select.
            if (g.me.CloudPrinters.Length != 0)
            {
                printer = g.me.CloudPrinters[0].sn;
            }
            // Assigning replaces whatever handler was registered before, so only the most recently
            // initialized instance receives scans. Dispose sets it back to null.
            g.gdata.qrcode = (e) =>
            {
                try
                {
                    // The scanned text must be JSON for BoxModel. Any exception, including a null
                    // result making j.BoxId throw, is reported as a decode-failure toast.
                    var j = g.gdata.JsonDeserialize<BoxModel>(e);
                    n.箱号 = j.BoxId;
                    // The handler runs outside the component's own event handling, so no automatic
                    // rerender follows. InvokeAsync runs StateHasChanged on the renderer's
                    // context.
                    this.InvokeAsync(StateHasChanged);
                }
                catch
                {
                    g.toast.Error("解码失败", "", true);
                }
            };

        }


        [Inject]
        XPrint xp { get; set; }

        [Inject]
        grClient g { get; set; }

        public void Dispose()
        {
            // Detaches the scan handler so later scans do not write into a disposed component.
            g.gdata.qrcode = null;
        }
        async void printboxlabel()
        {
            // Without a box number, nothing is fetched or printed and no message is shown.
            if (n.箱号.Cut(0) != "")
            {
                try
                {
                    // Sends the box number to 周转箱信息 with putAsync and uses the returned BoxModel
                    // for printing.
                    var j = await g.putAsync<BoxModel>("周转箱信息", n.箱号);
                    // Builds a JSON string from the pair BoxId and BoxKind, which is passed to
                    // PrintBoxLabel together with j.
                    var s = g.gdata.JsonSerialize(new ab<string, string>(j.BoxId, j.BoxKind));
                    var b = xp.PrintBoxLabel(printer, j, s);
                    // PrintBoxLabel reports problems through its return value: a non-empty string
                    // is shown as an error toast, and an empty one means nothing is shown.
                    if (b.Cut(0) != "")
                    {
                        g.toast.Error(b, "", true);
                    }
                }
                catch (Exception ex)
                {
                    // Network, deserialization and printer exceptions all end up here, because an
                    // exception leaving an async void method is never returned to the click
                    // handler.
                    g.toast.Error(ex.Message, "", true);
                }
            }

        }
    }
}
