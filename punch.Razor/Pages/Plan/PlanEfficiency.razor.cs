/*
 * Plans production tasks per line kind across a row of day columns. OnInitializedAsync builds the
 * columns, then loads machines, tasks, unscheduled counts and order quantities, with requests
 * keyed on the first column date. Switching tabs, dropping a task and saving a dialog re-request
 * tasks and counts with that same first date and the current tab, then re-render. The dragmodel
 * and dragid fields carry a dragged task between datadroped and its edit dialog. The two info
 * dialogs build HTML strings from encoded values and render them raw as markup.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using punch.ClassLib;
using punch.Data;
using System.Net;

namespace punch.Razor.Pages.Plan
{
    public partial class PlanEfficiency
    {
        /// <summary>
        /// 首交货信息
        /// </summary>
        private String firstdelivery(PlanTaskModel t)
        {
            // Stays empty when there are no orders, no order for this part, or no day at or after
            // the task's end with a positive quantity; an exception is shown as a toast and also
            // leaves it empty.
            String delivery = "";
            try
            {
                if (orders != null)
                {
                    // SingleOrDefault throws if two orders share this ProcPartId; the catch below
                    // turns that into an error toast.
                    var order = orders.SingleOrDefault(p => p.ProcPartId == t.ProcPartId);
                    if (order != default)
                    {
                        List<tasklist> daylist = new List<tasklist>();
                        for (int i = 0; i < order.Plan.Length; i++)
                        {
                            // Slot i of the order quantities belongs to days[i], counted from the
                            // first column, the day 计划列表 was asked from. The loop is bounded by
                            // Plan.Length but reads 数量, so both arrays must be at least that long.
                            daylist.Add(new tasklist { date = order.days[i], plan = order.数量[i] });
                        }
                        // Takes the first day, in days order, that falls on or after EndTime and
                        // has a positive quantity. For example, EndTime 05-03 with 0 on 05-03 and
                        // 200 on 05-04 gives "05月04日：200".
                        var first = daylist.Where(p => p.date >= t.EndTime && p.plan > 0).FirstOrDefault();
                        if (first != default)
                        {
                            delivery = $"{first.date:MM月dd日}：{first.plan}";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex), ex.Message, true);
            }
            return delivery;
        }
        /// <summary>
        /// 首下级工程
        /// </summary>
        private String firstnext(PlanTaskModel t)
        {
            // Finds the earliest non-"AP" task of each next process, then the earliest of those.
            // For example, next processes ending 05-06 (300) and 05-04 (120) give "05月04日：120".
            // The result is empty when no next process has a task.
            String NextProc = "";
            List<PlanTaskModel> beginlist = new List<PlanTaskModel>();
            foreach (String p in t.NextProc)
            {
                var m = tasks.Where(o => o.PlanId != "AP" && o.ProcId == p).OrderBy(o => o.EndTime).FirstOrDefault();
                if (m != default)
                {
                    beginlist.Add(m);
                }
            }
            if (beginlist.Count > 0)
            {
                var m = beginlist.OrderBy(o => o.EndTime).First();
                NextProc = $"{m.EndTime:MM月dd日}：{m.PlanQuantity}";
            }
            return NextProc;
        }
        protected async override Task OnInitializedAsync()
        {
            // Forces the range to reach at least a week ahead, even when the last order day is
            // earlier.
            DateTime maxday = await g.putAsync<DateTime>("最后订单日");
            if (maxday < DateTime.Today.AddDays(7)) maxday = DateTime.Today.AddDays(7);
            // The cast truncates, so a time part on maxday cannot add an extra column.
            int days = (int)(maxday - DateTime.Today).TotalDays;
            for (int i = 0; i < days + 1; i++)
            {

                // Columns start at yesterday. With maxday 7 days out, days is 7 and there are 8
                // columns, from yesterday to today plus 6.
                dates.Add(DateTime.Today.AddDays(-1 + i));
            }
            // On Mondays, a column two days back is put in front. That makes dates.First() two
            // days earlier, and every later request keyed on it starts from there.
            if (DateTime.Today.DayOfWeek == DayOfWeek.Monday)
            {
                dates.Insert(0, DateTime.Today.AddDays(-2));
            }
            // Machines are copied once here. fmachines filters them by tab each time it is read.
            machines.AddRange(g.server.machines.Values.ToArray());
            tasks = await g.putAsync<PlanTaskModel[]>("全部作业计划", new r<DateTime, string>(dates.First(), tab));
            taskcount = g.put<Dictionary<string, int>>("未排产计划数量", new w<DateTime>(dates.First()));
            orders = await g.putAsync<PlanOrderModel[]>("计划列表", dates.First());
            await base.OnInitializedAsync();
        }
        /// <summary>
        /// 产线机台
        /// </summary>
        private MachineModel[] fmachines
        {
            get
            {
                // When no machine has the current line kind, a single placeholder with id 0, named
                // after the tab, keeps one row in the grid.
                if (machines.Where(p => p.LineKind == tab).Count() != 0)
                {
                    return machines.Where(p => p.LineKind == tab).ToArray();
                }
                else
                {
                    return new MachineModel[] { new MachineModel { LineKind = tab, MachineId = 0, LineName = tab } };
                }
            }
        }
        #region 常规事件处理

        private async Task tabclicked(String e)
        {
            // Only tasks and counts are re-requested on a tab change; dates and orders keep their
            // initial values.
            tab = e;
            tasks = g.put<PlanTaskModel[]>("全部作业计划", new r<DateTime, string>(dates.First(), tab));
            taskcount = g.put<Dictionary<string, int>>("未排产计划数量", new w<DateTime>(dates.First()));
            await InvokeAsync(StateHasChanged);
        }
        private async Task datadroped(int machineid, DateTime date)
        {
            try
            {
                // A negative machineid skips the dialog and sends the task with an empty 机台 array.
                // Tasks with PlanId "AP" are ignored on this path, and the grid reloads only when
                // the request returns a count above zero.
                if (machineid < 0)
                {
                    if (tasks.SingleOrDefault(p => p.TaskId == dragid).PlanId != "AP")
                    {
                        if (g.put<int>("dragdroptask", new PlanTaskSplit { TaskId = dragid, 机台 = new string[0] } ) > 0)
                        {
                            tasks = g.put<PlanTaskModel[]>("全部作业计划", new r<DateTime, string>(dates.First(), tab));
                            taskcount = g.put<Dictionary<string, int>>("未排产计划数量", new w<DateTime>(dates.First()));
                            await InvokeAsync(StateHasChanged);
                        }
                    }

                }
                else
                {
                    var model = tasks.SingleOrDefault(p => p.TaskId == dragid);
                    if (model != default)
                    {
                        // dragmodel is one field reused for every drop. The fields set after the
                        // copy always override whatever the copy or an earlier drop left there.
                        g.gdata.CopyObjectHasData(model, dragmodel);
                        dragmodel.scale = g.server.procs[model.ProcId].PartOut.Values.ToArray();
                        dragmodel.EndTime = date;
                        dragmodel.机台 = new String[] { $"{machineid}" };
                        // A task with null coils sends an empty pack list instead of null.
                        dragmodel.捆包号 = model.coils == null ? new string[0] : model.coils.Select(p => p.PackNo).ToArray();
                        var option = new EditDialogOption<PlanTaskSplit>
                        {
                            Title = "加工编辑",
                            Model = dragmodel,
                            ItemsPerRow = 3,
                            OnCloseAsync = () => { return Task.CompletedTask; },
                            OnEditAsync = c =>
                            {
                                // The dialog's save result is true only when the request returns a
                                // positive count; only then are tasks and counts reloaded.
                                var r = g.put<int>("dragdroptask", dragmodel);
                                if (r > 0)
                                {
                                    tasks = g.put<PlanTaskModel[]>("全部作业计划", new r<DateTime, string>(dates.First(), tab));
                                    taskcount = g.put<Dictionary<string, int>>("未排产计划数量", new w<DateTime>(dates.First()));
                                    // The refresh is queued without awaiting, so the callback
                                    // returns at once.
                                    InvokeAsync(StateHasChanged);
                                }
                                return Task.FromResult(r > 0);
                            }
                        };
                        await dialog.ShowEditDialog(option);
                    }
                }
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex), ex.Message, true);
            }
        }
        /// <summary>获得/设置 注入弹窗服务实例 Gets or sets dialog service instance</summary>
        [Inject] private DialogService dialog { get; set; }
        private async Task NextInfo(PlanTaskModel t)
        {
            try
            {
                // A HashSet collapses repeated strings, so repeated line-kind and product pairs
                // appear only once.
                var list = new HashSet<String>();
                // Coil lines are listed only for processes flagged FromCoil, and only when the
                // task's PlanId is not "AP".
                if (g.server.procs[t.ProcId].FromCoil&&t.PlanId!="AP")
                {
                    // The coils are fetched for this task. A null result is treated as no coils.
                    var cs = g.put<BomCoil[]>("PlanEfficiency_coilselected", t.TaskId) ?? new BomCoil[0];
                    foreach (var c in cs)
                    {
                        var u = g.server.parts[c.ProcPartId].Unit;
                        // Pieces are Remaining divided by the part's Unit, formatted with N0; for
                        // example, 1500 kg with Unit 20 shows 75. A Unit of zero or below shows
                        // "~".
                        var c2=u>0? $"{(c.Remaining/u):N0}":"~";
                        list.Add(@$"捆包号:{WebUtility.HtmlEncode(c.PackNo)} <span class='text-info'> {c.Remaining} 公斤, {c2} 片</span>");
                    }
                    list.Add("<br />");

                }
                foreach (var p in t.NextProc)
                {
                    var proc = g.server.procs[p];
                    foreach (var q in proc.PartIn)
                    {
                        // Adds one entry per input part of each next process. Text from the data
                        // is HTML-encoded because the joined string is rendered raw as markup.
                        list.Add(@$"<span class=""text-info"">{WebUtility.HtmlEncode(proc.LineKind)}</span>-{WebUtility.HtmlEncode(g.server.parts[q.Key].ProductKind)}");
                    }
                }
                var NextInfoString = String.Join("<br />", list);

                var option = new DialogOption()
                {
                    Title = "下级工程",
                    BodyTemplate = builder =>
                    {
                        builder.OpenElement(0, "div");
                        builder.AddContent(0, (MarkupString)NextInfoString);
                        builder.CloseElement();
                    }
                };
                await dialog.Show(option);
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex), ex.Message, true);
            }

        }
        private async Task DeliveryInfo(PlanTaskModel t)
        {

            try
            {
                var list = new HashSet<String>();
                List<tasklist> l2 = new List<tasklist>();
                // The slots of 数量 are read here as today plus i, one per day.
                var plans = g.put<PlanOrderModel>("PlanEfficiency_plans", t.ProcPartId);
                if (plans != null)
                {
                    list.Add("<table class=\"table table-sm  table-bordered\">");
                    list.Add("<thead><tr><th>日期</th><th>订单</th><th>已安排</th><th>余数</th></tr></thead>");
                    list.Add("<tbody>");
                    int i = 0;
                    var bq = g.put<double>("当天期初", t.ProcPartId);
                    // The first row is dated yesterday, with no order and the opening stock as its
                    // arranged amount, so the running balance starts from stock on hand.
                    l2.Add(new tasklist { date = DateTime.Today.AddDays(-1), plan = 0, task = (int)bq });
                    // Rows are added only for positive quantities, but i advances for every slot,
                    // so the dates stay aligned with the slots.
                    foreach (var r in plans.数量)
                    {
                        if (r > 0)
                        {
                            l2.Add(new tasklist { date = DateTime.Today.AddDays(i), plan = r, task = 0 });
                        }
                        i++;
                    }
                    // Today's processed amount fills today's row, or is inserted right after the
                    // opening row. Row order does not matter here, because the rows are sorted
                    // before output.
                    var wg = g.put<double>("当天加工", t.ProcPartId);
                    if (wg > 0)
                    {
                        var today = l2.SingleOrDefault(p => p.date == DateTime.Today);
                        if (today != default)
                        {
                            today.task = (int)wg;
                        }
                        else
                        {
                            l2.Insert(1, new tasklist { date = DateTime.Today, plan = 0, task = (int)wg });
                        }
                    }

                    // Sums PlanQuantity minus FinishQuantity by end date for non-"AP" tasks of the
                    // same process ending today or later. Each sum replaces the row's task value,
                    // including one set from today's processed amount.
                    foreach (var m in tasks.Where(p => p.PlanId != "AP" && p.ProcId == t.ProcId && p.EndTime.Date >= DateTime.Today).GroupBy(p => p.EndTime.Date).Select(p => new y<DateTime, int>(p.Key, p.Sum(k => k.PlanQuantity - k.FinishQuantity))).ToArray())
                    {
                        // Each date has at most one row, because every addition first checks for
                        // an existing one; this keeps SingleOrDefault from throwing.
                        var l5 = l2.SingleOrDefault(p => p.date == m.date);
                        if (l5 == default)
                        {
                            l2.Add(new tasklist { date = m.date, plan = 0, task = m.t });
                        }
                        else
                        {
                            l5.task = m.t;
                        }
                    }

                    int bu = 0;
                    foreach (var z in l2.OrderBy(p => p.date))
                    {
                        // Running balance: close is task minus plan plus the previous close. For
                        // example, an opening row of 500 gives 500; then plan 800 with task 200
                        // gives -100, shown in red; then task 300 with no order gives 200, shown
                        // in green.
                        z.close = z.task - z.plan + bu;
                        bu = z.close;
                        var cc = z.close < 0 ? "text-danger" : "text-success";
                        // The "#,#" format prints nothing for zero, so empty cells mean zero.
                        list.Add($"<tr><td>{z.date:yyyy-MM-dd}</td><td>{z.plan:#,#}</td><td>{z.task:#,#}</td><td class=\"{cc}\">{z.close:#,#}</td></tr>");
                    }
                    list.Add("</tbody>");
                    list.Add("</table>");

                }

                // When the plan request returns null, the dialog opens with an empty body.
                var NextInfoString = string.Join("", list);

                var option = new DialogOption()
                {
                    Title = "交货信息",
                    BodyTemplate = builder =>
                    {
                        builder.OpenElement(0, "div");
                        builder.AddContent(0, (MarkupString)NextInfoString);
                        builder.CloseElement();
                    }
                };
                await dialog.Show(option);
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex), ex.Message, true);
            }

        }
        /// <summary>
        /// 自动添加
        /// </summary>
        private async Task addauto()
        {
            try
            {
                var autotasks = g.put<PlanTaskModel[]>("autoaddplan", tab);
                if (autotasks.Length > 0)
                {
                    // && binds tighter than ||, so the kept tasks are every non-"AP" task plus
                    // "AP" tasks of other tabs. The current tab's "AP" tasks are replaced by the
                    // returned ones. Only the local array changes; taskcount is not re-requested.
                    var list = tasks.Where(p => p.LineKind != tab && p.PlanId == "AP" || p.PlanId != "AP").ToList();
                    list.AddRange(autotasks);
                    tasks = list.ToArray();
                }
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex), ex.Message, true);
            }
            await Task.CompletedTask;
        }
        /// <summary>
        /// 创建自由计划
        /// </summary>
        private async Task addplan()
        {
            try
            {
               // Starts with quantity 0 and an empty part string for the user to fill in.
               var nplanmodel = new createplan {  }; 
                var option = new EditDialogOption<createplan>
                {
                    Title = "添加计划",
                    Model = nplanmodel,
                    Size = Size.Medium,
                    Class="dl-addplan",
                    IsScrolling=true,
                    OnCloseAsync = () => { return Task.CompletedTask; },
                    OnEditAsync = c =>
                    {
                        // Sends the model as edited in the dialog; a positive count reloads tasks
                        // and counts and closes as saved.
                        var r = g.put<int>("addplanfree", nplanmodel);
                        if (r > 0)
                        {
                            tasks = g.put<PlanTaskModel[]>("全部作业计划", new r<DateTime, string>(dates.First(), tab));
                            taskcount = g.put<Dictionary<string, int>>("未排产计划数量", new w<DateTime>(dates.First()));
                            InvokeAsync(StateHasChanged);
                        }
                        return Task.FromResult(r > 0);
                    }
                };
                      
                await dialog.ShowEditDialog(option);
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex), ex.Message, true);
            }
        }
        #endregion
        /// <summary>
        /// Form model for the free-plan dialog: a quantity and a part.
        /// </summary>
        private class createplan
        {
            public int 数量 { get; set; }
            public String 部件 { get; set; } = "";
        }
        [Inject]
        private grClient g { get; set; }
        private String ff = "";
        private String selectedprocid = "";
        /// <summary>
        /// Looked up by ProcPartId in firstdelivery; starts empty so that lookups before loading
        /// find nothing.
        /// </summary>
        private PlanOrderModel[] orders = new PlanOrderModel[0];
        private Dictionary<String, int> taskcount = new Dictionary<string, int>();
        private List<DateTime> dates = new List<DateTime>();//日期数组
        private PlanTaskModel[] tasks = new PlanTaskModel[0];
        /// <summary>
        /// The initial line kind; it filters machines and is sent with every task request.
        /// </summary>
        private String tab = "自动线";
        private List<MachineModel> machines = new List<MachineModel>();
        private PlanTaskSplit dragmodel = new PlanTaskSplit();
        /// <summary>
        /// 拖拽编号，服务器上
        /// </summary>
        private String dragid = "";
        /// <summary>
        /// One row of the delivery table: order quantity, arranged amount, and the running balance
        /// carried to the next date.
        /// </summary>
        private class tasklist
        {
            public DateTime date { get; set; }
            public int plan { get; set; }
            public int task { get; set; }
            public int close { get; set; }
        }
    }
}
