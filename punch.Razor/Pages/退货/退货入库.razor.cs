/*
 * Code-behind for a returns page that lists parts from the "完成品库" library filtered by ff. Picking
 * a part fetches its return list. Stock-in stamps the shared form model n with the selected part
 * and current user, sends it, then re-fetches the list through partclicked.
 */
using Microsoft.AspNetCore.Components;
using punch.ClassLib;
using punch.Data;
using System.Linq;
using System.Threading.Tasks;

using System.ComponentModel.DataAnnotations;


namespace punch.Razor.Pages.退货
{
    public partial class 退货入库
    {
        private StockIOModel[] iolist = new StockIOModel[0];
        [Inject]
        private grClient g { get; set; }
        private string ff = "";
        private string selected = "";
        private BoxModel n = new BoxModel();

        private async Task partclicked(string e)
        {
            selected = e;
            var r = await g.putAsync<StockIOModel[]>("退货列表", selected);
            iolist = r;

            await Task.CompletedTask;
        }
        private async Task inputclicked()
        {
            n.ProcPartId = selected;
            iolist = await g.putAsync<StockIOModel[]>("退货列表", selected);
            n.Worker = g.me.NickName;
            // The returned int is ignored; partclicked below refreshes iolist.
            await g.putAsync<int>("退货入库", n);
            await partclicked(selected);

        }
        /// <summary>
        /// Evaluated on each read; an empty ff keeps every part of the library.
        /// </summary>
        private BomPartModel[] fparts { get => g.server.parts.Values
                .Where(p => p.LibraryName == "完成品库" && (string.IsNullOrEmpty(ff) || p.ProductKind.IndexOf(ff) >= 0))
                .OrderBy(p => p.ProductKind).ToArray();
        }
    }
}
