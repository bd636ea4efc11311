/*
 * Lists the parts of one fixed library whose ProductKind contains the filter ff, sorted by
 * ProductKind. Clicking a part sets selected, which drives the box and stock-IO queries and the
 * add and move requests sent with n through the injected client g.
 */
using Microsoft.AspNetCore.Components;
using System;
using System.Linq;
using System.Threading.Tasks;
using punch.Data;
using punch.ClassLib;
using static punch.Data.grClient;
using System.Timers;
namespace punch.Razor.Pages.M;
public partial class AuxMove : ComponentBase {
    [Inject] grClient g { get; set; }
    string ff = "";
    /// <summary>
    /// Recomputed on every read. An empty ff keeps every part of that library.
    /// </summary>
    BomPartModel[] fparts { get =>
            g.server.parts.Values
            .Where(p => p.LibraryName == "辅料库" && (string.IsNullOrEmpty(ff) || p.ProductKind.IndexOf(ff) >= 0))
            .OrderBy(p => p.ProductKind)
            .ToArray();}
    string selected = "";
    /// <summary>
    /// Each read queries the server again for the current selection.
    /// </summary>
    BoxModel[] boxes { get => g.put<BoxModel[]>("getvboxbypart", selected); }
    BoxModel n = new();
    async Task partclicked(string e) {
        selected = e;
        await Task.CompletedTask;
    }
    async Task inputclicked() {
        // Copies the last clicked part into n just before sending. The returned int is ignored.
        n.ProcPartId = selected;
        g.put<int>("auxadd", n);
        await Task.CompletedTask;
    }
    async Task moveclicked() {
        n.ProcPartId = selected;
        g.put<int>("auxmove", n);
        await Task.CompletedTask;
    }
    StockIOModel[] iolist { get => g.put<StockIOModel[]>("getauxiobypart", selected); }
}
