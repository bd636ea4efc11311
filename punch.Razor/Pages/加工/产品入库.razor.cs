/*
 * Renders a stock-in page that lists plan tasks for one date and one production line kind, grouped
 * under each machine of that kind, with completed-coil tallies and a side drawer for assigning
 * workers to machines. The filter lives in `finish`. The `date` and `linekind` setters set
 * `shouldRender` and run `filltask`, which fetches pending tasks and completed coils through
 * `g.putAsync` and then re-renders. The stock-in button passes the task and filter to shared state
 * through `startfinish`, and `OnInitializedAsync` restores that filter when the page is built
 * again. The drawer edits `selectedtask.Workers` in place, and `setworkers` sends it to the
 * server.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.SignalR.Client;
using punch.ClassLib;
using punch.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection.Metadata;
using System.Threading.Tasks;

namespace punch.Razor.Pages.加工
{
    public class 产品入库 : ComponentBase
    {
        /// <summary>
        /// Not the framework's ShouldRender override: it gates `filltask`. It is set true when a
        /// filter changes and reset to false after each fetch, so a `filltask` call with no filter
        /// change in between leaves `tasks` empty.
        /// </summary>
        private bool shouldRender = true;
        /// <summary>
        /// The query filter: `CreateTime` holds the chosen date and `LineKind` the chosen line. It
        /// is sent as-is to the "产品入库待完工" request and stored in `g.server.finish` on stock-in.
        /// </summary>
        FinishModel finish { get; set; } = new FinishModel { BoxIn = new string[0], LineKind = "自动线" };
        PlanTaskModel[] tasks = new PlanTaskModel[0];
        /// <summary>
        /// Keyed by `TaskId`; the inner map goes from coil id (shown under 捆包号) to a coil count,
        /// which the card multiplies by pieces per coil.
        /// </summary>
        Dictionary<string, Dictionary<string, int>> 已完成卷 = new();
        [Inject] grClient g { get; set; }


        /// <summary>
        /// `opendraw` drives the drawer's IsOpen, and `selectedtask` is the task whose workers the
        /// drawer edits or whose stock-in is started.
        /// </summary>
        bool opendraw;
        PlanTaskModel selectedtask;
        SelectedItem[] lines;
        /// <summary>
        /// Reads and writes `finish.CreateTime` directly, so the date input and the server query
        /// always use the same value.
        /// </summary>
        DateTime date
        {
            get => finish.CreateTime;
            set
            {
                // A value whose date is the minimum DateTime (the default value) falls back to
                // today instead of querying that date.
                if (value.Date == DateTime.MinValue)
                    finish.CreateTime = DateTime.Today;
                else
                    finish.CreateTime = value;
                shouldRender = true;
                // The fetch is not awaited, so the setter returns first and `filltask` re-renders
                // when its requests finish.
                InvokeAsync(filltask);
            }
        }
        string linekind
        {
            get => finish.LineKind;
            set
            {
                // The flag must be set before `filltask` runs, otherwise the task list would be
                // cleared instead of fetched for the new line.
                shouldRender = true;
                finish.LineKind = value;
                InvokeAsync(filltask);
            }
        }

        /// <summary>
        /// Rebuilt from `g.server.users` on each read. The item value is the user key, which is
        /// what `Workers` stores and what the cards look up to show a user name.
        /// </summary>
        SelectedItem[] users => g.server.users.Select(p => new SelectedItem(p.Key, p.Value.UserName)).ToArray();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "container");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "row p-2 pb-4 border-bottom");
            builder.OpenElement(4, "label");
            builder.AddAttribute(5, "class", "col");
            builder.OpenElement(6, "input");
            builder.AddAttribute(7, "class", "form-control");
            builder.AddAttribute(8, "type", "date");
            // The value is formatted as yyyy-MM-dd with the invariant culture, matching the text a
            // date input sends back, so the binder parses it into `date` again.
            builder.AddAttribute(9, "value", BindConverter.FormatValue(date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            builder.AddAttribute(10, "onchange", EventCallback.Factory.CreateBinder(this, new Action<DateTime>(v => date = v), date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
            builder.SetUpdatesAttributeName("value");
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(11, "label");
            builder.AddAttribute(12, "class", "col");
            builder.OpenElement(13, "select");
            builder.AddAttribute(14, "class", "form-select");
            builder.AddAttribute(15, "title", "生产线");
            builder.AddAttribute(16, "value", BindConverter.FormatValue(linekind));
            builder.AddAttribute(17, "onchange", EventCallback.Factory.CreateBinder(this, new Action<string>(v => linekind = v), linekind));
            builder.SetUpdatesAttributeName("value");
            // `lines` is filled in `OnInitializedAsync` before its first await, so it is not null
            // here on the first render.
            foreach (var line in lines)
            {
                builder.OpenElement(18, "option");
                builder.AddAttribute(19, "value", line.Value);
                builder.AddContent(20, line.Text);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(21, "div");
            builder.AddAttribute(22, "class", "full overflow-auto");
            // Lists the machines of the selected line kind in id order. Each one becomes a section
            // showing the tasks whose first resource id is that machine. Tasks whose first
            // resource is not in this list are not shown.
            var machineIds = g.server.machines.Values.Where(p => p.LineKind == finish.LineKind)
                .OrderBy(p => p.MachineId).Select(p => p.MachineId).ToList();
            if (machineIds.Count == 0)
                machineIds.Insert(0, 0);
            foreach (var ma in machineIds)
            {
                var group = tasks.Where(p => p.ResourceIds.First() == ma).ToArray();
                if (group.Length == 0)
                    continue;
                string linename = ma == 0 ? finish.LineKind : g.server.machines[ma].LineName;
                builder.OpenElement(23, "div");
                builder.AddAttribute(24, "class", "bg-warning p-1 pt-2");
                builder.OpenElement(25, "div");
                builder.AddAttribute(26, "class", "ps-2");
                builder.OpenElement(27, "h4");
                builder.AddContent(28, linename);
                builder.CloseElement();
                builder.CloseElement();
                builder.CloseElement();
                builder.OpenElement(29, "div");
                builder.AddAttribute(30, "class", "d-flex flex-row");
                builder.AddAttribute(31, "style", "flex-wrap:wrap; overflow-x:auto;overflow-y:hidden;height:auto;justify-content:start");
                foreach (var task in group.OrderBy(p => p.POrder))
                {
                    builder.OpenElement(32, "div");
                    builder.AddAttribute(33, "class", "m-2 align-self-start");
                    builder.OpenElement(34, "div");
                    builder.AddAttribute(35, "class", "p-2 card");

                    builder.OpenElement(36, "div");
                    builder.AddAttribute(37, "class", "card-header bg-info text-light d-inline-flex");
                    builder.OpenElement(38, "div");
                    // The badge shows only a positive production order; zero or below leaves the
                    // slot empty.
                    if (task.POrder > 0)
                    {
                        builder.OpenElement(39, "span");
                        builder.AddAttribute(40, "class", "badge bg-danger");
                        builder.AddContent(41, task.POrder);
                        builder.CloseElement();
                    }
                    builder.CloseElement();
                    builder.OpenElement(42, "div");
                    builder.AddAttribute(43, "class", "pl-2");
                    // One line per output part that exists in `g.server.parts`, showing that
                    // part's product kind, with the task's own product kind as a tooltip.
                    foreach (var s in g.server.procs[task.ProcId].PartOut)
                    {
                        if (g.server.parts.ContainsKey(s.Key))
                        {
                            builder.OpenElement(44, "div");
                            builder.AddAttribute(45, "title", task.ProductKind);
                            builder.AddContent(46, g.server.parts[s.Key].ProductKind);
                            builder.CloseElement();
                        }
                    }
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.OpenElement(47, "div");
                    builder.AddAttribute(48, "class", "card-body");
                    // Machine assignment and the worker table appear only for tasks tied to a real
                    // machine, not the id 0 fallback group.
                    if (ma != 0)
                    {
                        builder.OpenElement(49, "div");
                        builder.AddAttribute(50, "class", "bg-light d-inline-flex");
                        builder.OpenElement(51, "div");
                        builder.OpenComponent<Button>(52);
                        builder.AddAttribute(53, "Color", Color.Success);
                        builder.AddAttribute(54, "IsOutline", true);
                        builder.AddAttribute(55, "IsBlock", true);
                        // Only opens the drawer for this task. Nothing is saved until the drawer's
                        // save button runs `setworkers`.
                        builder.AddAttribute(56, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                        {
                            selectedtask = task;
                            opendraw = true;
                        }));
                        builder.AddAttribute(57, "Text", "机台设置");
                        builder.CloseComponent();
                        builder.CloseElement();
                        builder.OpenElement(58, "div");
                        builder.OpenElement(59, "div");
                        builder.AddAttribute(60, "class", "p-2");
                        builder.AddContent(61, "计划机台：  ");
                        builder.AddContent(62, string.Join(",", task.ResourceIds.Select(p => g.server.machines[p].LineName)));
                        builder.CloseElement();
                        builder.OpenElement(63, "table");
                        builder.AddAttribute(64, "class", "table table-bordered");
                        // Worker keys are machine ids, with 0 meaning inspection (检验). Values are
                        // user keys; a row whose key is not a known user shows an empty cell.
                        if (task.Workers != null)
                        {
                            foreach (var u in task.Workers)
                            {
                                builder.OpenElement(65, "tr");
                                builder.OpenElement(66, "td");
                                builder.AddAttribute(67, "class", "text-center");
                                if (g.server.machines.ContainsKey(u.Key))
                                    builder.AddContent(68, g.server.machines[u.Key].LineName);
                                else
                                    builder.AddContent(69, u.Key != 0 ? $"{u.Key}" : "检验");
                                builder.CloseElement();
                                builder.OpenElement(70, "td");
                                if (g.server.users.ContainsKey(u.Value))
                                {
                                    builder.OpenElement(71, "div");
                                    builder.AddContent(72, g.server.users[u.Value].UserName);
                                    builder.CloseElement();
                                }
                                builder.CloseElement();
                                builder.CloseElement();
                            }
                        }
                        builder.CloseElement();
                        builder.CloseElement();
                        builder.CloseElement();
                    }
                    if (g.server.procs.ContainsKey(task.ProcId) && g.server.procs[task.ProcId].FromCoil)
                    {
                        // Pieces per coil come from integer division of the process's total output
                        // by its total input. For example, input 1 and output 4 gives 4. Input 2
                        // and output 5 truncates to 2.
                        int partin = g.server.procs[task.ProcId].PartIn.Sum(p => p.Value);
                        int partout = g.server.procs[task.ProcId].PartOut.Sum(p => p.Value);
                        int percoil = partout / partin;
                        // The coil table appears only when the date's completed-coil data has an
                        // entry for this task.
                        if (已完成卷.ContainsKey(task.TaskId))
                        {
                            var coils = 已完成卷[task.TaskId];
                            builder.OpenElement(73, "table");
                            builder.AddAttribute(74, "class", "table table-bordered pt-2");
                            builder.AddMarkupContent(75, "<thead><tr><th>捆包号</th><th>数量</th></tr></thead>");
                            builder.OpenElement(76, "tbody");
                            foreach (var coil in coils)
                            {
                                builder.OpenElement(77, "tr");
                                builder.OpenElement(78, "td");
                                builder.AddContent(79, coil.Key);
                                builder.CloseElement();
                                builder.OpenElement(80, "td");
                                // Each coil's count is multiplied by pieces per coil. For example,
                                // counts {A:3, B:2} with 4 per coil show 12 and 8.
                                builder.AddContent(81, $"{coil.Value * percoil}");
                                builder.CloseElement();
                                builder.CloseElement();
                            }
                            builder.CloseElement();
                            builder.OpenElement(82, "tfoot");
                            builder.OpenElement(83, "tr");
                            builder.OpenElement(84, "th");
                            // The footer shows the raw input:output ratio, then the coil total
                            // times pieces per coil (20 in the example above).
                            builder.AddContent(85, $"{partin}: {partout}");
                            builder.CloseElement();
                            builder.OpenElement(86, "th");
                            builder.AddContent(87, $"{coils.Sum(p => p.Value) * percoil}");
                            builder.CloseElement();
                            builder.CloseElement();
                            builder.CloseElement();
                            builder.CloseElement();
                        }
                    }
                    builder.CloseElement();

                    builder.OpenElement(88, "div");
                    builder.AddAttribute(89, "class", "card-footer text-muted");
                    builder.OpenElement(90, "div");
                    builder.AddAttribute(91, "class", "d-inline-flex");
                    builder.OpenElement(92, "div");
                    builder.AddAttribute(93, "class", "pe-3");
                    builder.OpenComponent<Button>(94);
                    builder.AddAttribute(95, "IsOutline", true);
                    builder.AddAttribute(96, "IsBlock", true);
                    builder.AddAttribute(97, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                    {
                        // The flag is cleared before switching views, so a `filltask` run without
                        // a later filter change fetches no tasks.
                        shouldRender = false;
                        selectedtask = task;
                        startfinish();
                    }));
                    builder.AddAttribute(98, "Text", "产品入库");
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.OpenElement(99, "div");
                    builder.OpenElement(100, "div");
                    builder.AddAttribute(101, "class", "text-info");
                    builder.AddAttribute(102, "style", "background-color:antiquewhite");
                    builder.AddContent(103, "计划数量： ");
                    // Planned and finished quantities are converted to pieces by the sum of the
                    // process outputs. For example, PlanQuantity 10 with outputs summing to 4
                    // shows 40.
                    builder.AddContent(104, task.PlanQuantity * g.server.procs[task.ProcId].PartOut.Sum(p => p.Value));
                    builder.CloseElement();
                    builder.OpenElement(105, "div");
                    builder.AddAttribute(106, "class", "text-success");
                    builder.AddContent(107, "完工数量： ");
                    builder.AddContent(108, task.FinishQuantity * g.server.procs[task.ProcId].PartOut.Sum(p => p.Value));
                    builder.CloseElement();
                    builder.OpenElement(109, "div");
                    builder.AddAttribute(110, "class", "text-danger");
                    builder.AddContent(111, "完成率： ");
                    // The rate uses the task quantities without scaling, since the factor cancels
                    // out. For example, 3 finished of 8 planned shows 37.5% (culture-formatted).
                    builder.AddContent(112, $"{(double)task.FinishQuantity / task.PlanQuantity:P1}");
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            builder.CloseElement();

            builder.OpenComponent<Drawer>(113);
            builder.AddAttribute(114, "Placement", Placement.Right);
            builder.AddAttribute(115, "Width", "70%");
            builder.AddAttribute(116, "IsBackdrop", true);
            builder.AddAttribute(117, "IsOpen", opendraw);
            // Writes the drawer's own open/close back into `opendraw`, so closing from the
            // backdrop keeps the field in step.
            builder.AddAttribute(118, "IsOpenChanged", EventCallback.Factory.Create<bool>(this, v => { opendraw = v; }));
            builder.AddAttribute(119, "ChildContent", (RenderFragment)(drawer =>
            {
                drawer.OpenElement(120, "div");
                drawer.AddAttribute(121, "class", "p-4");
                if (opendraw && selectedtask != null)
                {
                    // A task with no workers is seeded with one empty entry per planned machine
                    // plus key 0 for inspection, so the drawer always has rows to fill.
                    if (selectedtask.Workers == null || selectedtask.Workers.Count == 0)
                    {
                        selectedtask.Workers = new Dictionary<int, string>();
                        foreach (var id in selectedtask.ResourceIds)
                            selectedtask.Workers.Add(id, "");
                        selectedtask.Workers.Add(0, "");
                    }
                    // Each iteration has its own `m`, so every row's select and delete handlers
                    // act on that row's key. Both handlers change `Workers` in memory only.
                    foreach (var m in selectedtask.Workers)
                    {
                        drawer.OpenElement(122, "div");
                        drawer.AddAttribute(123, "class", "row p-2");
                        drawer.OpenElement(124, "div");
                        drawer.AddAttribute(125, "class", "col-3 text-center");
                        if (g.server.machines.ContainsKey(m.Key))
                            drawer.AddContent(126, g.server.machines[m.Key].LineName);
                        else
                            drawer.AddContent(127, m.Key == 0 ? "检验" : $"{m.Key}");
                        drawer.CloseElement();
                        drawer.OpenElement(128, "div");
                        drawer.AddAttribute(129, "class", "col-6");
                        drawer.OpenComponent<Select<string>>(130);
                        drawer.AddAttribute(131, "OnSelectedItemChanged", new Func<SelectedItem, Task>(e =>
                        {
                            selectedtask.Workers[m.Key] = e.Value;
                            return Task.CompletedTask;
                        }));
                        drawer.AddAttribute(132, "Value", m.Value);
                        drawer.AddAttribute(133, "Items", users);
                        drawer.CloseComponent();
                        drawer.CloseElement();
                        drawer.OpenElement(134, "div");
                        drawer.AddAttribute(135, "class", "col-3");
                        drawer.OpenComponent<Button>(136);
                        drawer.AddAttribute(137, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                        {
                            selectedtask.Workers.Remove(m.Key);
                        }));
                        drawer.AddAttribute(138, "Text", "删除");
                        drawer.AddAttribute(139, "IsOutline", true);
                        drawer.CloseComponent();
                        drawer.CloseElement();
                        drawer.CloseElement();
                    }
                    drawer.AddMarkupContent(140, "<hr>");
                    // Offers an add button for each machine of the task's own line kind. `TryAdd`
                    // leaves an existing entry and its chosen user untouched.
                    var lineMachines = g.server.machines.Where(p => p.Value.LineKind == selectedtask.LineKind).Select(p => p.Key).ToArray();
                    foreach (var m in lineMachines)
                    {
                        drawer.OpenElement(141, "div");
                        drawer.AddAttribute(142, "class", "row p-2");
                        drawer.OpenElement(143, "div");
                        drawer.AddAttribute(144, "class", "col-3 text-center");
                        drawer.AddContent(145, g.server.machines[m].LineName);
                        drawer.CloseElement();
                        drawer.OpenElement(146, "div");
                        drawer.AddAttribute(147, "class", "col-9");
                        drawer.OpenComponent<Button>(148);
                        drawer.AddAttribute(149, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                        {
                            selectedtask.Workers.TryAdd(m, "");
                        }));
                        drawer.AddAttribute(150, "Text", "添加");
                        drawer.AddAttribute(151, "IsOutline", true);
                        drawer.CloseComponent();
                        drawer.CloseElement();
                        drawer.CloseElement();
                    }
                    // The fixed inspection row adds key 0 the same way, restoring it after a
                    // delete.
                    drawer.OpenElement(152, "div");
                    drawer.AddAttribute(153, "class", "row p-2");
                    drawer.AddMarkupContent(154, "<div class=\"col-3 text-center\">检验</div>");
                    drawer.OpenElement(155, "div");
                    drawer.AddAttribute(156, "class", "col-9");
                    drawer.OpenComponent<Button>(157);
                    drawer.AddAttribute(158, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                    {
                        selectedtask.Workers.TryAdd(0, "");
                    }));
                    drawer.AddAttribute(159, "Text", "添加");
                    drawer.AddAttribute(160, "IsOutline", true);
                    drawer.CloseComponent();
                    drawer.CloseElement();
                    drawer.CloseElement();
                }
                // The save button sits outside the condition above, so it shows even when no task
                // is selected.
                drawer.OpenComponent<Button>(161);
                drawer.AddAttribute(162, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, setworkers));
                drawer.AddAttribute(163, "IsOutline", true);
                drawer.AddAttribute(164, "Text", "保存班组设置");
                drawer.CloseComponent();
                drawer.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Clears the shared loading flag once the first render is done; later renders leave it
        /// alone.
        /// </summary>
        protected override Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                g.me.loading = false;
            }
            return base.OnAfterRenderAsync(firstRender);
        }
        protected override async Task OnInitializedAsync()
        {

            await base.OnInitializedAsync();
            // The options are library entries of kind 2 in X order, with the name as both value
            // and text. They are assigned before the first real await, so the render Blazor runs
            // while the next request is pending already has these options, still unfiltered.
            lines = g.server.libs.Values.Where(p => p.Kind == 2).OrderBy(p=>p.X)
                .Select(p => new SelectedItem(p.Library, p.Library)).ToArray();
            // Production lines belonging to the 协力社 list, plus 全检线, are removed from the choices.
            var olines = (await g.putAsync<协力社[]>("协力社列表")).Select(p => p.生产线).ToList();
            olines.Add("全检线");
            lines = lines.Where(p => !olines.Contains(p.Value)).ToArray();
            // `startfinish` stored the filter here, so coming back from the stock-in view reopens
            // the same date and line.
            if (g.server.finish != null)
                finish = g.server.finish;
            // `shouldRender` still has its initial true value, so this first call fetches tasks.
            await filltask();

        }

        async Task setworkers()
        {
            // Sends the task with its edited `Workers`. Only a positive result counts as saved: it
            // shows a toast and closes the drawer. Any other result leaves the drawer open with no
            // message.
            if (g.put<int>("Plan_setworker", selectedtask) > 0)
            {
                g.toast.Success("保存成功");
                opendraw = false;
            }
            await Task.CompletedTask;
        }

        void startfinish()
        {
            // Hands the chosen task to g.me, where the stock-in view (M.PlanFinish) reads it, and
            // the task and current filter to the shared server state, where this page restores the
            // filter from and M.PlanFinish's back arrow sees it was opened from here.
            g.me.IsHome = false;
            g.me.selectedtask = selectedtask;
            g.server.selectedtask = selectedtask;
            g.server.finish = finish;
            // The label is shown as the navigation title of the view that `render` switches to.
            g.me.NavName = "排产信息-产品入库";
            g.me.render?.Invoke("M.PlanFinish");
        }

        async Task filltask()
        {
            // Tasks are fetched only when the line kind's `Cut()` result is non-empty and a filter
            // change set the flag. Otherwise the list is cleared.
            if (finish.LineKind.Cut() != "" && shouldRender)
            {
                tasks = await g.putAsync<PlanTaskModel[]>("产品入库待完工", finish);
            }
            else
            {
                tasks = new PlanTaskModel[0];
            }
            // Completed coils are always fetched, by date only, whatever the line or flag.
            已完成卷 = await g.putAsync<Dictionary<string, Dictionary<string, int>>>("产品入库已完成卷", date);
            shouldRender = false;
            // Goes through `InvokeAsync` because the setters start this method without awaiting
            // it, so the re-render is marshalled onto the component's dispatcher.
            await InvokeAsync(StateHasChanged);

        }
    }
}
