/*
 * Runs a tabbed purchase-estimate page. Choosing a tab name stores it in tab, replaces content
 * with a render fragment that emits the matching sub-component, and requests a re-render.
 * Initialization selects 综合 and then clears the shared loading flag.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Net;
using punch.Data;
using punch.Razor.Pages.原料;
using static System.Net.WebRequestMethods;

namespace punch.Razor.Pages.原料
{
    public partial class 采购测算
    {
        [Inject] private grClient g { get; set; }
        string tab="综合";
        private RenderFragment content { get; set; }
        /// <summary>
        /// An unknown tab name still updates tab but leaves content showing the previous component.
        /// </summary>
        private void tabclick(string e)
        {
            tab = e;
        switch (e) {
            case "综合":
                content = (RenderTreeBuilder b) =>
                {
                    // Sequence number 0 is enough because each fragment emits one component and
                    // nothing else.
                    b.OpenComponent(0, typeof(采购测算综合));
                    b.CloseComponent();
                };

                break;
                case "原材料":
                        content = (RenderTreeBuilder b) =>
                {
                    b.OpenComponent(0, typeof(采购测算原材料));
                    b.CloseComponent();
                };
break;
                case "辅料":
                                        content = (RenderTreeBuilder b) =>
                {
                    b.OpenComponent(0, typeof(采购测算辅料));
                    b.CloseComponent();
                };
break;
      case "长期产品":
                                        content = (RenderTreeBuilder b) =>
                {
                    b.OpenComponent(0, typeof(采购测算长期产品));
                    b.CloseComponent();
                };
break;
         }
            // Marshals the re-render onto the renderer's context; the task is not awaited, so
            // tabclick returns before rendering.
            InvokeAsync(StateHasChanged);
        }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Runs before any await yields, so content is already set when the page first renders.
            tabclick("综合");
            g.me.loading = false;
        }

    }
}
