/*
 * Shows the parts in the injected client's server cache whose LibraryName is "完成品库", sorted by
 * ProductKind, and narrows them with the text in ff. updatepart sends one part's cached entry with
 * putAsync and, when the result is positive, rebuilds the list and shows a success toast.
 */
using Microsoft.AspNetCore.Components;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace punch.Razor.Pages.出库
{
    public partial class 出库容器:ComponentBase
    {
        string ff = "";
        punch.ClassLib.BomPartModel[] fparts
        {
            get {
                if (!string.IsNullOrEmpty(ff))
                {
                    
                    // Case-insensitive substring match, so ff "ab" keeps a ProductKind of "XAbY";
                    // an empty ff returns the full list.
                    return (from p in parts where p.ProductKind.ToLower().IndexOf(ff.ToLower()) >= 0 select p).ToArray();
                }
                else
                {
                    return parts;
                }

            }
        }
        [Inject] punch.Data.grClient g { get; set; }
        protected override void OnInitialized()
        {
            base.OnInitialized();
            parts = (from p in g.server.parts.Values where p.LibraryName == "完成品库" orderby p.ProductKind select p).ToArray();
        }
        punch.ClassLib.BomPartModel[] parts = new punch.ClassLib.BomPartModel[] { };
        async Task updatepart(punch.ClassLib.BomPartModel m )
        {
            // Sends the entry looked up again by m.ProcPartId in the cache, not m itself; a result
            // of zero or less leaves the list unchanged and shows no toast.
            if(
                await g.putAsync<int>("出库容器设置", g.server.parts[m.ProcPartId])>0

                )
            {
                parts = (from p in g.server.parts.Values where p.LibraryName == "完成品库" orderby p.ProductKind select p).ToArray();
                g.toast.Success("保存成功！");
            }
        }
    }
}
