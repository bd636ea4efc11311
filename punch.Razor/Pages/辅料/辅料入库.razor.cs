/*
 * Code-behind for a stock page that lists parts from the "辅料库" library, and for the selected part
 * shows its boxes and stock movements fetched from the server. On init it clears the loading flag
 * and installs one toolbar item whose click toggles the part list. The stock-in, move and delete
 * actions each send one request and then call partclicked, so every view refreshes from the server
 * rather than being patched locally.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;
using System;
using System.Linq;
using System.Threading.Tasks;

using System.ComponentModel.DataAnnotations;

namespace punch.Razor.Pages.辅料
{
    public partial class 辅料入库
    {
        [Inject]
        private grClient g { get; set; }
        protected override void OnInitialized()
        {
            base.OnInitialized();
            g.me.loading = false;

            g.gdata.toptool = new NavItem[] { new NavItem() { Svg = "navicon" } };
            // Raised explicitly because the toolbar array is replaced, not mutated, so listeners
            // must be told to re-read it.
            g.gdata.RaisePropertyChanged(nameof(g.gdata.toptool));
            g.gdata.topitemclicked = (e) =>
            {

                showpartlist = !showpartlist;
                // The callback is invoked by gdata, so the re-render is queued through InvokeAsync
                // onto the component's dispatcher.
                InvokeAsync(StateHasChanged);
            };
        }
        private string ff = "";
        private string selected = "";
        private BoxModel n = new BoxModel();
        private DateTime[] dates = new DateTime[0];
        private BoxModel[] boxes = new BoxModel[0];
        private BomPartModel[] fparts
        {
            // Recomputed on every read: an empty ff keeps every part of the library, otherwise
            // parts whose ProductKind contains ff, sorted by ProductKind.
            get => g.server.parts.Values
                .Where(p => p.LibraryName == "辅料库" && (string.IsNullOrEmpty(ff) || p.ProductKind.IndexOf(ff) >= 0))
                .OrderBy(p => p.ProductKind).ToArray();
        }
        private StockIOModel[] iolist = new StockIOModel[0];

        private bool showpartlist = true;

        private async Task partclicked(string e)
        {
            // On phones the list is hidden after a pick so the details get the screen.
            if (g.me.Idiom == "Phone") { showpartlist = false; }
            selected = e;
            boxes = await g.putAsync<BoxModel[]>("辅料箱号", selected);

            iolist = await g.putAsync<StockIOModel[]>("辅料出入", selected);
            // Distinct calendar days, newest first: movements at 09:00 and 15:00 on one day plus
            // one on the next give two dates, the later first.
            dates = iolist.Select(p => p.Time.Date).Distinct().OrderByDescending(p => p).ToArray();
            await Task.CompletedTask;
        }
        private async Task inputclicked()
        {
            n.ProcPartId = selected;
            n.Worker = g.me.NickName;
            // The returned int is ignored; the reload below shows the result.
            await g.putAsync<int>("辅料入库", n);
            await partclicked(n.ProcPartId);

        }
        private async Task moveclicked()
        {
            n.ProcPartId = selected;
            n.Worker = g.me.NickName;
            await g.putAsync<int>("辅料移库", n);
            await partclicked(n.ProcPartId);
        }
        private async Task 删除辅料(StockIOModel n)
        {
            if (await g.js.InvokeAsync<bool>("zz.confirm", "确认删除？", "删除确认"))
            {
                int qq = await g.putAsync<int>("删除辅料", n.StockId);
                // The list is reloaded only when the server reports a positive count.
                if (qq > 0)
                {
                    await partclicked(n.ProcPartId);
                }
            }
        }
    }
}
