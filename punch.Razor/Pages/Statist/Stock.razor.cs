/*
 * Draws three tab buttons above an empty container with id realstock. When a tab is clicked, and
 * once after the first render, the page loads the data set for the selected tab and passes it to a
 * JavaScript pivot function that fills that container. The tab field holds the selected label,
 * which the render tree reads to mark the active button. On the two part-based tabs, records get
 * customer, car kind and part name from g.server.parts before they are passed on.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Pages.Statist
{
    public class StockStatist : ComponentBase
    {
        [Inject]
        grClient g { get; set; } = default!;

        /// <summary>
        /// Holds the active label. It must equal one of the tabs entries exactly, since both the
        /// highlight test and the switch in tabchanged compare these strings.
        /// </summary>
        string tab = "产品";
        string[] tabs = new string[] { "产品", "原料", "辅料" };
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            foreach (var e in tabs)
            {
                __builder.OpenElement(1, "button");
                // C# gives each foreach iteration its own e, so each button's handler passes its
                // own label.
                __builder.AddAttribute(2, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => { await tabchanged(e); }));
                __builder.AddAttribute(3, "type", "button");
                // For example, when tab is "原料" that button gets "btn p-4 text-danger" and the
                // others get "btn p-4 ".
                __builder.AddAttribute(4, "class", "btn p-4 " + (tab == e ? "text-danger" : ""));
                __builder.AddContent(5, e);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            // Only the JavaScript calls fill this container, and they find it through the
            // "#realstock" selector.
            __builder.AddMarkupContent(6, "\r\n    <div class=\"full overflow-auto\" id=\"realstock\"></div>");
        }


        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            // The first load runs after the first render, when the realstock container is already
            // in the page for the JavaScript call to use.
            if (firstRender)
            {
                await tabchanged("产品");
            }
        }

        async Task tabchanged(string e)
        {
            try
            {
                // Set before loading, so the highlight follows the click even when loading then
                // fails.
                tab = e;
                switch (e)
                {
                    case "原料":
                        var data1 = g.put<BomCoil[]?>("Statist_realstock_material");
                        await g.js.InvokeVoidAsync("dx.pivotrealmaterial", "#realstock", data1);
                        break;
                    case "辅料":
                        var data3 = g.put<BoxModel[]?>("Statist_realstock_aux");
                        List<BomPartModel> data4 = new();
                        foreach (var box in data3!)
                        {
                            if (g.server.parts.ContainsKey(box.ProcPartId))
                            {
                                var aux = new BomPartModel();
                                var part = g.server.parts[box.ProcPartId];
                                aux.CustomerId = part.CustomerId;
                                aux.CarKind = part.CarKind;
                                aux.PartName = part.PartName;
                                // Any LineKind other than "仓库" is grouped as "生产线", so the pivot
                                // sees only these two locations.
                                aux.LibraryName = box.LineKind == "仓库" ? "仓库" : "生产线";
                                aux.Stock = box.Quantity;
                                data4.Add(aux);
                            }
                        }
                        await g.js.InvokeVoidAsync("dx.pivotrealaux", "#realstock", data4);
                        break;
                    case "产品":
                        var data2 = g.put<BomPartModel[]?>("Statist_realstock");
                        // Records are changed in place. Any whose ProcPartId is missing from
                        // g.server.parts are passed on unchanged, while the "辅料" branch drops
                        // them.
                        foreach (var part in data2!)
                        {
                            if (g.server.parts.ContainsKey(part.ProcPartId))
                            {
                                var lib = g.server.parts[part.ProcPartId];
                                part.CustomerId = lib.CustomerId;
                                part.CarKind = lib.CarKind;
                                part.PartName = lib.PartName;
                                // The two-digit X of the library is the prefix: X = 3 and library
                                // "A" give "03.A".
                                part.LibraryName = $"{g.server.libs[lib.LibraryName].X:00}.{lib.LibraryName}";
                                // Locate is cleared when it equals the part's library name.
                                if (lib.LibraryName == part.Locate)
                                {
                                    part.Locate = "";
                                }
                            }
                        }
                        await g.js.InvokeVoidAsync("dx.pivotrealstock", "#realstock", data2);
                        break;
                }

            }
            catch (Exception ex)
            {
                // Errors from any branch land here, including the JavaScript calls, and tab keeps
                // the newly chosen label.
                g.toast.Error(g.gdata.ProcErrorEx(ex), ex.Message, true);
            }
        }
    }
}
