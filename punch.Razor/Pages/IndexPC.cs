/*
 * PC dashboard. On initialization it registers the injected ServerData under the company id,
 * prepares its data, and loads two sets of chart definitions as JSON: "出库图表" into planout and
 * "加工图表" into chartdatas. Each set renders as Chart components in a Bootstrap row, three per row
 * since each uses col-4. It also creates the server callback connection when none exists and
 * clears the shared loading flag after rendering.
 */
using Microsoft.AspNetCore.Components;
using BootstrapBlazor.Components;
using System.Threading.Tasks;
using punch.Data;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Net.Http.Json;

namespace punch.Razor.Pages
{
    public class IndexPC : ComponentBase
    {
        [Inject]
        private ServerData server { get; set; }
        [Inject]
        private grClient g { get; set; }
        public IndexPC()
        {
            
        }
        /// <summary>
        /// Both arrays start empty, so a render that runs before the fetches finish draws no charts
        /// instead of failing on null.
        /// </summary>
        private ChartDataSource[] planout = new ChartDataSource[0];
        private ChartDataSource[] chartdatas = new ChartDataSource[0];
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "full");
            __builder.AddAttribute(2, "style", "overflow-y:auto;overflow-x:hidden");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "class", "row");
            foreach (var chartdata in planout)
            {
                __builder.OpenElement(5, "div");
                __builder.AddAttribute(6, "class", "col-4");
                __builder.OpenComponent<Chart>(7);
                // C# foreach gives each iteration its own chartdata variable, so each Chart's
                // callback returns its own item.
                __builder.AddAttribute(8, "OnInitAsync", (System.Func<Task<ChartDataSource>>)(() => Task.FromResult(chartdata)));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(9, "\r\n");
            __builder.OpenElement(10, "div");
            __builder.AddAttribute(11, "class", "row");
            foreach (var chartdata in chartdatas)
            {
                __builder.OpenElement(12, "div");
                __builder.AddAttribute(13, "class", "col-4");
                __builder.OpenComponent<Chart>(14);
                __builder.AddAttribute(15, "OnInitAsync", (System.Func<Task<ChartDataSource>>)(() => Task.FromResult(chartdata)));
                __builder.CloseComponent();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
        }
        /// <summary>
        /// Runs after every render, including one that can happen while OnInitializedAsync is still
        /// awaiting, and clears the loading flag set there.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            g.me.loading = false;
        }

        /// <summary>
        /// Reloads only chartdatas. InvokeAsync makes StateHasChanged run on the renderer's
        /// dispatcher even when refresh is called from another thread.
        /// </summary>
        private async Task refresh()
        {
            var js = await g.putAsync<string>("加工图表");
            chartdatas = JsonConvert.DeserializeObject<ChartDataSource[]>(js);
            await InvokeAsync(StateHasChanged);
        }

     
        protected async override Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            g.me.loading = true;
            // TryAdd keeps any existing entry for this CorpId rather than replacing it.
            g.gdata.serverdata.TryAdd(g.me.CorpId, server);
            await server.初始化不压缩数据(g);
            
            var js1 = await g.putAsync<string>("出库图表");
            planout = JsonConvert.DeserializeObject<ChartDataSource[]>(js1);
            var js = await g.putAsync<string>("加工图表");
            chartdatas = JsonConvert.DeserializeObject<ChartDataSource[]>(js);
            // The callback connection is created only when g.gdata.h.connection is null. Its
            // argument joins "punch", CorpId, NickName and UserId with commas; for example, CorpId
            // "c1", NickName "n1" and UserId "7" give "punch,c1,n1,7".
            if (g.gdata.h.connection == null)
            {
                //创建连接
                await server.设置回调($"punch,{g.me.CorpId},{g.me.NickName},{g.me.UserId}");
            }
        }

    }
}
