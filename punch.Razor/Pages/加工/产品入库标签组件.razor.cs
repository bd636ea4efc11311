/*
 * Renders a stock-in label panel for one finished-work record. The panel shows the raw material
 * list, a box quantity input, a per-part count table with buttons that create labels for each
 * stock category, a printer picker, and a virtualized list of created labels with photo, print and
 * delete actions. The flags showuploadphoto, viewphoto and 打印预览 decide what BuildRenderTree draws,
 * and the main panel appears only while neither photo flag is set. Each create or delete action
 * awaits a g.putAsync call and, when it returns a positive count, calls fillproductlist, which
 * reloads the labels and then their photo file names before re-rendering. OnInitializedAsync
 * attaches handlers to g.gdata for cropped photos, QR scans and notifications, and Dispose removes
 * the Notify handler.
 */
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using punch.ClassLib;
using punch.Data;
using punch.Razor.Shared;

namespace punch.Razor.Pages.加工
{
    public class 产品入库标签组件 : ComponentBase, IDisposable
    {
        /// <summary>
        /// Must be set before initialization, because OnInitializedAsync loads labels by
        /// finish.FinishId; the quantity input writes BoxQuantity and the QR handler rewrites BoxIn
        /// on this same object.
        /// </summary>
        [Parameter] public FinishModel finish { get; set; }
        /// <summary>
        /// Invoked by the close button at the top right of the main panel.
        /// </summary>
        [Parameter] public EventCallback backurl { get; set; }
        [Inject] HttpClient wc { get; set; }
        [Inject] XPrint xp { get; set; }
        [Inject] grClient g { get; set; }
        /// <summary>
        /// Set to finish.TaskId by 打印全部标签 in the wasm branch and inserted into the preview iframe
        /// address.
        /// </summary>
        private string 打印预览编号 = "";
        /// <summary>
        /// Starts as an empty array so Virtualize and the photo-name request have a value before
        /// the first load; fillproductlist replaces it as a whole.
        /// </summary>
        private 产品Model[] productlist = new 产品Model[0];
        /// <summary>
        /// Label chosen by the camera button; handed to UploadPhoto as lot once the cropped photo
        /// arrives.
        /// </summary>
        private 产品Model procphoto = new 产品Model();
        /// <summary>
        /// Either a cloud printer sn or, in the wasm branch, "connectid,printername"; passed to
        /// xp.PrintProductLabel for every print.
        /// </summary>
        private string printer = "";
        /// <summary>
        /// 编号 of the label whose photo strip was clicked; handed to PhotoView.
        /// </summary>
        private string viewphotoid = "";
        /// <summary>
        /// Filled by the g.gdata.cropedphoto handler and passed to UploadPhoto.
        /// </summary>
        private string photo = "";

        /// <summary>
        /// Maps a label 编号 to its photo file names; a label with no key here shows no thumbnails.
        /// </summary>
        Dictionary<string, string[]> 图片 = new Dictionary<string, string[]>();

        /// <summary>
        /// The render tree is written by hand, so each sequence number is tied to its source
        /// position and lets the diff match elements across renders; items in loops reuse one
        /// number. When viewphoto is set, PhotoView wins over the upload view, and the print
        /// preview overlay is drawn on top independently of both flags.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!showuploadphoto && !viewphoto)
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

                builder.OpenElement(8, "div");
                builder.AddAttribute(9, "class", "flex-col");
                builder.OpenElement(10, "div");
                builder.AddAttribute(11, "class", "container");
                builder.OpenElement(12, "div");
                builder.AddAttribute(13, "class", "row");

                builder.OpenElement(14, "div");
                builder.AddMarkupContent(15, "<span>原料清单</span>");
                // The scan button appears only for non-coil work; the scan result comes back
                // through the g.gdata.qrcode handler set in OnInitializedAsync.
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
                // One line per BoxIn entry, so accepted QR scans show up here after the re-render.
                foreach (var o in finish.BoxIn)
                {
                    builder.OpenElement(22, "div");
                    builder.AddContent(23, o);
                    builder.CloseElement();
                }
                builder.CloseElement();

                builder.OpenElement(24, "div");
                builder.AddAttribute(25, "class", "row p-2");
                builder.AddMarkupContent(26, "<div class=\"col text-end p-2\">容纳数或数量</div>");
                builder.OpenElement(27, "div");
                builder.AddAttribute(28, "class", "col");
                builder.OpenElement(29, "input");
                builder.AddAttribute(30, "class", "form-control");
                builder.AddAttribute(31, "type", "number");
                builder.AddAttribute(32, "value", BindConverter.FormatValue(finish.BoxQuantity, CultureInfo.InvariantCulture));
                // Parses the input as an int with invariant culture and writes it straight into
                // finish.BoxQuantity, which 生成标签 then sends with the whole finish object.
                builder.AddAttribute(33, "onchange", EventCallback.Factory.CreateBinder<int>(this, v => finish.BoxQuantity = v, finish.BoxQuantity, CultureInfo.InvariantCulture));
                // Marks value as the attribute the onchange binder updates, so the renderer treats
                // the user's typed value as current.
                builder.SetUpdatesAttributeName("value");
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(35, "div");
                builder.AddAttribute(36, "class", "col text-end");
                builder.OpenElement(37, "button");
                builder.AddAttribute(38, "class", "btn  text-primary");
                builder.AddAttribute(39, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, 生成标签));
                builder.AddMarkupContent(40, "<i class=\"fa fa-credit-card fa-lg\"></i>生成标签");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(42, "div");
                builder.AddAttribute(43, "style", "overflow-x:auto");
                builder.OpenElement(44, "table");
                builder.AddAttribute(45, "class", "table table-bordered");
                builder.AddMarkupContent(46, "<thead><tr><th>品号</th><th>正品</th><th>打磨</th><th>不良</th><th>废弃</th></tr></thead>");
                builder.OpenElement(47, "tbody");
                // One row per finish entry; the part name comes from g.server.parts keyed by
                // ProcPartId.
                foreach (var m in finish.Finishes)
                {
                    builder.OpenElement(48, "tr");
                    builder.AddAttribute(49, "style", "vertical-align:middle");
                    builder.OpenElement(50, "td");
                    builder.AddContent(51, g.server.parts[m.ProcPartId].PartName);
                    builder.CloseElement();

                    builder.OpenElement(53, "td");
                    // The good-quantity button passes the part's LibraryName as the kind, while
                    // the polish, defective and waste cells pass fixed kind names; counts of zero
                    // or below leave the cell empty.
                    if (m.OutQuantity > 0)
                    {
                        builder.OpenElement(54, "button");
                        // The foreach variable m is a fresh variable on each iteration, so each
                        // button's lambda targets its own row.
                        builder.AddAttribute(55, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await 生成单个标签(m.ProcPartId, g.server.parts[m.ProcPartId].LibraryName, "")));
                        builder.AddAttribute(56, "class", "btn");
                        builder.AddAttribute(57, "type", "button");
                        builder.AddMarkupContent(58, "<i class=\"fa fa-plus-circle fa-lg text-primary\"></i> ");
                        builder.AddContent(59, m.OutQuantity);
                        builder.CloseElement();
                    }
                    builder.CloseElement();

                    builder.OpenElement(61, "td");
                    if (m.Polish > 0)
                    {
                        builder.OpenElement(62, "button");
                        builder.AddAttribute(63, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await 生成单个标签(m.ProcPartId, "打磨库", "")));
                        builder.AddAttribute(64, "class", "btn");
                        builder.AddAttribute(65, "type", "button");
                        builder.AddMarkupContent(66, "<i class=\"fa fa-plus-circle fa-lg text-primary\"></i> ");
                        builder.AddContent(67, m.Polish);
                        builder.CloseElement();
                    }
                    builder.CloseElement();

                    builder.OpenElement(69, "td");
                    if (m.Defective > 0)
                    {
                        builder.OpenElement(70, "button");
                        builder.AddAttribute(71, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await 生成单个标签(m.ProcPartId, "不良品库", "")));
                        builder.AddAttribute(72, "class", "btn");
                        builder.AddAttribute(73, "type", "button");
                        builder.AddMarkupContent(74, "<i class=\"fa fa-plus-circle fa-lg text-primary\"></i> ");
                        builder.AddContent(75, m.Defective);
                        builder.CloseElement();
                    }
                    builder.CloseElement();

                    builder.OpenElement(77, "td");
                    if (m.Waste > 0)
                    {
                        builder.OpenElement(78, "button");
                        builder.AddAttribute(79, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await 生成单个标签(m.ProcPartId, "废弃库", "")));
                        builder.AddAttribute(80, "class", "btn");
                        builder.AddAttribute(81, "type", "button");
                        builder.AddMarkupContent(82, "<i class=\"fa fa-plus-circle fa-lg text-primary\"></i> ");
                        builder.AddContent(83, m.Waste);
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();

                builder.OpenElement(85, "tfoot");
                builder.OpenElement(86, "tr");
                builder.OpenElement(87, "th");
                builder.AddAttribute(88, "colspan", "2");
                builder.OpenElement(89, "div");
                builder.AddAttribute(90, "class", "row");
                // Any Manufacturer other than "wasm" lists the user's cloud printers; "wasm" lists
                // the printers of connected print clients instead.
                if (g.me.Manufacturer != "wasm")
                {
                    builder.OpenElement(91, "label");
                    builder.AddAttribute(92, "class", "col");
                    builder.AddMarkupContent(93, "云打印机");
                    builder.OpenElement(94, "select");
                    builder.AddAttribute(95, "class", "form-select");
                    builder.AddAttribute(96, "value", BindConverter.FormatValue(printer));
                    builder.AddAttribute(97, "onchange", EventCallback.Factory.CreateBinder<string>(this, v => printer = v, printer));
                    builder.SetUpdatesAttributeName("value");
                    // Each option's value is the printer sn, which the binder copies into printer.
                    foreach (var f in g.me.CloudPrinters)
                    {
                        builder.OpenElement(98, "option");
                        builder.AddAttribute(99, "class");
                        builder.AddAttribute(100, "value", f.sn);
                        builder.AddContent(101, f.name);
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                    builder.CloseElement();
                }
                else
                {
                    builder.OpenElement(102, "label");
                    builder.AddAttribute(103, "class", "col");
                    builder.AddMarkupContent(104, "<a href=\"https://signalrhub.example/PrintApp.application\">启动打印服务器</a>");
                    builder.OpenElement(105, "select");
                    builder.AddAttribute(106, "class", "form-control");
                    builder.AddAttribute(107, "value", BindConverter.FormatValue(printer));
                    builder.AddAttribute(108, "onchange", EventCallback.Factory.CreateBinder<string>(this, v => printer = v, printer));
                    builder.SetUpdatesAttributeName("value");
                    // Only clients whose corp equals the user's CorpId are listed; each of their
                    // printers becomes one option valued "connectid,printer" and labelled
                    // "computer-printer".
                    foreach (var k in g.gdata.printclients.Values.Where(p => p.corp == g.me.CorpId))
                    {
                        foreach (var d in k.printers)
                        {
                            // Defaults the selection while rendering: the first option seen while
                            // printer.Cut(0) is empty is stored, and later options skip this
                            // branch. For example, client X with printers P1 and P2 gives printer
                            // = "X's connectid,P1".
                            if (printer.Cut(0) == "")
                            {
                                printer = k.connectid + "," + d;
                            }
                            builder.OpenElement(109, "option");
                            builder.AddAttribute(110, "value", k.connectid + "," + d);
                            builder.AddContent(111, k.computer + "-" + d);
                            builder.CloseElement();
                        }
                    }
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(113, "th");
                builder.AddAttribute(114, "colspan", "3");
                builder.OpenElement(115, "button");
                builder.AddAttribute(116, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, 打印全部标签));
                builder.AddAttribute(117, "class", "btn  text-primary");
                builder.AddMarkupContent(118, "<i class=\"fa fa-print fa-lg pe-2\"></i>全部打印");
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(120, "div");
                builder.AddAttribute(121, "class", "full");
                builder.AddAttribute(122, "style", "overflow-y:auto;overflow-x:hidden");
                // Virtualize renders only the visible items of productlist, using the per-label
                // template below.
                builder.OpenComponent<Virtualize<产品Model>>(123);
                builder.AddAttribute(124, "Items", productlist);
                builder.AddAttribute(125, "ChildContent", (RenderFragment<产品Model>)(m => b =>
                {
                    b.OpenElement(126, "div");
                    b.AddAttribute(127, "class", "container border");
                    b.OpenElement(128, "div");
                    b.AddAttribute(129, "class", "row");
                    b.OpenElement(130, "h5");
                    b.AddAttribute(131, "class", "col-12");
                    b.AddContent(132, m.编号);
                    b.CloseElement();
                    b.CloseElement();

                    b.OpenElement(134, "div");
                    b.AddAttribute(135, "class", "row text-black-50");
                    // The part record is looked up by the label's 品号 to show its ProductKind.
                    var t = g.server.parts[m.品号];
                    b.OpenElement(136, "div");
                    b.AddAttribute(137, "class", "col");
                    b.AddContent(138, t.ProductKind);
                    b.CloseElement();
                    b.OpenElement(140, "div");
                    b.AddAttribute(141, "class", "col");
                    b.AddContent(142, m.位置);
                    b.OpenElement(143, "span");
                    b.AddAttribute(144, "class", "text-danger");
                    b.AddContent(145, m.数量);
                    b.CloseElement();
                    b.CloseElement();
                    b.CloseElement();

                    b.OpenElement(147, "div");
                    b.AddAttribute(148, "class", "w-100");
                    b.AddAttribute(149, "style", "overflow-x:auto");
                    // Clicking the photo strip opens PhotoView for this label; the main panel is
                    // hidden on the next render because viewphoto is now set.
                    b.AddAttribute(150, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                    {
                        viewphotoid = m.编号;
                        viewphoto = true;
                        InvokeAsync(StateHasChanged);
                    }));
                    // Both conditions are needed: photos on the label and a file-name entry loaded
                    // by fillproductlist.
                    if (m.photos.Length != 0 && 图片.ContainsKey(m.编号))
                    {
                        foreach (var v in 图片[m.编号])
                        {
                            b.OpenElement(151, "img");
                            b.AddAttribute(152, "class", "p-2");
                            // The base address comes from the PUNCH_COS_URL environment variable
                            // when it is set, otherwise from a fixed default; the file name and a
                            // thumbnail query are appended.
                            b.AddAttribute(153, "src", $"{(Environment.GetEnvironmentVariable("PUNCH_COS_URL") ?? "https://photos.example")}/{v}?imageMogr2/thumbnail/120x/format/jpg/interlace/0/quality/100");
                            b.AddAttribute(154, "alt", "图片");
                            b.CloseElement();
                        }
                    }
                    b.CloseElement();

                    b.OpenElement(156, "div");
                    b.AddAttribute(157, "class", "row");
                    b.OpenElement(158, "div");
                    b.AddAttribute(159, "class", "col");
                    // The print and camera buttons exist only when Idiom is "Phone"; the delete
                    // button always shows.
                    if (g.me.Idiom == "Phone")
                    {
                        b.OpenElement(160, "button");
                        b.AddAttribute(161, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await 打印标签(m)));
                        b.AddAttribute(162, "class", "btn  text-primary");
                        b.AddMarkupContent(163, "<i class=\"fa fa-print fa-2x\"></i>");
                        b.CloseElement();
                        b.OpenElement(165, "button");
                        // Stores the label first, because the cropped photo returns later through
                        // g.gdata.cropedphoto, which only sets photo and showuploadphoto.
                        b.AddAttribute(166, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                        {
                            procphoto = m;
                            g.gdata.takephoto?.Invoke();
                        }));
                        b.AddAttribute(167, "class", "btn  text-success");
                        b.AddMarkupContent(168, "<i class=\"fa fa-camera fa-2x\"></i>");
                        b.CloseElement();
                    }
                    b.CloseElement();
                    b.OpenElement(170, "div");
                    b.AddAttribute(171, "class", "col text-end");
                    b.OpenElement(172, "button");
                    // Deletes by 编号 and reloads the list only on a positive result.
                    b.AddAttribute(173, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await 删除标签(m.编号)));
                    b.AddAttribute(174, "class", "btn text-danger");
                    b.AddMarkupContent(175, "<i class=\"fa fa-trash-o fa-2x\"></i>");
                    b.CloseElement();
                    b.CloseElement();
                    b.CloseElement();
                    b.CloseElement();
                }));
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
            }
            // Upload view shows after a cropped photo arrives, unless PhotoView is open.
            if (showuploadphoto && !viewphoto)
            {
                builder.OpenComponent<UploadPhoto>(176);
                builder.AddAttribute(177, "lot", procphoto);
                builder.AddAttribute(178, "photo", photo);
                // Closing the upload returns to the list and reloads it with its photos.
                builder.AddAttribute(179, "Callback", EventCallback.Factory.Create<产品Model>(this, () => { showuploadphoto = false; fillproductlist(); }));
                builder.CloseComponent();
            }
            // Closing PhotoView clears the flag and reloads the labels, so changed photos appear
            // in the list.
            if (viewphoto)
            {
                builder.OpenComponent<PhotoView>(180);
                builder.AddAttribute(181, "lot", viewphotoid);
                builder.AddAttribute(182, "Callback", EventCallback.Factory.Create<string>(this, () => { viewphoto = false; fillproductlist(); }));
                builder.CloseComponent();
            }
            // The preview overlay renders after the other views and is positioned at the top; its
            // close button clears 打印预览, and the event callback triggers the re-render.
            if (打印预览)
            {
                // The preview address combines 打印预览编号 with the user's CorpId.
                var url = "https://report.example/sy/labelview/" + 打印预览编号 + "/" + g.me.CorpId;
                builder.OpenElement(183, "div");
                builder.AddAttribute(184, "style", "position:absolute;top:0;");
                builder.AddAttribute(185, "class", "flex-col bg-light");
                builder.OpenElement(186, "div");
                builder.AddAttribute(187, "style", "position:absolute;top:0;right:0");
                builder.AddAttribute(188, "class", "p-2");
                builder.OpenElement(189, "button");
                builder.AddAttribute(190, "type", "button");
                builder.AddAttribute(191, "class", "btn text-danger");
                builder.AddAttribute(192, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { 打印预览 = false; }));
                builder.AddMarkupContent(193, "<i class=\"fa fa-close fa-2x\"></i>");
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(195, "iframe");
                builder.AddAttribute(196, "src", url);
                builder.AddAttribute(197, "class", "full");
                builder.CloseElement();
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Runs as fire-and-forget, so callers continue before the data arrives. The photo-name
        /// request waits for the label list because it sends one folder prefix per label: CorpId
        /// "c1" and label "L01" give "lots/c1/L01/". The re-render goes through InvokeAsync because
        /// the method finishes after awaits, outside any UI event.
        /// </summary>
        private async void fillproductlist()
        {
            productlist = await g.putAsync<产品Model[]>("产品入库标签组件获取标签列表", finish.FinishId);
            //加载产品图片
            图片 = await g.putAsync<Dictionary<string, string[]>>("产品入库标签图片文件名", productlist.Select(p => $"lots/{g.me.CorpId}/{p.编号}/").ToArray());
            await InvokeAsync(StateHasChanged);
        }
        /// <summary>
        /// Sends the whole finish, including the typed BoxQuantity; a result of zero or below
        /// leaves the list as it is.
        /// </summary>
        private async Task 生成标签()
        {
            var res = await g.putAsync<int>("产品入库标签组件生成标签", finish);
            if (res > 0) fillproductlist();
        }
        /// <summary>
        /// Sends part, kind and finish packed in one aa value and reloads on a positive result.
        /// </summary>
        private async Task 生成单个标签(string part, string kind, string old = "")
        {
            var res = await g.putAsync<int>("产品入库标签组件生成单个标签", new aa<string, string,FinishModel>(part, kind,finish));
            if (res > 0) fillproductlist();
        }
        private async Task createleftlabel(string productid)
        {
            await Task.CompletedTask;
        }
        /// <summary>
        /// 加载中
        /// </summary>
        /// <returns></returns>
        protected override async Task OnInitializedAsync()
        {
            // fillproductlist is not awaited, so setup continues while labels load; the printer
            // defaults to the first cloud printer when there is one.
            await base.OnInitializedAsync();
            fillproductlist();
            if (g.me.CloudPrinters.Length > 0)
            {
                printer = g.me.CloudPrinters.First().sn;
            }
            // Assigning with = replaces any earlier cropedphoto handler, so photos go to this
            // component while it is the last one initialized.
            g.gdata.cropedphoto = (e) =>
            {
                photo = e;
                showuploadphoto = true;
                InvokeAsync(StateHasChanged);
            };
            // Handles only strings with at least one character before a '|'. The second segment
            // must be a PartIn key of finish's process, and the first segment is added to BoxIn.
            // For example, "B7|P2" adds "B7" when "P2" is an input part; otherwise an error toast
            // shows.
            g.gdata.qrcode = (d) =>
            {
                //目前针对单个原料才能出效果
                if (d.IndexOf('|') > 0)
                {
                    var dd = d.Split('|');

                    if (g.server.procs[finish.ProcId].PartIn.Keys.ToArray().Contains(dd[1]))
                    {
                        var ss = finish.BoxIn.ToList();
                        ss.Add(dd[0]);
                        // Distinct keeps a repeated scan from adding the same entry twice.
                        finish.BoxIn = ss.Distinct().ToArray();
                        InvokeAsync(StateHasChanged);
                    }
                    else g.toast.Error("原料品号无效","",true);
                }
            };
            // Subscribed with += so other listeners stay attached; Dispose must remove it.
            g.gdata.Notify += procnotify;
        }
        /// <summary>
        /// Fetches the label content, deserializes it into a string array and prints it on the
        /// selected printer. A non-empty result from xp.PrintProductLabel is shown as an error, and
        /// exceptions are caught and shown, so a failing label does not stop 打印全部标签's loop.
        /// </summary>
        private async Task 打印标签(产品Model e)
        {
            try
            {
                var data = await g.putAsync<string>("产品入库标签标签内容", e);
                if (data.Cut(0) != "")
                {
                    var list = g.gdata.JsonDeserialize<string[]>(data);
                    var res = xp.PrintProductLabel(printer, list.ToList());
                    if (res.Cut(0) != "")
                    {
                        g.toast.Error(res, "", true);
                    }
                }
            }
            catch (Exception qq)
            {
                g.toast.Error(qq.Message, "", true);
            }
            await Task.CompletedTask;
        }
        private async Task 打印全部标签()
        {
            // Outside wasm, the list is fetched again rather than taken from productlist, and
            // labels print one after another. In wasm, the preview overlay for finish.TaskId is
            // shown instead.
            if (g.me.Manufacturer != "wasm")
            {
                var plist = await g.putAsync<产品Model[]>("产品入库标签组件获取标签列表", finish.FinishId);
                foreach (var p in plist)
                {
                    await 打印标签(p);
                }
            }
            else
            {
                打印预览编号 = finish.TaskId;
                打印预览 = true;
            }
            await Task.CompletedTask;
        }
        private async Task 删除标签(string id)
        {
            var res = await g.putAsync<int>("产品入库标签删除标签", id);
            if (res > 0) fillproductlist();
        }

        /// <summary>
        /// These flags choose which views BuildRenderTree draws.
        /// </summary>
        bool 打印预览 = false;
        bool viewphoto = false, showuploadphoto = false;
        /// <summary>
        /// Only Notify is removed; the cropedphoto and qrcode handlers stay assigned on g.gdata.
        /// </summary>
        public void Dispose()
        {
            g.gdata.Notify -= procnotify;
        }
        /// <summary>
        /// Re-renders only for the user's own corp and the "printer" user, so the wasm printer
        /// options are rebuilt from the current print clients.
        /// </summary>
        private void procnotify(string corp, string user, string data)
        {
            if (corp == g.me!.CorpId && user == "printer")
                InvokeAsync(StateHasChanged);
        }
    }
}
