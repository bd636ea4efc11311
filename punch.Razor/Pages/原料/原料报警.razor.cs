/*
 * Builds a per-part table for the raw-material library: stock on hand, the demand taken from order
 * totals fetched from the server, and the stock left after that demand.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using System.Net.Http.Json;
using punch.Data;

namespace punch.Razor.Pages.原料
{
    public partial class 原料报警
    {
        [Inject] private grClient g { get; set; }
        /// <summary>
        /// Keyed by part key as (stock, summed demand, stock minus demand); stock 10 with demands 6
        /// and 7 ends as (10, 13, -3).
        /// </summary>
        Dictionary<string, (int, int, int)> 多余原料 = new Dictionary<string, (int, int, int)>();

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            var a = await g.putAsync<Dictionary<string, int>>("订单合计", null);
            foreach (var f in g.server.parts.Where(p => p.Value.LibraryName == "原材料库"))
            {
                多余原料.Add(f.Key, (f.Value.Quantity, 0, f.Value.Quantity));
            }
            foreach (var k in a)
            {
                // Parts not in the raw-material library are skipped; if several orders share a
                // part, their quantities are summed.
                foreach (var o in g.顶级部件(k.Key))
                {
                    if (多余原料.ContainsKey(o))
                    {
                        (int, int, int) b = (多余原料[o].Item1, 多余原料[o].Item2 + k.Value, 多余原料[o].Item3 - k.Value);
                        多余原料[o] = b;
                    }
                }
            }
        }
    }
}
