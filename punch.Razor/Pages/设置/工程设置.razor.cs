/*
 * Implements a page for editing process definitions, grouped by production line. The left column
 * lists the processes from the shared server cache, grouped under each line and filtered by output
 * part number. The middle column shows the selected process as a diagram, and the right column
 * edits it. The user can set efficiency and work count, filter the part library, and drag parts
 * into the input and output tables. Clicking a process puts the object returned by a JSON round
 * trip into selected, and all edits go there until saveproc succeeds. After that, saveproc updates
 * both g.server.procs and the local procs map. A drop only acts after dodrag has stored the
 * dragged part in dragpart.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Razor.Shared;

namespace punch.Razor.Pages.设置
{
    public class 工程设置 : ComponentBase
    {
        [Inject] ToastService toast { get; set; }
        [Inject] punch.Data.grClient g { get; set; }

        /// <summary>
        /// Filter text for the process list; fprocs matches it, upper-cased, against the joined
        /// output names.
        /// </summary>
        string ff = "";

        /// <summary>
        /// Compared with each line name to colour the selected line's header.
        /// </summary>
        string selectedline = "";

        /// <summary>
        /// Keyed by ProcId. It is built in OnInitializedAsync from g.server.procs and follows
        /// saveproc and 删除工程; partsname holds the display names of each process's outputs.
        /// </summary>
        Dictionary<string, (BomProcInfo proc, string line, string[] partsname)> procs = new();

        /// <summary>
        /// The part picked up by the latest dragstart; dodrop reads it and resets it to null.
        /// </summary>
        BomPartModel dragpart;
        /// <summary>
        /// Filter text for the part library; bomParts shows nothing while it is empty.
        /// </summary>
        string partff = "";
        /// <summary>
        /// Source for the list property, which filters it by key with ff.
        /// </summary>
        Dictionary<string, BomProcInfo> proclist = new();
        /// <summary>
        /// Category that partadd switches on.
        /// </summary>
        string partio = "输入";//输入，产品，辅料，废料

        /// <summary>
        /// The process being edited; null hides the efficiency, work-count and save controls and
        /// empties both part tables.
        /// </summary>
        BomProcInfo? selected;

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "style", "display:flex;justify-content:space-between;flex-direction:row");
            __builder.AddAttribute(2, "class", "full");

            // 工程列表
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "flex-col");
            __builder.AddAttribute(5, "style", "overflow:hidden;flex:1.5");
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "pt-2 pb-2");
            __builder.OpenElement(8, "input");
            __builder.AddAttribute(9, "placeholder", "零件号");
            __builder.AddAttribute(10, "class", "form-control");
            __builder.AddAttribute(11, "type", "text");
            __builder.AddAttribute(12, "value", BindConverter.FormatValue(ff));
            __builder.AddAttribute(13, "oninput", EventCallback.Factory.CreateBinder(this, __value => ff = __value, ff));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();

            __builder.OpenElement(15, "div");
            __builder.AddAttribute(16, "class", "full overflow-auto border border-info mb-2");
            __builder.OpenElement(17, "ul");
            __builder.AddAttribute(18, "class", "list-group");
            // Line names come from libs entries with Kind 2, ordered by X, so the list order
            // follows X rather than the name.
            var lines = g.server.libs.Values
                .Where(p => p.Kind == 2)
                .OrderBy(p => p.X)
                .Select(p => p.Library)
                .ToArray();
            foreach (var line in lines)
            {
                if (fprocs.Where(p => p.line == line).Count() >= 0)
                {
                    __builder.OpenElement(19, "li");
                    __builder.AddAttribute(20, "class", "list-group-item");
                    __builder.AddAttribute(21, "style", "width:auto;overflow:hidden;padding:10px");
                    __builder.OpenElement(22, "div");
                    __builder.OpenElement(23, "div");
                    __builder.AddAttribute(24, "class", "flex-row " + (line == selectedline ? "text-info" : ""));
                    __builder.OpenElement(25, "div");
                    __builder.AddAttribute(26, "class", "text-black-50");
                    __builder.AddAttribute(27, "style", "font-size:110%;font-weight:700");
                    __builder.AddContent(28, line);
                    __builder.CloseElement();
                    __builder.OpenElement(30, "button");
                    // Starts a new process on this line: a fresh BomProcInfo carrying only
                    // LineKind becomes selected, and its other fields keep their defaults until
                    // the user edits and saves.
                    __builder.AddAttribute(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { selected = new BomProcInfo { LineKind = line }; }));
                    __builder.AddAttribute(32, "class", "btn");
                    __builder.AddAttribute(33, "type", "button");
                    __builder.AddMarkupContent(34, "<i class=\"fa fa-plus fa-lg text-primary\"></i>");
                    __builder.CloseElement();
                    __builder.CloseElement();

                    // Processes are sorted by their first output name; a process with no outputs
                    // gets null here and sorts first.
                    var lineprocs = fprocs
                        .Where(p => p.line == line)
                        .OrderBy(p => p.partsname.FirstOrDefault())
                        .ToArray();
                    foreach (var mm in lineprocs)
                    {
                        // Highlights the entry whose ProcId matches the selected process, so a
                        // saved process stays highlighted after reselection.
                        string bg = selected != null && selected.ProcId == mm.proc.ProcId ? "bg-warning" : "";
                        __builder.OpenElement(35, "div");
                        __builder.AddAttribute(36, "style", "display:flex");
                        __builder.OpenElement(37, "button");
                        // The lambda captures this loop's mm, so each trash button deletes its own
                        // process.
                        __builder.AddAttribute(38, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 删除工程(mm.proc)));
                        __builder.AddAttribute(39, "class", "btn");
                        __builder.AddAttribute(40, "type", "button");
                        __builder.AddMarkupContent(41, "<i class=\"fa fa-trash-o fa-lg text-danger\"></i>");
                        __builder.CloseElement();
                        __builder.OpenElement(43, "div");
                        __builder.AddAttribute(44, "class", "w-100 " + bg);
                        __builder.AddAttribute(45, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 选择部件(mm.proc)));
                        __builder.AddAttribute(46, "style", "padding:4px 10px;width:auto;border-bottom:1px solid #ccc");
                        // One bold row per output name, so a process with several outputs takes
                        // several lines.
                        foreach (var name in mm.partsname)
                        {
                            __builder.OpenElement(47, "div");
                            __builder.AddAttribute(48, "class", "font-weight-bold");
                            __builder.AddContent(49, name);
                            __builder.CloseElement();
                        }
                        __builder.CloseElement();
                        __builder.CloseElement();
                    }
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();

            // 工程图示
            __builder.OpenElement(51, "div");
            __builder.AddAttribute(52, "style", "flex:2;overflow:hidden");
            // The diagram receives selected as its Proc parameter, which is null when nothing is
            // selected.
            __builder.OpenComponent<工程图示组件>(53);
            __builder.AddAttribute(54, "Proc", selected);
            __builder.CloseComponent();
            __builder.CloseElement();

            // 工程编辑
            __builder.OpenElement(56, "div");
            __builder.AddAttribute(57, "class", "flex-col");
            __builder.AddAttribute(58, "style", "flex:2;overflow:hidden");
            if (selected != null)
            {
                __builder.OpenElement(59, "div");
                __builder.AddAttribute(60, "class", "ps-2");
                __builder.OpenElement(61, "label");
                __builder.AddMarkupContent(62, "效率");
                __builder.OpenElement(63, "input");
                __builder.AddAttribute(64, "class", "form-control");
                __builder.AddAttribute(65, "type", "number");
                __builder.AddAttribute(66, "value", BindConverter.FormatValue(selected.Efficiency, CultureInfo.InvariantCulture));
                // The invariant culture parses the number the same way on every client; the value
                // changes only selected and reaches the server only through saveproc.
                __builder.AddAttribute(67, "onchange", EventCallback.Factory.CreateBinder(this, __value => selected!.Efficiency = __value, selected.Efficiency, CultureInfo.InvariantCulture));
                __builder.SetUpdatesAttributeName("value");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.OpenElement(69, "label");
                __builder.AddMarkupContent(70, "工程数");
                __builder.OpenElement(71, "input");
                __builder.AddAttribute(72, "class", "form-control");
                __builder.AddAttribute(73, "type", "number");
                __builder.AddAttribute(74, "value", BindConverter.FormatValue(selected.WorkCount, CultureInfo.InvariantCulture));
                __builder.AddAttribute(75, "onchange", EventCallback.Factory.CreateBinder(this, __value => selected!.WorkCount = __value, selected.WorkCount, CultureInfo.InvariantCulture));
                __builder.SetUpdatesAttributeName("value");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.OpenElement(77, "button");
                // Only rendered while selected is not null, which saveproc relies on because it
                // dereferences selected without a check.
                __builder.AddAttribute(78, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, saveproc));
                __builder.AddAttribute(79, "class", "btn text-primary");
                __builder.AddMarkupContent(80, "<i class=\"fa fa-save fa-3x\"></i>");
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.OpenElement(81, "div");
            __builder.AddAttribute(82, "class", "ps-2 pb-2");
            __builder.OpenElement(83, "label");
            __builder.AddMarkupContent(84, "筛选");
            __builder.OpenElement(85, "input");
            __builder.AddAttribute(86, "placeholder", "零件号");
            __builder.AddAttribute(87, "class", "form-control");
            __builder.AddAttribute(88, "type", "text");
            __builder.AddAttribute(89, "value", BindConverter.FormatValue(partff));
            __builder.AddAttribute(90, "oninput", EventCallback.Factory.CreateBinder(this, __value => partff = __value, partff));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.OpenElement(92, "label");
            __builder.AddMarkupContent(93, "移动数量");
            __builder.OpenElement(94, "input");
            __builder.AddAttribute(95, "class", "form-control");
            __builder.AddAttribute(96, "type", "number");
            __builder.AddAttribute(97, "value", BindConverter.FormatValue(partquantity, CultureInfo.InvariantCulture));
            // Quantity applied to the next part dropped into the PartIn, Auxiliary or PartOut
            // tables; Scraps carry no quantity.
            __builder.AddAttribute(98, "onchange", EventCallback.Factory.CreateBinder(this, __value => partquantity = __value, partquantity, CultureInfo.InvariantCulture));
            __builder.SetUpdatesAttributeName("value");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();

            // 零件库
            __builder.OpenElement(100, "div");
            __builder.AddAttribute(101, "class", "full overflow-auto border border-info mb-2");
            __builder.AddAttribute(102, "style", "flex:3");
            __builder.OpenElement(103, "table");
            __builder.AddAttribute(104, "class", "table");
            __builder.OpenElement(105, "tbody");
            // bomParts is re-evaluated on every render, so the table follows partff as the user
            // types.
            foreach (var m in bomParts)
            {
                __builder.OpenElement(106, "tr");
                __builder.AddAttribute(107, "draggable", "true");
                // Each row records its part on dragstart; the drop zones read it from dragpart
                // because no data goes through the browser's drag data.
                __builder.AddAttribute(108, "ondragstart", EventCallback.Factory.Create<DragEventArgs>(this, e => dodrag(e, m)));
                __builder.OpenElement(109, "td");
                __builder.AddContent(110, m.LibraryName);
                __builder.CloseElement();
                __builder.OpenElement(112, "td");
                __builder.AddContent(113, m.CustomerId);
                __builder.CloseElement();
                __builder.OpenElement(115, "td");
                __builder.AddContent(116, m.CarKind);
                __builder.CloseElement();
                __builder.OpenElement(118, "td");
                __builder.AddContent(119, m.PartName);
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();

            // 输入
            __builder.OpenElement(121, "div");
            // Drops here go to PartIn, or to Auxiliary for parts from 辅料库.
            __builder.AddAttribute(122, "ondrop", EventCallback.Factory.Create<DragEventArgs>(this, e => dodrop(e, "输入")));
            __builder.AddAttribute(123, "style", "flex:2;height:100%");
            __builder.AddAttribute(124, "dropzone", "copy");
            __builder.AddAttribute(125, "id", "idin");
            __builder.AddAttribute(126, "ondragenter", "zz.dragenter(\"idin\")");
            __builder.AddAttribute(127, "ondragleave", "zz.dragleave(\"idin\")");
            // In HTML drag and drop, an element only accepts a drop when dragover's default action
            // is cancelled.
            __builder.AddAttribute(128, "ondragover", "event.preventDefault();");
            __builder.OpenElement(129, "table");
            __builder.AddAttribute(130, "class", "table");
            // While a drag is in progress the table ignores pointer events, so drag events land on
            // this outer div rather than on the rows inside it.
            __builder.AddAttribute(131, "style", dragpart == null ? "" : "pointer-events:none");
            __builder.AddMarkupContent(132, "<thead class=\"bg-info\"><tr><th colspan=\"3\">输入</th></tr></thead>");
            __builder.OpenElement(133, "tbody");
            if (selected != null)
            {
                // PartIn and Auxiliary keys are shown together, and Union removes an id that
                // appears in both.
                foreach (var m in selected.PartIn.Keys.Union(selected.Auxiliary.Keys))
                {
                    __builder.OpenElement(134, "tr");
                    // Ids found in g.server.parts show library and product kind; unknown ids show
                    // the raw id across both columns.
                    if (g.server.parts.TryGetValue(m, out var part))
                    {
                        __builder.OpenElement(135, "td");
                        __builder.AddContent(136, part.LibraryName);
                        __builder.CloseElement();
                        __builder.OpenElement(138, "td");
                        __builder.AddContent(139, part.ProductKind);
                        __builder.CloseElement();
                    }
                    else
                    {
                        __builder.OpenElement(140, "td");
                        __builder.AddAttribute(141, "colspan", "2");
                        __builder.AddContent(142, m);
                        __builder.CloseElement();
                    }
                    __builder.OpenElement(143, "td");
                    __builder.OpenElement(144, "button");
                    // 删除部件 removes the id from all four collections, not only from the one this
                    // table shows.
                    __builder.AddAttribute(145, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 删除部件(m)));
                    __builder.AddAttribute(146, "type", "button");
                    __builder.AddAttribute(147, "class", "btn");
                    __builder.AddMarkupContent(148, "<i class=\"fa fa-trash fa-lg text-danger\"></i>");
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();

            // 输出
            __builder.OpenElement(150, "div");
            // Drops here go to PartOut, or to Scraps for parts from 废料库.
            __builder.AddAttribute(151, "ondrop", EventCallback.Factory.Create<DragEventArgs>(this, e => dodrop(e, "输出")));
            __builder.AddAttribute(152, "style", "flex:2");
            __builder.AddAttribute(153, "id", "idout");
            __builder.AddAttribute(154, "ondragenter", "zz.dragenter(\"idout\")");
            __builder.AddAttribute(155, "ondragleave", "zz.dragleave(\"idout\")");
            __builder.AddAttribute(156, "dropzone", "copy");
            __builder.AddAttribute(157, "ondragover", "event.preventDefault();");
            __builder.OpenElement(158, "table");
            __builder.AddAttribute(159, "class", "table");
            __builder.AddAttribute(160, "style", dragpart == null ? "" : "pointer-events:none");
            __builder.AddMarkupContent(161, "<thead class=\"bg-warning\"><tr><th colspan=\"3\">输出</th></tr></thead>");
            __builder.OpenElement(162, "tbody");
            if (selected != null)
            {
                // PartOut keys and Scraps are merged the same way as the input table.
                foreach (var m in selected.PartOut.Keys.Union(selected.Scraps))
                {
                    __builder.OpenElement(163, "tr");
                    if (g.server.parts.TryGetValue(m, out var part))
                    {
                        __builder.OpenElement(164, "td");
                        __builder.AddContent(165, part.LibraryName);
                        __builder.CloseElement();
                        __builder.OpenElement(167, "td");
                        __builder.AddContent(168, part.ProductKind);
                        __builder.CloseElement();
                    }
                    else
                    {
                        __builder.OpenElement(169, "td");
                        __builder.AddAttribute(170, "colspan", "2");
                        __builder.AddContent(171, m);
                        __builder.CloseElement();
                    }
                    __builder.OpenElement(172, "td");
                    __builder.OpenElement(173, "button");
                    __builder.AddAttribute(174, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 删除部件(m)));
                    __builder.AddAttribute(175, "type", "button");
                    __builder.AddAttribute(176, "class", "btn");
                    __builder.AddMarkupContent(177, "<i class=\"fa fa-trash fa-lg text-danger\"></i>");
                    __builder.CloseElement();
                    __builder.CloseElement();
                    __builder.CloseElement();
                }
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();

            __builder.CloseElement();
            __builder.CloseElement();
        }

        (BomProcInfo proc, string line, string[] partsname)[] fprocs
        {
            // Example: partsname ["AB12","CD3"] joins to "AB12CD3", and ff "b12" becomes "B12",
            // found at index 1. Because the names are joined, a query such as "2C" also matches
            // across the boundary between two names.
            get => ff.Cut(0) == "" ? procs.Values.ToArray() : procs.Values.Where(p => string.Join("", p.partsname).IndexOf(ff.ToUpper()) >= 0).ToArray();
        }
        void 选择部件(BomProcInfo e)
        {
            // Edits go to whatever the deserialize call returns; the entry in procs is only
            // replaced by saveproc once the server answers.
            var json = g.gdata.JsonSerialize(e);
            selected = g.gdata.JsonDeserialize<BomProcInfo>(json);
        }
        void dodrag(DragEventArgs e, BomPartModel key)
        {
            // Only stores the part; dodrop decides what to do with it based on the zone.
            dragpart = key;
        }
        async void dodrop(DragEventArgs e, string z)
        {
            // A drop with no selection or no dragged part does nothing, and in that case dragpart
            // and the zone highlights are not reset.
            if (selected != null && dragpart != null)
            {
                // A part already in Allparts is ignored, but dragpart is still cleared below.
                if (!selected.Allparts.Contains(dragpart.ProcPartId))
                {
                    switch (z)
                    {
                        case "输入":
                            if (dragpart.LibraryName == "辅料库")
                            {
                                // Dictionary.Add needs a new key; this branch is reached only when
                                // the Allparts check above passed.
                                selected.Auxiliary.Add(dragpart.ProcPartId, partquantity);
                            }
                            else
                            {
                                selected.PartIn.Add(dragpart.ProcPartId, partquantity);
                            }
                            break;
                        case "输出":
                            if (dragpart.LibraryName == "废料库")
                            {
                                // Scraps is an array, so it is rebuilt with the id appended and
                                // duplicates removed instead of being mutated in place.
                                selected.Scraps = selected.Scraps.Append(dragpart.ProcPartId).Distinct().ToArray();
                            }
                            else
                            {
                                selected.PartOut.Add(dragpart.ProcPartId, partquantity);
                            }
                            break;
                    }
                }
                // Cleared before the JS calls so the tables accept pointer events again on the
                // next render.
                dragpart = null;
                // Calls zz.dragleave with both zone ids, the same call the zones make in their
                // ondragleave handlers, because a drop may come without a matching dragleave.
                await g.js.InvokeVoidAsync("zz.dragleave", "idin");
                await g.js.InvokeVoidAsync("zz.dragleave", "idout");
            }
        }
        void 删除部件(string m)
        {
            // Dictionary.Remove returns false for a missing key, so removing from all three maps
            // needs no check of where the id is.
            selected!.PartIn.Remove(m);
            selected!.Auxiliary.Remove(m);
            selected!.PartOut.Remove(m);
            // Scraps is filtered into a new array, dropping every copy of m.
            selected.Scraps = selected!.Scraps.Where(p => p != m).ToArray();
        }
        BomPartModel[] bomParts
        {
            // Matches partff, upper-cased, inside ProductKind; rows are ordered by customer, then
            // library, then product kind.
            get => g.server.parts.Values
                .Where(p => partff.Cut(0) != "" && p.ProductKind.IndexOf(partff.ToUpper()) >= 0)
                .OrderBy(p => p.CustomerId)
                .ThenBy(p => p.LibraryName)
                .ThenBy(p => p.ProductKind)
                .ToArray();
        }
        /// <summary>
        /// 当前工程涉及的零件
        /// </summary>
        string[] selectedparts
        {
            get
            {
                if (selected != null)
                {
                    // Union removes ids that appear in more than one collection; with nothing
                    // selected the result is an empty array.
                    return selected.Auxiliary.Keys.ToArray()
                        .Union(selected.PartIn.Keys.ToArray())
                        .Union(selected.PartOut.Keys)
                        .Union(selected.Scraps).ToArray();
                }
                return new string[] { };
            }
        }
        List<BomProcInfo> list
        {
            get
            {
                // Unlike fprocs, this compares ff as typed, without upper-casing, against the
                // dictionary keys.
                if (!string.IsNullOrEmpty(ff))
                {
                    return proclist.Where(p => p.Key.IndexOf(ff) >= 0).Select(p => p.Value).ToList();
                }
                return proclist.Values.ToList();
            }
        }
        protected override async Task OnInitializedAsync()
        {
            // For each cached process, output ids are mapped to ProductKind when the part is known
            // and kept as raw ids otherwise; saveproc repeats the same mapping.
            foreach (var item in g.server.procs.Values)
            {
                List<string> partsname = new List<string>();
                foreach (var part in item.PartOut)
                {
                    if (g.server.parts.TryGetValue(part.Key, out var val))
                    {
                        partsname.Add(val.ProductKind);
                    }
                    else
                    {
                        partsname.Add(part.Key);
                    }
                }
                // Dictionary.Add throws if two cached processes share a ProcId.
                procs.Add(item.ProcId, (item, item.LineKind, partsname.ToArray()));
            }
            // The method does no asynchronous work of its own.
            await Task.CompletedTask;
        }
        async Task saveproc()
        {
            //标记投料零件
            if (selected.PartIn.Count > 0)
            {
                // The FromCoil flag depends only on the first PartIn entry coming from 原材料库; this
                // code only ever sets it to true and never clears it.
                if (g.server.parts.TryGetValue(selected.PartIn.First().Key, out var inpart) && inpart.LibraryName == "原材料库")
                    selected.FromCoil = true;
            }
            // The server's reply v2, not selected, goes into both caches; selected itself is not
            // replaced.
            var v2 = await g.putAsync<BomProcInfo>("保存工程", selected);
            // A false Expand is handled as success and a true one as failure.
            if (!v2.Expand)
            {
                // Adds a new process or replaces the cached one under the same ProcId.
                g.server.procs.AddOrUpdate(v2.ProcId, v2, (k, v) => v2);
                procs[v2.ProcId] = (v2, v2.LineKind, v2.PartOut.Keys.Select(k => g.server.parts.TryGetValue(k, out var val) ? val.ProductKind : k).ToArray());
                await toast.Success("保存成功");
            }
            else
            {
                await toast.Error("保存失败");
            }
        }
        async Task 删除工程(BomProcInfo e)
        {
            // Nothing is sent unless the JS confirm dialog returns true.
            if (await g.js.InvokeAsync<bool>("zz.confirm", "确认删除？", "确认"))
            {
                var v = await g.putAsync<int>("删除工程", e.ProcId);
                // A count above zero is the only outcome that updates the local state; other
                // outcomes leave both caches unchanged and show no message.
                if (v > 0)
                {
                    g.server.procs.TryRemove(e.ProcId, out var val);
                    procs.Remove(e.ProcId);
                }
            }
        }

        /// <summary>
        /// Same removal as 删除部件, but guarded by a null check; Except also removes duplicate scrap
        /// ids.
        /// </summary>
        void delpart(string d)
        {
            if (selected != null)
            {
                var ds = new string[] { d };
                selected!.Auxiliary.Remove(d);
                selected!.PartIn.Remove(d);
                selected!.PartOut.Remove(d);
                selected.Scraps = selected!.Scraps.Except(ds).ToArray();
            }
        }

        /// <summary>
        /// Default of 1, bound to the 移动数量 input.
        /// </summary>
        int partquantity = 1;
        /// <summary>
        /// The id that partadd adds to the collection chosen by partio.
        /// </summary>
        string selectedpartid = "";
        /// <summary>
        /// 原料 and 辅料 skip ids that are already present, while 产品 has no such check, so an id
        /// already in PartOut makes Dictionary.Add throw. Any partio value outside the four cases
        /// changes nothing.
        /// </summary>
        void partadd()
        {
            if (selected != null)
            {
                var ds = new string[] { selectedpartid };
                switch (partio)
                {
                    case "原料":
                        if (selected.PartIn.ContainsKey(selectedpartid))
                            break;
                        selected.PartIn.Add(selectedpartid, partquantity);
                        break;
                    case "产品":
                        selected.PartOut.Add(selectedpartid, partquantity);
                        break;
                    case "辅料":
                        if (selected.Auxiliary.ContainsKey(selectedpartid))
                            break;
                        selected.Auxiliary.Add(selectedpartid, partquantity);
                        break;
                    case "废料":
                        // Union already removes duplicates, so adding an existing scrap id leaves
                        // Scraps unchanged.
                        selected.Scraps = selected.Scraps.Union(ds).Distinct().ToArray();
                        break;
                }
            }
        }
    }
}
