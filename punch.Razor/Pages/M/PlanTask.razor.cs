/*
 * Razor page code that lists plan tasks for one date and one line kind, and collects the coils
 * selected for tasks whose process is coil-fed. Changing the date or line kind sets shouldRender
 * and reruns filltask, which fetches through g.put and then clears the flag. startfinish copies
 * the selected task and the finish model onto g.me before switching to the M.PlanFinish page.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using punch.ClassLib;
using punch.Data;
using System;
using System.Buffers;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;

namespace punch.Razor.Pages.M
{
    public partial class PlanTask
    {
        bool shouldRender = true;
        /// <summary>
        /// An unset date of DateTime.MinValue becomes today, and every assignment triggers a
        /// refetch.
        /// </summary>
        DateTime date { get => finish.CreateTime; set { if (value.Date == DateTime.MinValue) { finish.CreateTime = DateTime.Today; } else { finish.CreateTime = value; } shouldRender = true; InvokeAsync(filltask); } }
        string linekind { get => finish.LineKind; set { shouldRender = true; finish.LineKind = value; InvokeAsync(filltask); } }
        protected override Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                g.me.loading = false;
            }
            return base.OnAfterRenderAsync(firstRender);
        }
        [Inject] grClient g { get; set; }
        FinishModel finish { get; set; } = new() { BoxIn = new string[] { } };
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Line choices come from libraries with Kind 2, ordered by X, and each uses the
            // library name as both its value and its text.
            lines = g.server.libs.Values.Where(p => p.Kind == 2).OrderBy(p => p.X).Select(p => new SelectedItem(p.Library, p.Library)).ToArray();
            // Reusing the finish model stored on g.me keeps the last date and line when this page
            // is opened again.
            if (g.me.finish != null)
            {
                finish = g.me.finish;
            }
            await filltask();
        }
        SelectedItem[] users => g.server.users.Select(p => new SelectedItem(p.Key, p.Value.UserName)).ToArray();
        async Task setworkers()
        {
            // The drawer closes only when the call returns a count above zero.
            if (g.put<int>("Plan_setworker", selectedtask) > 0)
            {
                g.toast.Success("保存成功", "", true);
                opendraw = false;
            }
            await Task.CompletedTask;
        }
        async Task filltask()
        {
            // shouldRender starts true, so the first load fetches. Later calls fetch only after a
            // setter has set the flag again; otherwise they leave tasks empty.
            if (finish.LineKind.Cut() != "" && shouldRender)
            {
                tasks = g.put<PlanTaskModel[]>("PlanFinish_tasks", finish);
            }
            else
            {
                tasks = new PlanTaskModel[] { };
            }
            // Clearing allcoils first keeps coils from an earlier query out of the result; the
            // HashSet also drops duplicate entries.
            allcoils.Clear();
            {
                if (tasks.Length != 0)
                {
                    foreach (var i in tasks)
                    {
                        if (g.server.procs.ContainsKey(i.ProcId) && g.server.procs[i.ProcId].FromCoil)
                        {
                            var ss = g.put<BomCoil[]>("PlanTasks_coilselected", i.TaskId);
                            if (ss.Length != 0)
                            {
                                foreach (var s in ss)
                                {
                                    allcoils.Add(s);
                                }
                            }
                        }
                    }

                }
            }
            // Resetting the flag here ensures that a later call fetches only after the date or
            // line changes.
            shouldRender = false;
            await InvokeAsync(StateHasChanged);
        }
        HashSet<BomCoil> allcoils = new HashSet<BomCoil>();
        PlanTaskModel selectedtask;
        bool opendraw;
        SelectedItem[] lines;
        PlanTaskModel[] tasks;
        void startfinish()
        {
            g.me.IsHome = false;
            g.me.selectedtask = selectedtask;
            g.me.finish = finish;
            g.me.NavName = "排产信息-产品入库";
            g.me.render?.Invoke("M.PlanFinish");
        }
    }
}
