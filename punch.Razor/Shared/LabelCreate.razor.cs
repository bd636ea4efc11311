/*
 * Component that collects label input and prints a box label on a cloud printer. OnInitialized
 * copies non-empty parameters into the 添加标签 model, picks the first cloud printer and registers a
 * QR scan handler on the shared g.gdata; Dispose removes that handler. A scanned payload is read
 * as BoxModel and its BoxId fills 箱号, which printboxlabel then uses to load the box and print it.
 */
using System;

using Microsoft.AspNetCore.Components;
using BootstrapBlazor.Components;
using punch.ClassLib;
using Microsoft.AspNetCore.Components.Rendering;

namespace punch.Razor.Shared
{
    public partial class LabelCreate:ComponentBase,IDisposable
    {
        [Parameter]
        public string taskid { get; set; }

        [Parameter]
        public string procpartid { get; set; }

        [Parameter]
        public EventCallback<添加标签> Callback { get; set; }
        protected override void OnInitialized()
        {
            base.OnInitialized();
            if (taskid.Cut(0) != "")
            {
                this.n.taskid = taskid;
            }
            if (procpartid.Cut(0) != "")
            {
                this.n.ProcPartId = procpartid;
            }
            if (packno != null)
            {
                this.n.PackNo = packno;
            }
            if (g.me.CloudPrinters.Length > 0)
            {
                this.printer = g.me.CloudPrinters[0].sn;
            }
            // The handler may run outside Blazor's render cycle, so the re-render goes through
            // InvokeAsync; a payload that fails to parse as BoxModel shows an error toast and
            // leaves 箱号 unchanged.
            this.g.gdata.qrcode = (e) =>
              {
                  try
                  {
                      BoxModel b = this.g.gdata.JsonDeserialize<BoxModel>(e);
                      this.n.箱号 = b.BoxId;
                      this.InvokeAsync(StateHasChanged);
                  }
                  catch
                  {
                      g.toast.Error("解码失败", "", true);
                  }
              };

        }
        public void Dispose()
        {
            // Clearing the shared slot stops later scans from writing into this component after it
            // is removed.
            this.g.gdata.qrcode = null;
        }

        [Inject]  punch.Data.XPrint xp { get; set; }

        [Inject] punch.Data.grClient g { get; set; }


        string[] libs = new string[4] { "正品库", "打磨库", "不良品库",  "废弃库" };
        string printer = "";
        [Parameter]
        public string[] packno { get; set; } = new string[] { };

        添加标签 n = new 添加标签();


        private bool showaddbox;

        void printboxlabel()
        {
            if (n.箱号.Cut(0) != "")
            {
                // Looks the box up by 箱号; a null result returns without printing and without any
                // message.
                var box = g.put<BoxModel>("dbgetbykey", new { table = "BoxModel", key = n.箱号 });
                if (box == null)
                {
                    return;
                }
                // The label QR payload carries the box id and kind, read back as BoxModel.
                var data = g.gdata.JsonSerialize(new
                {
                    box.BoxId,
                    box.BoxKind
                });
                // PrintBoxLabel reports failure as a non-empty string, which is shown as an error
                // toast; an empty result shows nothing.
                var r = xp.PrintBoxLabel(printer, box, data);
                if (r.Cut(0) != "")
                {
                    g.toast.Error(r, "", true);
                }
            }
        }





    }
}
