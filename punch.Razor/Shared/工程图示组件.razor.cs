/*
 * Renders one empty div and fills it through a JavaScript call with Graphviz DOT text built for
 * the bound process. Each time parameters are set, the DOT text is rebuilt from the injected
 * client's output, or set to a fixed placeholder graph. After each render, the text goes to the
 * script only when it differs from the last text sent.
 */
using punch.ClassLib;
using punch.Data;

using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace punch.Razor.Shared
{
    public class 工程图示组件 : ComponentBase
    {
        /// <summary>
        /// Last DOT text passed to the script, compared with dot after each render.
        /// </summary>
        private string viz = "";
        private string dot = "";
        [Parameter] public BomProcInfo Proc { get; set; }
        [Inject] private ToastService toast { get; set; }
        [Inject] private grClient g { get; set; }
        [Inject] private IJSRuntime js { get; set; }
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<div id=\"viz\" class=\"flex-col vizsvg\" style=\"padding:20px;border:1px solid #ccc\"></div>");
        }

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();
            // Without both Proc and its ProcId, a placeholder graph is used.
            if(Proc != null && Proc.ProcId != null)
            {
                
                var procpath = g.getprocdot(Proc, false, "");
                                
                var t = new List<string>();
                t.Add(procpath);
                // For client output "A->B", the body becomes "A->B\nlayout=dot", giving "digraph
                // proc {A->B\nlayout=dot}".
                t.Add($"layout=dot");
                var body = string.Join("\n", t.ToArray());

                dot = $"digraph proc {{{body}}}";
            }else
            {
                dot = $"digraph proc {{没有数据}}";       
            }
        }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            // Unchanged text skips the interop call on later renders.
            if(firstRender || dot != viz)
            {
                viz = dot;
                await js.InvokeVoidAsync("zz.vizsvgvoid", dot);
            }
        }
    }
}
