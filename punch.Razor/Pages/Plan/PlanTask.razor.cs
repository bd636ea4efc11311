/*
 * Code-behind for a plan-task page. It loads machines once at startup, fetches tasks for the
 * current finish filter whenever they are read, and builds line and user option lists from server
 * data. Saving the selected task closes the drawer on success.
 */
using BootstrapBlazor.Components;

using Microsoft.AspNetCore.Components;

using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Pages.Plan
{
    public partial class PlanTask
    {
        protected override void OnInitialized()
        {
            base.OnInitialized();
            this.machines = g.put<MachineModel[]>("dbget", "MachineModel").ToDictionary(p => p.MachineId, p => p);
            // Key 0 gets a blank line name so lookups by 0 resolve. Add throws if the loaded data
            // already uses id 0.
            this.machines.Add(0, new MachineModel { LineName = "" });
        }

        private Dictionary<int, MachineModel> machines = new();

        /// <summary>
        /// Calls the server again on every read.
        /// </summary>
        private PlanTaskModel[] tasks => g.put<PlanTaskModel[]>("PlanFinish_tasks", finish);

        [Inject]
        grClient g { get; set; }

        private FinishModel finish { get; set; } = new FinishModel { BoxIn = new string[0] };


        private SelectedItem[] lines => g.server.libs.Values.Where(p => p.Kind == 2).OrderBy(p => p.X).Select(p => new SelectedItem(p.Library, p.Library)).ToArray();
        private bool opendraw;
        PlanTaskModel selectedtask ;

        private SelectedItem[] users => g.server.users.Select(p => new SelectedItem(p.Key, p.Value.UserName)).ToArray();
        async Task setworkers()
        {
            // Only a positive result counts as saved. Otherwise the drawer stays open and no
            // message is shown.
            if (g.put<int>("Plan_setworker", selectedtask) > 0)
            {
                g.toast.Information("保存成功", "", true);
                opendraw = false;
            }
        }
    }
}
