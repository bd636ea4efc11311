/*
 * Renders a Blazor screen for one finished-goods record (`finish`): its raw-material boxes, a
 * box-quantity field, a per-part quantity table, printer selection and a virtualized list of the
 * product labels already created for it. Label actions go through the injected `grClient`
 * (`g.put`), label printing through `XPrint`, and photo files through `qcloud`. Camera and QR
 * scanning are started through delegates on `g.gdata`, and their results come back through the
 * `cropedphoto` and `qrcode` callbacks set in `OnInitializedAsync`. The `showuploadphoto` and
 * `viewphoto` flags choose which of three views is built: the main view, the `UploadPhoto`
 * component or the `PhotoView` component.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using punch.ClassLib;
using punch.Data;


namespace punch.Razor.Shared
{
    public partial class FinishLabel : ComponentBase
    {
        /// <summary>
        /// The record being labelled; `BuildRenderTree` reads it without a null check, so it must
        /// be set before the first render.
        /// </summary>
        [Parameter]
        public FinishModel finish { get; set; }
        /// <summary>
        /// Invoked by the close button, which is rendered only when `g.me.Idiom` is "Phone".
        /// </summary>
        [Parameter] public EventCallback backurl { get; set; }

        /// <summary>
        /// The tree is built by hand, so sequence numbers must stay fixed for each position;
        /// `countcell` and the loops reuse the same numbers on every pass, which the renderer
        /// treats as repeated siblings.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Builds one table cell, with a button that calls `createsinglelabel(part, kind, "")`
            // only when `show` is true; otherwise the cell is empty. It uses sequence numbers
            // `seq` through `seq + 6`, so callers space their starting values by at least 7.
            void countcell(int seq, bool show, object count, string part, string kind)
            {
                builder.OpenElement(seq, "td");
                if (show)
                {
                    builder.OpenElement(seq + 1, "button");
                    builder.AddAttribute(seq + 2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => createsinglelabel(part, kind, "")));
                    builder.AddAttribute(seq + 3, "class", "btn");
                    builder.AddAttribute(seq + 4, "type", "button");
                    builder.AddMarkupContent(seq + 5, "<i class=\"fa fa-plus-circle fa-lg text-primary\"></i> ");
                    builder.AddContent(seq + 6, count);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }

            // The main view is built only when neither photo view is active; `viewphoto` takes
            // priority over `showuploadphoto` in the checks below.
            if (!showuploadphoto && !viewphoto)
            {
                if (g.me.Idiom == "Phone")
                {
                    builder.OpenElement(0, "div");
                    builder.AddAttribute(1, "style", "position:absolute;top:0;right:0");
                    builder.AddAttribute(2, "class", "p-2");
                    builder.OpenElement(3, "button");
                    builder.AddAttribute(4, "type", "button");
                    builder.AddAttribute(5, "class", "btn text-danger");
                    builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { backurl.InvokeAsync(); }));
                    builder.AddMarkupContent(7, "<i class=\"fa fa-close fa-2x\"></i>");
                    builder.CloseElement();
                    builder.CloseElement();
                }

                builder.OpenElement(8, "div");
                builder.AddAttribute(9, "class", "flex-col");
                builder.OpenElement(10, "div");
                builder.AddAttribute(11, "class", "container");
                builder.OpenElement(12, "div");
                builder.AddAttribute(13, "class", "row");

                builder.OpenElement(14, "div");
                builder.AddMarkupContent(15, "<span>原料清单</span>");
                // The QR scan button is hidden for coil records; it only asks the host to scan,
                // and the result comes back through `g.gdata.qrcode`.
                if (!finish.IsCoil)
                {
                    builder.OpenElement(16, "button");
                    builder.AddAttribute(17, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { g.gdata.takeqrcode?.Invoke(); }));
                    builder.AddAttribute(18, "class", "btn col-2 text-primary");
                    builder.AddMarkupContent(19, "<i class=\"fa fa-qrcode fa-2x\"></i>");
                    builder.CloseElement();
                }
                builder.CloseElement();

                builder.OpenElement(21, "div");
                // Each box id in `BoxIn` gets a button that passes that id to `createleftlabel`;
                // the lambda captures the loop variable, so each button keeps its own id.
                foreach (var box in finish.BoxIn)
                {
                    builder.OpenElement(22, "div");
                    builder.OpenElement(23, "button");
                    builder.AddAttribute(24, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => createleftlabel(box)));
                    builder.AddAttribute(25, "class", "btn");
                    builder.AddAttribute(26, "type", "button");
                    builder.AddMarkupContent(27, "<i class=\"fa fa-plus-circle fa-lg text-primary\"></i> ");
                    builder.AddContent(28, box);
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();

                builder.OpenElement(30, "div");
                builder.AddAttribute(31, "class", "row p-2");
                builder.AddMarkupContent(32, "<div class=\"col text-end p-2\">容纳数或数量</div>");
                builder.OpenElement(33, "div");
                builder.AddAttribute(34, "class", "col");
                builder.OpenElement(35, "input");
                builder.AddAttribute(36, "class", "form-control");
                builder.AddAttribute(37, "type", "number");
                // The quantity is formatted and parsed with the invariant culture, so the number
                // text does not depend on the user's locale.
                builder.AddAttribute(38, "value", BindConverter.FormatValue(finish.BoxQuantity, CultureInfo.InvariantCulture));
                builder.AddAttribute(39, "onchange", EventCallback.Factory.CreateBinder(this, v => finish.BoxQuantity = v, finish.BoxQuantity, CultureInfo.InvariantCulture));
                // Tells the renderer that the `onchange` binder updates `value`, so the input
                // keeps the value that was typed instead of being reset on re-render.
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(41, "div");
                builder.AddAttribute(42, "class", "col text-end");
                builder.OpenElement(43, "button");
                builder.AddAttribute(44, "class", "btn  text-primary");
                // Sends the whole `finish` record to "finishlabelscreate"; the returned int is not
                // used, and the label list below is re-read on the next render.
                builder.AddAttribute(45, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => createlabel()));
                builder.AddMarkupContent(46, "<i class=\"fa fa-credit-card fa-lg\"></i>生成标签");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(48, "table");
                builder.AddAttribute(49, "class", "table table-bordered");
                builder.AddMarkupContent(50, "<thead><tr><th>品号</th><th>正品</th><th>打磨</th><th>不良</th><th>废弃</th></tr></thead>");
                builder.OpenElement(51, "tbody");
                foreach (var item in finish.Finishes)
                {
                    // Assumes every `ProcPartId` exists in `g.server.parts`; the indexer is used
                    // directly, with no fallback for a missing part.
                    var part = g.server.parts[item.ProcPartId];
                    builder.OpenElement(52, "tr");
                    builder.AddAttribute(53, "style", "vertical-align:middle");
                    builder.OpenElement(54, "td");
                    builder.AddContent(55, part.PartName);
                    builder.CloseElement();
                    // Starting sequences 57, 65, 73 and 81 are 8 apart. For example, the second
                    // cell uses 65 to 71, so no two cells share a sequence number. The
                    // good-quantity cell passes the part's own `LibraryName` as the kind, and the
                    // other three pass fixed library names.
                    countcell(57, item.OutQuantity > 0, item.OutQuantity, item.ProcPartId, part.LibraryName);
                    countcell(65, item.Polish > 0, item.Polish, item.ProcPartId, "打磨库");
                    countcell(73, item.Defective > 0, item.Defective, item.ProcPartId, "不良品库");
                    countcell(81, item.Waste > 0, item.Waste, item.ProcPartId, "废弃库");
                    builder.CloseElement();
                }
                builder.CloseElement();

                builder.OpenElement(89, "tfoot");
                builder.OpenElement(90, "tr");
                builder.OpenElement(91, "th");
                builder.AddAttribute(92, "colspan", "2");
                builder.OpenElement(93, "select");
                builder.AddAttribute(94, "class", "form-select");
                // Two-way binding on `printer`; its first value comes from `OnInitializedAsync`,
                // and it stays empty when the user has no cloud printers.
                builder.AddAttribute(95, "value", BindConverter.FormatValue(printer));
                builder.AddAttribute(96, "onchange", EventCallback.Factory.CreateBinder(this, v => printer = v, printer));
                builder.SetUpdatesAttributeName("value");
                foreach (var p in g.me.CloudPrinters)
                {
                    builder.OpenElement(97, "option");
                    builder.AddAttribute(98, "class");
                    // Each option's value is the printer's `sn`, which is the value stored in
                    // `printer` and passed to `XPrint`.
                    builder.AddAttribute(99, "value", p.sn);
                    builder.AddContent(100, p.name);
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(102, "th");
                builder.AddAttribute(103, "colspan", "2");
                builder.OpenElement(104, "button");
                builder.AddAttribute(105, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, printlabelall));
                builder.AddAttribute(106, "class", "btn  text-primary");
                builder.AddMarkupContent(107, "<i class=\"fa fa-print fa-lg\"></i>全部打印");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(109, "div");
                builder.AddAttribute(110, "class", "full");
                builder.AddAttribute(111, "style", "overflow-y:auto;overflow-x:hidden");
                builder.OpenComponent<Virtualize<产品Model>>(112);
                // The label list is fetched with "finishlabelsget" each time this tree is built;
                // the returned array is cast to `ICollection`, which arrays implement.
                builder.AddAttribute(113, "Items", (ICollection<产品Model>)g.put<产品Model[]>("finishlabelsget", finish.FinishId));
                builder.AddAttribute(114, "ChildContent", (RenderFragment<产品Model>)(m => b2 =>
                {
                    b2.OpenElement(115, "div");
                    b2.AddAttribute(116, "class", "container border");
                    b2.OpenElement(117, "div");
                    b2.AddAttribute(118, "class", "row");
                    b2.OpenElement(119, "h5");
                    b2.AddAttribute(120, "class", "col-12");
                    b2.AddContent(121, m.编号);
                    b2.CloseElement();
                    b2.CloseElement();

                    b2.OpenElement(123, "div");
                    b2.AddAttribute(124, "class", "row text-black-50");
                    // The label's `品号` must also be a key in `g.server.parts`.
                    BomPartModel bom = g.server.parts[m.品号];
                    b2.OpenElement(125, "div");
                    b2.AddAttribute(126, "class", "col");
                    b2.AddContent(127, bom.ProductKind);
                    b2.CloseElement();
                    b2.OpenElement(129, "div");
                    b2.AddAttribute(130, "class", "col");
                    b2.AddContent(131, m.位置);
                    b2.OpenElement(132, "span");
                    b2.AddAttribute(133, "class", "text-danger");
                    b2.AddContent(134, m.数量);
                    b2.CloseElement();
                    b2.CloseElement();
                    b2.CloseElement();

                    b2.OpenElement(136, "div");
                    b2.AddAttribute(137, "class", "w-100");
                    b2.AddAttribute(138, "style", "overflow-x:auto");
                    // Clicking the thumbnail strip switches to `PhotoView` for this label, using
                    // the label's `编号` as the photo id.
                    b2.AddAttribute(139, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                    {
                        viewphotoid = m.编号;
                        viewphoto = true;
                        InvokeAsync(StateHasChanged);
                    }));
                    // Thumbnails are listed from the storage folder lots/{CorpId}/{编号}/, the same
                    // prefix that `deletelabel` removes.
                    foreach (string file in qq.getfiles($"lots/{g.me.CorpId}/{m.编号}/"))
                    {
                        b2.OpenElement(140, "img");
                        b2.AddAttribute(141, "class", "p-2");
                        // The base address comes from the PUNCH_COS_URL environment variable when
                        // it is set; the query string asks for a 120-pixel-wide jpg thumbnail.
                        b2.AddAttribute(142, "src", (Environment.GetEnvironmentVariable("PUNCH_COS_URL") ?? "https://photos.cos.example") + "/" + file + "?imageMogr2/thumbnail/120x/format/jpg/interlace/0/quality/100");
                        b2.AddAttribute(143, "alt", "图片");
                        b2.CloseElement();
                    }
                    b2.CloseElement();

                    b2.OpenElement(145, "div");
                    b2.AddAttribute(146, "class", "row");
                    b2.OpenElement(147, "div");
                    b2.AddAttribute(148, "class", "col");
                    b2.OpenElement(149, "button");
                    b2.AddAttribute(150, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => printlabel(m)));
                    b2.AddAttribute(151, "class", "btn  text-primary");
                    b2.AddMarkupContent(152, "<i class=\"fa fa-print fa-2x\"></i>");
                    b2.CloseElement();
                    b2.OpenElement(154, "button");
                    // Remembers which label the photo belongs to before asking the host to take a
                    // photo; the cropped image later arrives through `cropedphoto`, and
                    // `UploadPhoto` receives both.
                    b2.AddAttribute(155, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                    {
                        procphoto = m;
                        g.gdata.takephoto?.Invoke();
                    }));
                    b2.AddAttribute(156, "class", "btn  text-success");
                    b2.AddMarkupContent(157, "<i class=\"fa fa-camera fa-2x\"></i>");
                    b2.CloseElement();
                    b2.CloseElement();
                    b2.OpenElement(159, "div");
                    b2.AddAttribute(160, "class", "col text-end");
                    b2.OpenElement(161, "button");
                    b2.AddAttribute(162, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => deletelabel(m.编号)));
                    b2.AddAttribute(163, "class", "btn text-danger");
                    b2.AddMarkupContent(164, "<i class=\"fa fa-trash-o fa-2x\"></i>");
                    b2.CloseElement();
                    b2.CloseElement();
                    b2.CloseElement();
                    b2.CloseElement();
                }));
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
            }
            // Shown after `cropedphoto` has set `photo`. The component's callback clears
            // `showuploadphoto`, which returns to the main view.
            if (showuploadphoto && !viewphoto)
            {
                builder.OpenComponent<UploadPhoto>(165);
                builder.AddAttribute(166, "lot", procphoto);
                builder.AddAttribute(167, "photo", photo);
                builder.AddAttribute(168, "Callback", EventCallback.Factory.Create<产品Model>(this, () => { showuploadphoto = false; }));
                builder.CloseComponent();
            }
            if (viewphoto)
            {
                // The callback clears `viewphoto`, which returns to whichever view the other flag
                // selects.
                builder.OpenComponent<PhotoView>(169);
                builder.AddAttribute(170, "lot", viewphotoid);
                builder.AddAttribute(171, "Callback", EventCallback.Factory.Create<string>(this, () => { viewphoto = false; }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Creates labels on the server for the current record; it completes without awaiting any
        /// real asynchronous work.
        /// </summary>
        async Task createlabel()
        {
            g.put<int>("finishlabelscreate", finish);
            await Task.CompletedTask;
        }
        async Task createsinglelabel(string part,string kind, string old="")
        {
            await Task.CompletedTask;
        }
        async Task createleftlabel(string productid)
        {
            
            await Task.CompletedTask;            
        }        

        /// <summary>
        /// Prints labels to cloud printers, selected by serial number.
        /// </summary>
        [Inject] XPrint xp { get; set; }
        /// <summary>
        /// Starts as an empty model, so `UploadPhoto` never receives null even before a camera
        /// button is pressed.
        /// </summary>
        punch.ClassLib.产品Model procphoto = new();


        string printer = "";
        /// <summary>
        /// Chooses the first cloud printer as the default and registers the photo and QR callbacks.
        /// Both use plain assignment, so they replace any handler registered earlier on the shared
        /// `g.gdata`.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            if (g.me.CloudPrinters.Length > 0)
            printer = g.me.CloudPrinters.First().sn;
            // Runs after the host crops a photo: it stores the image and switches to the upload
            // view. `InvokeAsync` is needed because the callback may arrive outside the render
            // context.
            g.gdata.cropedphoto = (s) => { photo = s; showuploadphoto = true; InvokeAsync(StateHasChanged); };

            g.gdata.qrcode = (qr) =>
            {
                // Expects scans of the form "box|part". Index 0 is excluded, so text that starts
                // with the bar is ignored, and text without a bar is dropped silently.
                if (qr.IndexOf('|') > 0)
                {
                    var ss = qr.Split('|');
                    // The scanned part must be one of the input parts of this record's process.
                    // For example, "B01|P7" adds B01 only if P7 is a key of `PartIn`.
                    if (g.server.procs[finish.ProcId].PartIn.Keys.ToArray().Contains(ss[1]))
                    {
                        var ll = finish.BoxIn.ToList();
                        ll.Add(ss[0]);
                        // `Distinct` keeps `BoxIn` free of duplicates, so scanning the same box
                        // twice leaves a single entry.
                        finish.BoxIn = ll.Distinct().ToArray();
                        InvokeAsync(StateHasChanged);
                        return;
                    }
                    else
                        g.toast.Error("原料品号无效", "", true);
                }
            };
        }


        /// <summary>
        /// Prints one label on the selected printer using the label's part data. A non-empty result
        /// after `Cut()` is shown as an error, and thrown exceptions are turned into error toasts
        /// too.
        /// </summary>
        async Task printlabel(punch.ClassLib.产品Model m)
        {
            try
            {
                var rr = xp.PrintProductLabel(printer, g.server.parts[m.品号], m);
                if (rr.Cut() != "") g.toast.Error(rr, "", true);
            }
            catch (Exception ee)
            {
                g.toast.Error(ee.Message, "", true);
            }
            await Task.CompletedTask;
        }
        async Task printlabelall()
        {
            var ll = g.put<产品Model[]>("finishlabelsget", finish.FinishId);
            // Labels are printed one after another in list order; `printlabel` catches its own
            // exceptions, so one failed label does not stop the others.
            foreach (var k in ll) await printlabel(k);
            await Task.CompletedTask;
        }
        [Inject] qcloud qq { get; set; }
        /// <summary>
        /// The server record is removed with "finishlabelsdel" only when deleting the label's photo
        /// folder reports success; otherwise nothing else happens.
        /// </summary>
        async Task deletelabel(string id)
        {
            if (qq.delpath("lots/" + g.me.CorpId + "/" + id))
                g.put<int>("finishlabelsdel", id);
            await Task.CompletedTask;
        }
        /// <summary>
        /// Holds the croped image received from the host; it is passed to `UploadPhoto`.
        /// </summary>
        string photo = "";
        bool showuploadphoto;
        /// <summary>
        /// The `编号` of the label whose photos `PhotoView` shows.
        /// </summary>
        string viewphotoid = "";
        bool viewphoto;
        [Inject]
        grClient g { get; set; }
    }
}
