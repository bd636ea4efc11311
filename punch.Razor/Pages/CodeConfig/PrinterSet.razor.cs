/*
 * Manages the list of cloud printers in g.me.CloudPrinters. A text box holds a serial number,
 * which the user types or which arrives through the shared g.gdata.qrcode callback;
 * OnInitializedAsync installs that callback and Dispose clears it. The add button opens an edit
 * dialog seeded with that serial, validates the entry, and saves the enlarged array under the
 * "cloudprinter" local-storage key before replacing the in-memory list. Each table row has a
 * delete button that removes its printer by serial and saves the same way, while g.gdata.haspopup
 * marks the dialog as open.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using BootstrapBlazor.Components;
using punch.Data;
using punch.ClassLib;

namespace punch.Razor.Pages.CodeConfig
{
    public class PrinterSet : ComponentBase, IDisposable
    {
        [Inject]
        private DialogService dialog { get; set; }

        [Inject]
        private grClient g { get; set; }

        /// <summary>
        /// Current serial text; written by the input's change binder and by the scan callback, and
        /// copied into each new dialog model.
        /// </summary>
        string qrstring = "";
        /// <summary>
        /// Model bound to the add dialog; popeditname replaces it with a fresh instance each time,
        /// so the OnEditAsync closure always validates the entry being added.
        /// </summary>
        private XPrinterModel editting = new();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row p-2");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-8 p-2");
            builder.OpenElement(4, "input");
            builder.AddAttribute(5, "class", "form-control");
            builder.AddAttribute(6, "type", "text");
            builder.AddAttribute(7, "placeholder", "云打印机序列号，背面二维码");
            builder.AddAttribute(8, "value", BindConverter.FormatValue(qrstring));
            // Hand-written two-way binding: the value attribute is formatted from qrstring and the
            // change event writes the new text back into it.
            builder.AddAttribute(9, "onchange", EventCallback.Factory.CreateBinder(this, (string value) => qrstring = value, qrstring));
            // Tells the renderer that the element itself may change "value", so the bound value
            // stays in step with what the user typed.
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "col-2 p-2");
            builder.OpenElement(12, "button");
            builder.AddAttribute(13, "type", "button");
            builder.AddAttribute(14, "class", "btn text-success");
            builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, scansn));
            builder.AddMarkupContent(16, "<i class=\"fa fa-qrcode fa-2x\"></i>");
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "col-2 p-2 text-end");
            builder.OpenElement(19, "button");
            builder.AddAttribute(20, "type", "button");
            builder.AddAttribute(21, "class", "btn text-primary");
            builder.AddAttribute(22, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, popeditname));
            builder.AddMarkupContent(23, "<i class=\"fa fa-plus fa-2x\"></i>");
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();

            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "class", "full  table-responsive");
            builder.OpenElement(26, "table");
            builder.AddAttribute(27, "class", "table table-bordered");
            builder.AddMarkupContent(28, "<thead><tr><th>系列号</th><th>删除</th></tr></thead>");
            builder.OpenElement(29, "tbody");
            // Rows are rebuilt from g.me.CloudPrinters on every render, so replacing that array
            // and re-rendering refreshes the table.
            foreach (var printer in g.me.CloudPrinters)
            {
                builder.OpenElement(30, "tr");

                builder.OpenElement(31, "td");
                builder.OpenElement(32, "div");
                builder.AddAttribute(33, "class", "text-black-50");
                builder.AddContent(34, printer.sn);
                builder.CloseElement();
                builder.OpenElement(35, "div");
                builder.AddContent(36, printer.name);
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(37, "td");
                builder.OpenElement(38, "div");
                builder.OpenElement(39, "button");
                builder.AddAttribute(40, "type", "button");
                builder.AddAttribute(41, "class", "btn text-danger");
                // The lambda captures this iteration's printer, so each row's button deletes its
                // own entry.
                builder.AddAttribute(42, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => delprint(printer)));
                builder.AddMarkupContent(43, "<i class=\"fa fa-close fa-2x\"></i>");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }

        private async Task scansn()
        {
            // Only asks the host to start a scan and does nothing when no handler is set; the
            // scanned text comes back later through g.gdata.qrcode.
            g.gdata.takeqrcode?.Invoke();
            await Task.CompletedTask;
        }
        private async Task popeditname()
        {
            editting = new XPrinterModel();
            editting.sn = qrstring;
            // Editor fields are generated from XPrinterModel's properties, leaving out the field
            // named "statues".
            var items = Utility.GenerateEditorItems<XPrinterModel>().Where(p => p.GetFieldName() != "statues").ToArray();
            var editOption = new EditDialogOption<XPrinterModel>()
            {
                Title = "添加对话框",

                Model = editting,
                Items = items,
                OnCloseAsync = async () =>
                {
                    // Clears the flag set just before ShowEditDialog, then re-renders so the table
                    // shows any printer just added.
                    g.gdata.haspopup = false;
                    await InvokeAsync(StateHasChanged);
                },
                OnEditAsync = async (context) =>
                {
                    var result = false;
                    try
                    {
                        if (editting.name.Cut(0) == "" || editting.sn.Cut(0) == "")
                        {
                            throw new Exception("序列号和名称不能空");
                        }
                        // Serials must be unique; delprint depends on this because it finds
                        // entries with SingleOrDefault by sn.
                        if (g.me.CloudPrinters.Where(p => p.sn == editting.sn).Count() > 0)
                        {
                            throw new Exception("已经添加");
                        }
                        var result1 = g.me.CloudPrinters.ToList();
                        result1.Add(editting);
                        // The array is saved first and g.me.CloudPrinters is replaced only when
                        // SetItem reports success, so memory and storage stay in step; on failure
                        // result stays false.
                        if (g.localStorage.SetItem<XPrinterModel[]>("cloudprinter", result1.ToArray()))
                        {
                            g.me.CloudPrinters = result1.ToArray();
                            result = true;
                        }
                        else
                        {
                            throw new Exception("保存失败！");
                        }
                    }
                    catch (Exception e)
                    {
                        // Every validation or save failure becomes an error toast and OnEditAsync
                        // returns false instead of throwing.
                        g.toast.Error(e.Message, "", true);
                    }
                    await Task.CompletedTask;
                    return result;
                },
            };
            g.gdata.haspopup = true;
            await dialog.ShowEditDialog(editOption);
        }
        private async Task delprint(XPrinterModel e)
        {
            var result = g.me.CloudPrinters.ToList();
            // Matches by sn, not by reference, so the entry is found even if the array holds
            // different instances.
            var rr = result.SingleOrDefault(p => p.sn == e.sn);
            if (rr != null)
            {
                result.Remove(rr);
                if (g.localStorage.SetItem<XPrinterModel[]>("cloudprinter", result.ToArray()))
                {
                    g.me.CloudPrinters = result.ToArray();
                }
                else
                {
                    // A failed save here throws out of the click handler rather than showing a
                    // toast; the in-memory list is left as it was.
                    throw new Exception("保存失败！");
                }
            }
            await Task.CompletedTask;
        }
        public void Dispose()
        {
            // Clears the callback installed in OnInitializedAsync, so later scans no longer write
            // into this disposed component.
            g.gdata.qrcode = null;
        }
        protected async override Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Routes scanned codes into the text box; InvokeAsync schedules the re-render through
            // the component's dispatcher in case the callback is raised outside it.
            g.gdata.qrcode = (qrcode) =>
            {
                qrstring = qrcode;
                InvokeAsync(StateHasChanged);
            };
            g.me.loading = false;
        }
    }
}
