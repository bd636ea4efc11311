/*
 * Dialog that creates a box number of a chosen kind and prints its label to a cloud printer, and
 * can also reprint the label of an existing box number. Both paths print with xp.PrintBoxLabel,
 * passing the box and a JSON payload of its BoxId and BoxKind. A newly created BoxId is also
 * stored in the entry model and sent to the parent through Callback.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using punch.Data;
using static System.Ext;
using LColor = System.Drawing.Color;
using punch.ClassLib;

namespace punch.Razor.Shared
{
    public partial class 生成箱号:IDisposable
    {
        [Inject]
        private punch.Data.XPrint xp { get; set; }
        [Inject]
        private grClient g { get; set; }

        [Parameter]
        public EventCallback<string> Callback { get; set; }

        /// <summary>
        /// The first kind is preselected on initialization.
        /// </summary>
        private string[] boxkinds = new string[] { "EU4311", "EU4322", "EU4611", "EU4622", "EU4822", "黄铁车" };

        string printer = "";
        string boxkind = "";

        添加标签 n = new 添加标签();

        protected override void OnInitialized()
        {
            base.OnInitialized();
            boxkind = boxkinds[0];
            // With no cloud printers configured, printer stays empty.
            if (g.me.CloudPrinters.Length > 0)
            {
                printer = g.me.CloudPrinters[0].sn;
            }
        }
        public void Dispose()
        {
            // Clears the shared qrcode value when the dialog goes away.
            g.gdata.qrcode=null;
        }

        private void printboxlabel()
        {
            if (n.箱号.Cut() != "")
            {
                // Looks the box up by key; an unknown number returns without printing or showing a
                // message.
                var box = g.put<BoxModel>("dbgetbykey", new ap<string, string>("BoxModel",n.箱号));
                if (box == null)
                {
                    return;
                }
                var data = g.gdata.JsonSerialize(new { box.BoxId, box.BoxKind });
                var issucess = xp.PrintBoxLabel(printer, box, data);
                // A non-empty return from PrintBoxLabel is an error text, shown as a toast.
                if (issucess.Cut() != "")
                {
                    g.toast.Error(issucess,"",true);
                }
            }
        }

        /// <summary>
        /// 生成箱号
        /// </summary>
        private async void createbox()
        {
            //生成箱号
            var box = await g.putAsync<BoxModel>("生成箱号", boxkind);
            // An empty BoxId means nothing was created, so nothing is printed or passed to the
            // parent.
            if (box.BoxId.Cut() != "")
            {
                n.箱号 = box.BoxId;
                //打印箱号

                var data = g.gdata.JsonSerialize(new { box.BoxId, box.BoxKind });
                xp.PrintBoxLabel(printer ,box, data);
                await Callback.InvokeAsync(box.BoxId);
            }
        }
    }
}
