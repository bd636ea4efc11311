/*
 * Blazor dialog, built as a render tree, that creates a new box of a chosen container kind and
 * prints its label. OnInitialized preselects the first container kind and, when the injected
 * client lists any cloud printers, the first printer's sn. Both selects then update printer and
 * boxkind through binders. Saving calls createbox, which asks the client to create the box,
 * records its BoxId, prints a label carrying a JSON QR payload and reports the BoxId through
 * Callback. Closing reports an empty string instead, and Dispose clears the shared g.gdata.qrcode.
 */
using System;
using BootstrapBlazor.Components;
using hyData;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Shared
{
    public class EditNumber : ComponentBase, IDisposable
    {
        string printer = "";
        /// <summary>
        /// boxkind is set to the first kind in OnInitialized, to match what the select shows.
        /// </summary>
        string boxkind = "";
        string[] boxkinds = new string[]
        {
            "EU4311","EU4322","EU4611","EU4622","EU4822","黄铁车"
        };

        [Parameter] public EventCallback<string> Callback { get; set; }
        [Inject] punch.Data.XPrint xp { get; set; }

        [Inject] punch.Data.grClient g { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");

            builder.OpenElement(1, "div");
            builder.AddAttribute(2, "class", "row");
            builder.OpenElement(3, "label");
            builder.AddMarkupContent(4, "\r\n            打印机\r\n            ");
            builder.OpenElement(5, "select");
            builder.AddAttribute(6, "class", "form-select");
            builder.AddAttribute(7, "value", BindConverter.FormatValue(printer));
            builder.AddAttribute(8, "onchange", EventCallback.Factory.CreateBinder(this, (string v) => printer = v, printer));
            builder.SetUpdatesAttributeName("value");
            // The options are rebuilt from g.me.CloudPrinters on each render. Each option's value
            // is the sn and its text is the name, so printer always holds an sn, never a display
            // name.
            foreach (XPrinterModel c in g.me.CloudPrinters)
            {
                builder.OpenElement(9, "option");
                builder.AddAttribute(10, "class");
                builder.AddAttribute(11, "value", c.sn);
                builder.AddContent(12, c.name);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(13, "\r\n\r\n\r\n    ");

            builder.OpenElement(14, "div");
            builder.AddAttribute(15, "class", "row pt-2");
            builder.OpenElement(16, "label");
            builder.AddMarkupContent(17, "\r\n            容器种类\r\n            ");
            builder.OpenElement(18, "select");
            builder.AddAttribute(19, "class", "form-select");
            builder.AddAttribute(20, "value", BindConverter.FormatValue(boxkind));
            builder.AddAttribute(21, "onchange", EventCallback.Factory.CreateBinder(this, (string v) => boxkind = v, boxkind));
            builder.SetUpdatesAttributeName("value");
            foreach (string e in boxkinds)
            {
                builder.OpenElement(22, "option");
                builder.AddAttribute(23, "class");
                builder.AddAttribute(24, "value", e);
                builder.AddContent(25, e);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(26, "\r\n    ");

            builder.OpenElement(27, "div");
            builder.AddAttribute(28, "class", "row");
            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "class", "text-end p-2");
            builder.OpenElement(31, "button");
            builder.AddAttribute(32, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                // An empty string is the cancel signal. A successful createbox reports a non-empty
                // BoxId instead, so the parent can tell the two apart.
                Callback.InvokeAsync("");
            }));
            builder.AddAttribute(33, "class", "btn pe-2");
            builder.AddMarkupContent(34, "<i class=\"fa fa-close fa-2x text-danger\"></i>");
            builder.CloseElement();
            builder.AddMarkupContent(35, "\r\n            ");
            builder.OpenElement(36, "button");
            // createbox is passed as a method group. Because EventCallback targets this component,
            // the component re-renders after the handler returns.
            builder.AddAttribute(37, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, createbox));
            builder.AddAttribute(38, "class", "btn");
            builder.AddMarkupContent(39, "<i class=\"fa fa-save fa-2x text-primary\"></i>");
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.CloseElement();
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            boxkind = boxkinds[0];
            // With no cloud printers, printer stays "" and the printer select renders no options.
            if (g.me.CloudPrinters.Length > 0)
            {
                printer = g.me.CloudPrinters[0].sn;
            }
        }

        public void Dispose()
        {
            // qrcode lives on the injected client, not on this component, so it is reset whenever
            // this dialog is removed from the page.
            g.gdata.qrcode = null;
        }



        private void printboxlabel()
        {
            if (n.箱号.Cut() != "")
            {
                var box = g.put<BoxModel>("dbgetbykey", new r<string, string>("BoxModel", n.箱号));
                if (box == null)
                {
                    return;
                }
                string qr = g.gdata.JsonSerialize(new { box.BoxId, box.BoxKind });

                var r = xp.PrintBoxLabel(printer, box, qr);
                if (r.Cut() != "")
                {
                    g.toast.Error(r, "", true);
                }
            }
        }

        void createbox()
        {
            // Sends the selected container kind string to the client's createbox call and gets the
            // new BoxModel back.
            var box = g.put<BoxModel>("createbox", boxkind);
            // Only a non-empty BoxId moves on. Otherwise no label is printed and Callback is not
            // invoked, so the dialog stays open.
            if (box.BoxId.Cut() != "")
            {
                n.箱号 = box.BoxId;
                // The QR payload holds only BoxId and BoxKind, serialized from an anonymous object
                // whose property names become the JSON keys.
                string qr = g.gdata.JsonSerialize(new { box.BoxId, box.BoxKind });
                // The print result is not checked here, so Callback runs whether or not
                // PrintBoxLabel returns an error text.
                xp.PrintBoxLabel(printer, box, qr);
                Callback.InvokeAsync(box.BoxId);
            }
        }
        /// <summary>
        /// Holds the created box id in 箱号; createbox is the only code shown here that sets it.
        /// </summary>
        添加标签 n = new 添加标签();
    }
}
