/*
 * Backs a page that lists stock parts, opens move dialogs and prints labels. OnInitialized picks a
 * default printer and hooks photo and QR-code handlers onto the shared g.gdata; Dispose clears the
 * QR handler again. A scanned code or a click opens an EditMove or EditMoveBack dialog, whose
 * callback hands the entered quantity and location to createlabelcallback, which sends a g.put
 * command chosen from the part's library and the location. Today's move records come from myio,
 * and delmove and printlabel act on them.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Net;
using punch.ClassLib;
using punch.Data;
using punch.Razor.Shared;

namespace punch.Razor.Pages.M;
public partial class MoveProduct:IDisposable
{
    [Inject] private qcloud qq { get; set; }
    [Inject] private XPrint xp { get; set; }
    [Inject] DialogService dialog { get; set; }
    [Inject] grClient g { get; set; }

    #region 打印机选择

    string printer = "";
    #endregion
    #region 库存
    string ff = "";
    int[] tabs = new[] { 1, 2, 3 };
    int tab = 1;
    dragquantity dragmodel = new dragquantity();
    /// <summary>
    /// Rebuilt on every read: keeps parts whose ProductKind contains the trimmed filter ff
    /// case-insensitively, drops the two excluded libraries, and sorts by ProductKind. Tabs 1 and 2
    /// apply the same filter; any other tab gives an empty array.
    /// </summary>
    BomPartModel[] stocks
    {
        get
        {
            if (tab == 1)
                return g.server.parts.Values.Where(p => (ff.Cut() == "" || p.ProductKind.ToLower().IndexOf(ff.Cut().ToLower()) >= 0) && p.LibraryName != "原材料库" && p.LibraryName != "废料库").OrderBy(p => p.ProductKind).ToArray();
            if (tab == 2)
                return g.server.parts.Values.Where(p => (ff.Cut() == "" || p.ProductKind.ToLower().IndexOf(ff.Cut().ToLower()) >= 0) && p.LibraryName != "原材料库" && p.LibraryName != "废料库").OrderBy(p => p.ProductKind).ToArray();
            return new BomPartModel[0];
        }
    }
    /// <summary>
    /// One BoxModel is reused by every createlabelcallback call, which overwrites its fields each
    /// time.
    /// </summary>
    punch.ClassLib.BoxModel dragid = new punch.ClassLib.BoxModel();
    async Task delmove(StockIOModel e)
    {
        if (await g.js.InvokeAsync<bool>("zz.confirm", "删除", "警告"))
        {
            // A record counts as auxiliary if either its line or its part's library is "辅料库";
            // those are deleted by StockId, all others by FinishId.
            if(e.LineKind == "辅料库" || g.server.parts[e.ProcPartId].LibraryName=="辅料库")
                g.put<int>("auxdel",e.StockId);
            else
                g.put<int>("movedel",e.FinishId);
            g.refreshpart(e.ProcPartId);
        }
    }
    #endregion
    #region
    /// <summary>
    /// Evaluated on each access, so every render re-queries with an empty string and today's date.
    /// </summary>
    StockIOModel[] myio => g.put< StockIOModel[]>("Mmymove", new u<string, DateTime>("", DateTime.Today));

    #endregion
    protected override void OnInitialized()
    {
        base.OnInitialized();
        // With no cloud printers, printer stays empty.
        if(g.me.CloudPrinters.Length > 0)
        {
            printer = g.me.CloudPrinters[0].sn;
        }
        g.gdata.cropedphoto = (e) =>
        {
            photo = e;
            showuploadphoto = true;
            // The handler may run outside the render context, so the refresh goes through
            // InvokeAsync.
            InvokeAsync(StateHasChanged);
        };
        g.gdata.qrcode = (d) =>
        {
            // The payload is read as "lot|part key" with a non-empty lot: "L01|P9" opens the move
            // dialog for part P9 with lot L01, while "|P9" is ignored.
            if(d.IndexOf('|') > 0)
            {
                var ss1 = d.Split('|');
                var param = g.server.parts[ss1[1]];
                startmove(param, ss1[0]);
            }
        };
        g.me.loading = false;
    }

    void startmove(BomPartModel e,string lot="")
    {
        dragmodel.移动数量 = 0;
        DialogOption option = new()
        {
            ShowFooter = false,
            HeaderTemplate = (b) =>
            {
                // Names are HTML-encoded because the header is added as raw markup.
                b.AddMarkupContent(0, WebUtility.HtmlEncode(e.LibraryName) +" <br/> "+ WebUtility.HtmlEncode(e.ProductKind));
            }
        };
        option.BodyTemplate = (b) =>
        {
            b.OpenComponent(0, typeof(Shared.EditMove));
            b.AddAttribute(0, "ProcPartId", e.ProcPartId);
            b.AddAttribute(1, "Callback", EventCallback.Factory.Create<添加标签>(this, (ee) =>
            {
                createlabelcallback(ee);
                // The dialog closes only after the label data has been processed.
                option.Dialog.Close();
            }));
            // lotno is passed only when a lot came from a scan.
            if(lot !="")
                b.AddAttribute(0, "lotno", lot);
            b.CloseComponent();
        };
        option.OnCloseAsync = async () =>
        {
            g.gdata.haspopup = false;
            await InvokeAsync(StateHasChanged);
        };
        // haspopup stays true until OnCloseAsync resets it.
        g.gdata.haspopup = true;
        dialog.Show(option);
    }
    /// <summary>
    /// Same flow as startmove, but the dialog hosts EditMoveBack.
    /// </summary>
    void startmoveback(BomPartModel e,string lot="")
    {
        dragmodel.移动数量 = 0;
        DialogOption option = new()
        {
            ShowFooter = false,
            HeaderTemplate = (b) =>
            {
                b.AddMarkupContent(0, WebUtility.HtmlEncode(e.LibraryName) +" <br/> "+ WebUtility.HtmlEncode(e.ProductKind));
            }
        };
        option.BodyTemplate = (b) =>
        {
            b.OpenComponent(0, typeof(Shared.EditMoveBack));
            b.AddAttribute(0, "ProcPartId", e.ProcPartId);
            b.AddAttribute(1, "Callback", EventCallback.Factory.Create<添加标签>(this, (ee) =>
            {
                createlabelcallback(ee);
                option.Dialog.Close();
            }));
            if(lot !="")
                b.AddAttribute(0, "lotno", lot);
            b.CloseComponent();
        };
        option.OnCloseAsync = async () =>
        {
            g.gdata.haspopup = false;
            await InvokeAsync(StateHasChanged);
        };
        g.gdata.haspopup = true;
        dialog.Show(option);
    }

    void createlabelcallback(添加标签 ee)
    {
        // A quantity of zero or less does nothing.
        if (ee.数量 > 0)
        {
            var proc = g.server.parts[ee.ProcPartId];
            dragid.Quantity = ee.数量;
            dragid.ProcPartId = proc.ProcPartId;
            dragid.ProductTime = DateTime.Today;
            dragid.LineKind = ee.库位;
            if (proc.LibraryName == "辅料库")
            {
                // The branch tests the chosen location ee.库位; an empty location or "仓库" sends
                // "auxadd", any other location sends "auxmove".
                g.put<int>(ee.库位.Cut() == "" || ee.库位 == "仓库" ? "auxadd" : "auxmove", new BoxModel { Quantity = dragid.Quantity, ProcPartId = proc.ProcPartId, ProductTime = DateTime.Today });
                return;
            }
            // An empty location defaults to "打磨库"; "退货库" gets no box id and no movetodg call.
            if (dragid.LineKind.Cut() == "")
            {
                dragid.LineKind = "打磨库";
            }
            if (dragid.LineKind != "退货库")
            {
                // A box id is fetched per move; the part is refreshed only when movetodg returns a
                // positive result.
                dragid.BoxId = g.put<string>("getvboxid", proc.ProcPartId);
                if (g.put<int>("movetodg", dragid) > 0)
                {
                    g.refreshpart(proc.ProcPartId);
                    InvokeAsync(StateHasChanged);
                }
            }
        }
    }
    bool showuploadphoto=false;
    bool viewphoto = false;
    string photo = "";
    string viewphotoid = "";
    public void Dispose()
    {
        // Clearing the handler stops later scans from reaching this page once it is gone.
        g.gdata.qrcode = null;
    }
    void printlabel(punch.ClassLib.StockIOModel e)
    {
        try
        {
            // A missing label id is created from FinishId and the printer and stored on the
            // record, so a second print reuses it.
            if (e.BoxId.Cut() == "")
            {
                e.BoxId = g.put<string>("movelabel", new[] { e.FinishId, printer });
            }
            if (e.BoxId.Cut() != "")
            {
                var 当前 = g.put<punch.ClassLib.产品Model>("dbgetbykey", new r<string, string>("产品Model", e.BoxId));
                var 返回 = xp.PrintProductLabel(printer , g.server.parts[当前.品号], 当前);
                // A non-empty return from the printer call is an error text and is shown as a
                // toast; thrown exceptions are shown the same way.
                if(返回.Cut() !="")
                {
                    g.toast.Error(返回);
                }
            }
        }
        catch (Exception ex)
        {
            g.toast.Error(ex.Message);
        }
    }
    punch.ClassLib.产品Model procphoto = new();
}
