/*
 * Page component for managing the list of cloud printers held in g.me.CloudPrinters, with a
 * serial-number input, a scan button, an add button, and a table that has a delete button on each
 * row. The scan button calls g.gdata.takeqrcode, and the scanned text comes back later through the
 * g.gdata.qrcode callback. That callback is registered in OnInitializedAsync, cleared in Dispose,
 * and writes into qrstring. Adding and deleting both copy the array, write the whole array to
 * local storage under "cloudprinter", and replace g.me.CloudPrinters only after the write reports
 * success. g.gdata.haspopup is set true before the add dialog opens and reset when it closes.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using punch.Data;
using static System.Ext;
using punch.ClassLib;

namespace punch.Razor.Pages.M
{
    public partial class 打印机设置:ComponentBase, IDisposable
    {
        [Inject] DialogService dialog { get; set; }
        /// <summary>
        /// Shared client object used here for the printer list, the gdata callbacks and flags,
        /// local storage, and toast messages.
        /// </summary>
        [Inject] grClient g { get; set; }

        /// <summary>
        /// Sequence numbers are tied to source positions, so every table row reuses 33–48; Blazor's
        /// diffing expects these to stay constant, not to be unique per item.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "row p-2");
            __builder.OpenElement(2, "div");
            __builder.AddAttribute(3, "class", "col-8 p-2");
            __builder.OpenElement(4, "input");
            __builder.AddAttribute(5, "class", "form-control");
            __builder.AddAttribute(6, "type", "text");
            __builder.AddAttribute(7, "placeholder", "云打印机序列号，背面二维码");
            __builder.AddAttribute(8, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(this.qrstring, null));
            // Binds on the change event rather than each keystroke, so qrstring updates when the
            // input is committed or loses focus; a scanned value set in code is shown on the next
            // render.
            __builder.AddAttribute(9, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => this.qrstring = __value, this.qrstring, null));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(10, "\r\n    ");
            __builder.OpenElement(11, "div");
            __builder.AddAttribute(12, "class", "col-2 p-2");
            __builder.OpenElement(13, "button");
            __builder.AddAttribute(14, "type", "button");
            __builder.AddAttribute(15, "class", "btn text-success");
            __builder.AddAttribute(16, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, this.scansn));
            __builder.AddMarkupContent(17, "<i class=\"fa fa-qrcode fa-2x\"></i>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(18, "\r\n    ");
            __builder.OpenElement(19, "div");
            __builder.AddAttribute(20, "class", "col-2 p-2 text-end");
            __builder.OpenElement(21, "button");
            __builder.AddAttribute(22, "type", "button");
            __builder.AddAttribute(23, "class", "btn text-primary");
            __builder.AddAttribute(24, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, this.popeditname));
            __builder.AddMarkupContent(25, "<i class=\"fa fa-plus fa-2x\"></i>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(26, "\r\n");
            __builder.OpenElement(27, "div");
            __builder.AddAttribute(28, "class", "full  table-responsive");
            __builder.OpenElement(29, "table");
            __builder.AddAttribute(30, "class", "table table-bordered");
            __builder.AddMarkupContent(31, "<thead><tr><th>系列号</th>\r\n                <th>删除</th></tr></thead>\r\n        ");
            __builder.OpenElement(32, "tbody");


            // Rows come from whatever array g.me.CloudPrinters holds at render time; add and
            // delete replace that array, so the following render shows the new list.
            foreach (var m in (from sn in this.g.me.CloudPrinters select sn))
            {
                __builder.OpenElement(33, "tr");
                __builder.OpenElement(34, "td");
                __builder.OpenElement(35, "div");
                __builder.AddAttribute(36, "class", "text-black-50");
                __builder.AddContent(37, m.sn);
                __builder.CloseElement();
                __builder.AddMarkupContent(38, "\r\n                        ");
                __builder.OpenElement(39, "div");
                __builder.AddContent(40, m.name);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(41, "\r\n\r\n                    ");
                __builder.OpenElement(42, "td");
                __builder.OpenElement(43, "div");
                __builder.OpenElement(44, "button");
                __builder.AddAttribute(45, "type", "button");
                __builder.AddAttribute(46, "class", "btn text-danger");
                __builder.AddAttribute(47, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () =>
        {
            // The foreach variable is fresh on each iteration, so each row's button deletes that
            // row's own model.
            await delprint(m);
        }));
                __builder.AddMarkupContent(48, "<i class=\"fa fa-close fa-2x\"></i>");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }

        private async Task scansn()
        {
            // The null-conditional call does nothing when no scanner handler is set; any result
            // arrives asynchronously through gdata.qrcode, not as a return value.
            g.gdata.takeqrcode?.Invoke();
            await Task.CompletedTask;
        }
        private string qrstring = "";
        /// <summary>
        /// Replaced on every popeditname call so an earlier dialog's entries aren't carried over;
        /// OnEditAsync validates this field, which is the same object passed as the dialog's Model.
        /// </summary>
        private XPrinterModel editting = new XPrinterModel();
        private async Task popeditname()
        {
            editting = new XPrinterModel();
            editting.sn = qrstring;
            // Editor fields are generated from XPrinterModel's properties, minus statues, so that
            // property is not offered for editing.
            var items = Utility.GenerateEditorItems<XPrinterModel>().Where(p => p.GetFieldName() != nameof(XPrinterModel.statues)).ToArray();
            var option = new EditDialogOption<XPrinterModel>()
            {
                Title = "添加对话框",
                Model = editting,
                Items = items,
                OnCloseAsync = async () =>
                {
                    g.gdata.haspopup = false;
                    await InvokeAsync(StateHasChanged);
                },
                OnEditAsync = async (c) =>
                {
                    var result = false;
                    try
                    {
                        // Both name and serial are required; either one being empty after Cut(0)
                        // aborts the save.
                        if (editting.name.Cut(0) == "" || editting.sn.Cut(0) == "")
                        {
                            throw new Exception("序列号和名称不能空");
                        }
                        // Serials must be unique, compared by exact string equality; this
                        // uniqueness is what lets delprint use SingleOrDefault.
                        if ((from p in g.me.CloudPrinters where p.sn == editting.sn select p).Count() > 0)
                        {
                            throw new Exception("已经添加");
                        }

                        var item = g.me.CloudPrinters.ToList();
                        // Storage is written first, and the in-memory array is swapped only if
                        // SetItem returns true, keeping both in step.
                        item.Add(editting); if (g.localStorage.SetItem<XPrinterModel[]>("cloudprinter", item.ToArray()))
                        {
                            g.me.CloudPrinters = item.ToArray();
                            result = true;
                        }
                        else
                        {
                            throw new Exception("保存失败！");
                        }
                    }
                    catch (Exception e)
                    {
                        // Validation and storage errors both end up here as a toast, and
                        // OnEditAsync then returns false.
                        g.toast.Error(e.Message, "");
                    }
                    await Task.CompletedTask;
                    return result;
                }
            };
            // Set before the dialog opens and cleared only in OnCloseAsync.
            g.gdata.haspopup = true;
            await dialog.ShowEditDialog<XPrinterModel>(option);
        }
        private async Task delprint(XPrinterModel e)
        {
            var item = g.me.CloudPrinters.ToList();
            // Looks up the stored entry by serial rather than by reference; if nothing matches,
            // the method does nothing.
            var item1 = item.SingleOrDefault(p => p.sn == e.sn);
            if (item1 != null)
            {
                item.Remove(item1);
                if (g.localStorage.SetItem<XPrinterModel[]>("cloudprinter", item.ToArray()))
                {
                    g.me.CloudPrinters = item.ToArray();
                }
                else
                {
                    // On a storage failure the exception leaves the click handler, and
                    // g.me.CloudPrinters keeps its old contents.
                    throw new Exception("保存失败！");
                }
            }
            await Task.CompletedTask;
        }

        public void Dispose()
        {
            // Detaches the scanner callback so later scans no longer write into this component.
            g.gdata.qrcode = null;
        }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // InvokeAsync moves the re-render onto the component's dispatcher, since the callback
            // can fire outside a UI event.
            g.gdata.qrcode = (qrcode) =>
            {
                qrstring = qrcode;
                InvokeAsync(StateHasChanged);
            };


            g.me.loading = false;
        }
    }
}
