/*
 * Phone home page that renders only the 手机菜单 component. It keeps Gdata_Notify attached to
 * g.gdata.Notify from initialization until disposal.
 */
using System;
using Microsoft.AspNetCore.Components;
using BootstrapBlazor.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;
using punch.Data;
using System.Text.Json;
using Newtonsoft.Json;

namespace punch.Razor.Pages
{
    public class IndexM : ComponentBase, IAsyncDisposable
    {
        [Inject]
        private ServerData server { get; set; }
        [Inject]
        private grClient g { get; set; }
        public IndexM()
        {
        }


        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<punch.Razor.Shared.手机菜单>(0);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Detaches the handler so the Notify event no longer references this component after it is
        /// removed.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            g.gdata.Notify -= Gdata_Notify;
            await Task.CompletedTask;
        }

        protected async override Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Paired with the removal in DisposeAsync.
            g.gdata.Notify += Gdata_Notify;
        }

        private void Gdata_Notify(string arg1, string arg2, string arg3)
        {
           
        }
    }
}
