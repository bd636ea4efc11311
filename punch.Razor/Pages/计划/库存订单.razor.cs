/*
 * Code-behind for a Blazor page that lists plan orders and the distinct parts they use, and opens
 * a drawer for one part. On init it asks the server for the last order date, builds one date per
 * day from today to that date, copies the server's machines, then calls filldata. filldata loads
 * orders for the first date only and sorts their part ids by product kind. calcorder and delcalc
 * send server commands and reload when records changed.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using punch;
using punch.ClassLib;
using punch.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace punch.Razor.Pages.计划
{
    public partial class 库存订单
    {
        [Inject] grClient? g { get; set; }
        RenderFragment? info { get; set; }
        bool openprocdraw;
        PlanOrderModel? selected;
        int idx;
        /// <summary>
        /// An empty filter returns every part; otherwise it does a case-insensitive substring match
        /// of ff against each part's ProductKind, e.g. ff "ab" keeps kind "XAB".
        /// </summary>
        string[] fparts
        {
            get
            {
                if (string.IsNullOrEmpty(ff))
                {
                    return parts.ToArray();
                }

                return (from p in parts where g!.server.parts[p].ProductKind.ToLower().IndexOf(ff.ToLower()) >= 0 select p).ToArray();
            }
        }
        string ff = "";
        List<MachineModel> machines = new List<MachineModel>();
        PlanModel newplan = new PlanModel();
        List<DateTime> dates = new();
        List<PlanOrderModel> orders = new List<PlanOrderModel>();
        List<string> parts = new List<string>();
        /// <summary>
        /// The +1 counts today, so a last date of today yields one date; a past last date yields
        /// zero or fewer, the loop adds nothing and filldata loads nothing.
        /// </summary>
        protected override async void OnInitialized()
        {
            // 排程日期
            int days = ((await g!.putAsync<DateTime>("最后订单日", null)) - DateTime.Today).Days + 1;
            for (int i = 0; i < days; i++)
            {
                dates.Add(DateTime.Today.AddDays(i));
            }
            base.OnInitialized();

            machines.AddRange(g!.server.machines.Values.ToArray());

            await filldata();
        }

        private async Task filldata()
        {
            // Clearing both lists first makes repeated calls replace the data instead of appending
            // to it.
            orders.Clear();
            parts.Clear();
            // 填充 orders
            if (dates.Count > 0)
            {
                orders.AddRange(await g!.putAsync<PlanOrderModel[]>("计划列表", dates.First()));
                // 订单用到的部件列表
                parts.AddRange((from p in orders select p.ProcPartId).Distinct()
                    .OrderBy(p => g!.server.parts[p].ProductKind)
                    .ToArray());
            }

            await InvokeAsync(StateHasChanged);
        }

        private async Task openprocdrawclicked(string partid, string cmd)
        {
            // An unrecognised cmd keeps the previous info fragment, but the drawer is still opened
            // below.
            switch (cmd)
            {
                case "material":
                    info = (builder) =>
                    {
                        builder.OpenComponent(0, typeof(库存订单原料));
                        builder.AddAttribute(0, "partid", partid);
                        builder.CloseComponent();
                    };
                    break;
                case "stocks":
                    info = (builder) =>
                    {
                        builder.OpenComponent(0, typeof(库存订单库存));
                        builder.AddAttribute(0, "partid", partid);
                        builder.CloseComponent();
                    };
                    break;
                case "viztasks":
                    info = (builder) =>
                    {
                        builder.OpenComponent(0, typeof(原料.采购测算图示));
                        builder.AddAttribute(0, "partid", partid);
                        builder.CloseComponent();
                    };
                    break;
            }

            openprocdraw = true;
            await InvokeAsync(StateHasChanged);
        }
        private async Task calcorder()
        {
            int x = await g!.putAsync<int>("PlanOrder_setorder", null);
            // The list is reloaded only when the server reports a positive count of updated
            // records.
            if (x > 0)
            {
                g.toast.Information($"更新{x}条记录！", "", true);
                await filldata();
            }
        }
        private async Task delcalc()
        {
            // Unlike calcorder, this uses the synchronous put call.
            int x = g!.put<int>("PlanOrder_delcalc", null);
            if (x > 0)
            {
                g.toast.Information($"更新{x}条记录！", "", true);
                await filldata();
            }

            await Task.CompletedTask;
        }
    }
}
