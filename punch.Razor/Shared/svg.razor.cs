/*
 * SvgEventModel gives JavaScript a JSInvokable click method that raises Notify with "click" and an
 * id. 工序查看组件 builds a DOT digraph from BomTask.Procs, joining one fragment per proc from
 * g.getprocdot. The graph is rebuilt when BomTask.ProcPartId changes, and after a render the DOT
 * text goes to the JavaScript function zz.vizsvgvoid only if it differs from what was last sent.
 * do_svgevent records the chosen proc as currentproc and forwards its id to ItemSelected.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Collections.Generic;
using static System.Ext;
using punch.Data;
using hyData;
using punch.ClassLib;

namespace punch.Razor.Shared
{
    public class SvgEventModel
    {
        public event Func<string, string, Task> Notify;
        [JSInvokable]
        public void click(string id)
        {
            // The handler's task is not awaited, so click returns before the handler finishes.
            if (Notify != null) Notify.Invoke("click", id).ConfigureAwait(false);
        }

    }
    public partial class 工序查看组件:ComponentBase,IDisposable
    {
        [Inject] IJSRuntime js { get; set; }
        [Inject] grClient g { get; set; }
        [Parameter] public BomTaskModel BomTask { get; set; }
        [Parameter] public EventCallback<string> ItemSelected { get; set; }

        string lastdot = "";
        string lastbom = "";
        string svgzoom = "";
        string viz = "";
        string dot = "";
        private string lastsvgid = "";
        private BomTaskProc currentproc;

        private async Task do_svgevent(string method, string id)
        {
            // currentproc becomes null when no proc has this id; getsvg uses it to mark the
            // selected node.
            currentproc = BomTask.Procs.SingleOrDefault(p => p.ProcId == id);
            StateHasChanged();
            if (ItemSelected.HasDelegate) await ItemSelected.InvokeAsync(id);
        }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            // Compares with lastdot so repeated renders don't redraw an unchanged graph.
            if (this.dot != this.lastdot)
            {
                lastdot = dot;
                await g.js.InvokeVoidAsync("zz.vizsvgvoid", dot);
            }
            if (viz != ""&&svgzoom != lastsvgid)
            {
                svgzoom = lastsvgid;
            }
        }

        protected override async Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();
            // lastbom becomes null when BomTask is null, and the graph is then left as it was.
            if (lastbom != BomTask?.ProcPartId)
            {
                lastbom = BomTask?.ProcPartId;
                if (lastbom != null)
                {
                    getsvg();
                }
            }
        }
        private void getsvg()
        {
            if (BomTask != null && BomTask.Procs.Length>0 )
            {
                var ds = new List<string>();
                foreach (var proc in BomTask.Procs)
                {
                    var select = currentproc!=null && currentproc.ProcId == proc.ProcId;
                    ds.Add(g.getprocdot(g.server.procs[proc.ProcId],select));
                }
                var txt = string.Join("\n", ds.ToArray());
                // Doubled braces are literal braces, so fragments "a" and "b" give "digraph G
                // {a\nb}".
                dot = $"digraph G {{{txt}}}";
            }
            else
            {
                dot = "";
            }
        }
        public void Dispose()
        {
           
        }
    }
}
