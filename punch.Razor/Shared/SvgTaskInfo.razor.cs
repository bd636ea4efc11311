/*
 * Draws a task's processes as a Graphviz graph. getsvg builds a DOT digraph from one node string
 * per process, produced by g.getprocdot, and after each render the DOT text is passed to the
 * script function zz.vizsvgvoid. do_svgevent records the process with a given id as currentproc
 * and forwards that id through ItemSelected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using punch.ClassLib;
using BootstrapBlazor.Components;
using punch.Data;
using Microsoft.JSInterop;

namespace punch.Razor.Shared
{
    public class SvgTaskInfo : ComponentBase, IDisposable
    {
        [Inject]
        private IJSRuntime js { get; set; }

        [Inject]
        private grClient g { get; set; }

        string svgzoom = "";
        BomTaskProc currentproc;
        [Parameter]
        public BomTaskModel BomTask { get; set; }
        private async Task do_svgevent(string method, string id)
        {
            // SingleOrDefault leaves currentproc null when no process has this id.
            currentproc = BomTask.Procs.SingleOrDefault(p => p.ProcId == id);
            StateHasChanged();

            // The parent is notified only when it supplied a handler.
            if (ItemSelected.HasDelegate)
            {
                await ItemSelected.InvokeAsync(id);
            }
        }

        [Parameter]
        public EventCallback<string> ItemSelected { get; set; }
        string viz = "";
        string dot = "";
        string lastsvgid = "";
        public void Dispose()
        {

        }

        protected async override Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
        }
        protected async override Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            // Runs after every render, not only the first, so the script always gets the current
            // dot, which is an empty string when there are no processes.
            await js.InvokeVoidAsync("zz.vizsvgvoid", dot);
            if (viz != "" && svgzoom != lastsvgid)
            {
                svgzoom = lastsvgid;
            }
        }
        protected async override Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();
            // dot is rebuilt only here, when the parent sets parameters; currentproc's selection
            // is read at that moment.
            getsvg();
        }
        private void getsvg()
        {
            if (BomTask != null && BomTask.Procs.Length != 0)
            {
                var doths = new List<string>();
                foreach (var proc in BomTask.Procs)
                {
                    // Only the process matching currentproc is passed as selected.
                    var select = (currentproc != null && currentproc.ProcId == proc.ProcId) ? true : false;
                    // Node details come from g.server.procs, keyed by ProcId, rather than from the
                    // BomTaskProc itself.
                    doths.Add(g.getprocdot(g.server.procs[proc.ProcId], select, ""));
                }

                var nodes = string.Join("\n", doths.ToArray());
                // With two processes the result is "digraph G {" + node1 + "\n" + node2 + "}".
                dot = "digraph G {" + nodes + "}";
            }
            else
            {
                dot = "";
            }
        }
    }
}
