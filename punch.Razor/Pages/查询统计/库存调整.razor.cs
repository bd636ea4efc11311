/*
 * Drives a stock adjustment page: initialization builds the location tabs, selecting a tab fetches
 * that location's boxes from the server, and clicking a row marks the box to adjust. An adjustment
 * posts the chosen box with the tuning quantity and replaces the box list with the server's reply.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace punch.Razor.Pages.查询统计;
public partial class 库存调整
{
    [Inject] grClient g { get; set; }
    private string tab = "";
    private string[] tabs = new string[] { };
    private void rowclicked(BoxModel e)
    {
        current = e;
    }
    async Task tabclicked()
    {
        // Clearing current afterward keeps a box from the previous location from being adjusted.
        boxes = await g.putAsync<BoxModel[]>("库存调整当前位置库存", tab);
        current = null;
    }
    /// <summary>
    /// With a filter set, boxes whose part is unknown are dropped, and the rest must have the
    /// upper-cased filter inside ProductKind.
    /// </summary>
    BoxModel[] fboxes => ff.Cut() == "" ? boxes : boxes.Where(p => g.server.parts.ContainsKey(p.ProcPartId) && g.server.parts[p.ProcPartId].ProductKind.IndexOf(ff.ToUpper()) >= 0).ToArray();
    private string[] ffkey => fboxes.Select(p => p.ProcPartId).ToArray();
    private BoxModel[] boxes = new BoxModel[] { };
    private string ff = "";
    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();

        var libs = g.server.libs.Values.Where(p => p.Kind == 1).OrderBy(p => p.X).Select(p => p.Library).ToList();

        var l1 = await g.putAsync<string[]>("库存调整位置信息");
        foreach (var l in l1)
        {
            if (!libs.Contains(l))
            {
                // Inserting at index 0 puts server-only locations first and reversed: a reply of A
                // then B gives tabs B, A, then the libraries.
                libs.Insert(0, l);
            }
        }
        tabs = libs.ToArray();
    }
    private BomPartModel[] parts => g.server.parts.Values.Where(p => !lib.Contains (p.LibraryName)&&(p.LibraryName + p.ProductKind).IndexOf(ff.Cut().ToUpper()) >= 0).OrderBy(p => p.ProductKind).ToArray();
    string[] lib = new string[] { "原材料库", "辅料库", "废料库" };
    private int tuning = 0;
    private BoxModel current;
    async void dotuning()
    {

        if (g.server.parts.ContainsKey(current.ProcPartId))
        {
            BoxModel m = new BoxModel();
            m.ProcPartId = current.ProcPartId;
            m.BoxId = current.BoxId;
            // The current tab's location is sent in Worker.
            m.Worker = tab;
            m.Quantity = tuning;
            boxes = await g.putAsync<BoxModel[]>("库存调整确认调整", m);
            await InvokeAsync(StateHasChanged);
            tuning = 0;
        }
    }
    async Task resetstock()
    {
        await g.putAsync<int>("库存调整重置库存");
    }


}
