/*
 * Code-behind for a Blazor page that lists plan orders and opens per-part detail panels. On
 * initialization it builds a date list running from today to a last date the server returns, loads
 * the machines, then fetches orders from the first date. It also collects the distinct part ids of
 * those orders, sorted by product kind. Clicks swap the fragment shown in a drawer, and two
 * actions ask the server to recalculate or delete, reloading when records change.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Pages.Plan
{
    public partial class PlanOrder : ComponentBase
    {
        [Inject]
        private grClient g { get; set; }
        string ff = "";
        RenderFragment info { get; set; }
        /// <summary>
        /// An empty filter returns every part; otherwise it keeps parts whose product kind contains
        /// the filter text, ignoring case.
        /// </summary>
        private string[] fparts => string.IsNullOrEmpty(ff) ? parts.ToArray() : parts.Where(p => g.server.parts[p].ProductKind.ToLower().IndexOf(ff.ToLower()) >= 0).ToArray();
        List<MachineModel> machines = new();
        PlanModel newplan = new PlanModel();
        bool openprocdraw;
        PlanOrderModel selected;
        int idx;
        List<DateTime> dates = new();
        List<PlanOrderModel> orders = new();
        
        List<string> parts = new();
        protected override void OnInitialized()
        {
            {
                // The span is inclusive. A last date two days ahead gives days = 3, so the loop
                // adds today through today+4.
                int days = (g.put<DateTime>("PlanOrder_lastdate", null) - DateTime.Today).Days + 1;
                // Math.Max guarantees at least today is added when the last date is in the past,
                // so dates.First() in filldata cannot fail.
                for (int i = 0; i < Math.Max(days + 2, 1); i++)
                {
                    dates.Add(DateTime.Today.AddDays(i));
                }
            }
            base.OnInitialized();
            machines.AddRange(g.put<MachineModel[]>("dbget", nameof(MachineModel)));
            filldata();
        }

        private void filldata()
        {
            orders.Clear();
            orders.AddRange(g.put<PlanOrderModel[]>("getPlanOrder", dates.First()));
            parts.Clear();
            parts.AddRange(orders.Select(p => p.ProcPartId).Distinct().OrderBy(p=>g.server.parts[p].ProductKind).ToArray());
        }

        async Task openprocdrawclicked(string partid,string cmd)
        {

            switch(cmd)
            {
                case "material":
                    // An unrecognised cmd keeps the previous fragment but still opens the drawer.
                    info = b =>
                    {
                        b.OpenComponent(0, typeof(计划.库存订单原料));
                        b.AddAttribute(0, nameof(计划.库存订单原料.partid), partid);                        
                        b.CloseComponent();
                    };
                    break;
                case "stocks":
                    info = b =>
                    {
                        b.OpenComponent(0, typeof(计划.库存订单库存));
                        b.AddAttribute(0, nameof(计划.库存订单库存.partid), partid);
                        b.CloseComponent();
                    };
                    break;
                case "viztasks":
                    info = b =>
                    {
                        b.OpenComponent(0, typeof(原料.采购测算图示));
                        b.AddAttribute(0, nameof(原料.采购测算图示.partid), partid);
                        b.CloseComponent();
                    };
                    break;
            }              
            openprocdraw = true;
            await InvokeAsync(StateHasChanged);
        }
        async Task calcorder()
        {
            int rtn = g.put<int>("PlanOrder_setorder", null);
            // The list is reloaded only when the server reports updated records, and the toast
            // shows that count.
            if (rtn > 0)
            {

                g.toast.Information($"更新{rtn}条记录！", "", true);
                filldata();
            }
            await Task.CompletedTask;
        }
        async Task delcalc()
        {
            var rtn = g.put<int>("PlanOrder_delcalc", null);
            if (rtn > 0)
            {
                g.toast.Information($"更新{rtn}条记录！", "", true);
                filldata();
            }
            await Task.CompletedTask;
        }
    }
}
