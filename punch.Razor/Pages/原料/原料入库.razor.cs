/*
 * Backs a Blazor page for taking raw material into stock. It loads coil records through the
 * injected client, filters them for display, and opens dialogs to add, edit or delete records.
 * filldata runs on initialization and again whenever the date or the remaining toggle is set. Each
 * run replaces allcoils and refreshes the virtualized list. fcoils derives the visible rows from
 * allcoils on every read. The selected record is shared by the grid and the dialogs, which raise
 * g.gdata.haspopup while open and clear it on close.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Ext;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components.Forms;

namespace punch.Razor.Pages.原料;


public partial class 原料入库 : ComponentBase
{
    [Inject]
    DialogService dialog { get; set; }
    [Inject]
    grClient g { get; set; }
    /// <summary>
    /// Stays null until the list has rendered; filldata reaches it with a null-conditional call, so
    /// a load finishing before first render only triggers a re-render.
    /// </summary>
    private Virtualize<BomCoil> vt;
    /// <summary>
    /// Text filter, upper-cased and searched for inside PackNo concatenated with PartName.
    /// </summary>
    string ff = "";
    /// <summary>
    /// When false, fcoils keeps only rows with Quantity above 1; notcoil false keeps only rows with
    /// Quantity of 1 or less, so both false shows nothing.
    /// </summary>
    bool iscoil = true;
    bool notcoil = true;
    bool _remaining = false;
    /// <summary>
    /// Setting this reloads at once, switching between the in-stock list and the list for the
    /// chosen day.
    /// </summary>
    private bool remaining
    {
        get => _remaining;
        set
        {
            _remaining = value;
            filldata();
        }
    }
    DateTime _date = DateTime.Today;
    /// <summary>
    /// Setting the date reloads even while remaining is true, when the date is not sent to the
    /// server.
    /// </summary>
    private DateTime date
    {
        get => _date;
        set
        {
            _date = value;
            filldata();
        }

    }
    private BomCoil[] fcoils
    {
        get
        {
            // Only the filter text is upper-cased, so ff "ab12" matches a stored "AB12" but not a
            // stored "ab12".
            var ar = string.IsNullOrEmpty(ff) ? allcoils : allcoils.Where(p => (p.PackNo + p.PartName).IndexOf(ff.ToUpper()) >= 0).ToArray();
            ar = iscoil ? ar : ar.Where(p => p.Quantity > 1).ToArray();
            ar = notcoil ? ar : ar.Where(p => p.Quantity <= 1).ToArray();
            return ar ?? new BomCoil[0];
        }
    }
    BomCoil bomcoil { get; set; } = new BomCoil();
    BomCoil? selected;


    int[] sumdata = new int[5] { 0, 0, 0, 0, 0 };
    BomCoil[] allcoils = new BomCoil[0];
    /// <summary>
    /// Picks the in-stock query with no argument or the day query with date, and treats a null
    /// reply as empty. Callers do not wait for it, so code after a call runs before the new rows
    /// arrive.
    /// </summary>
    async void filldata()
    {
        if (remaining)
            allcoils = await g.putAsync<BomCoil[]>("原料在库", null);
        else
            allcoils = await g.putAsync<BomCoil[]>("原料入库当日", date);
        allcoils = allcoils ?? new BomCoil[0];
        foreach (var item in allcoils)
        {
            // A record whose ProcPartId is not a loaded part keeps the PartName it came with.
            if (item.ProcPartId != null && g.server.parts.TryGetValue(item.ProcPartId, out var part))
                item.PartName = part.ProductKind;
        }
        vt?.RefreshDataAsync();
        // Marshalled through InvokeAsync because the awaited calls may resume outside the
        // renderer's context.
        await InvokeAsync(StateHasChanged);
    }
    /// <summary>
    /// Dispatches a toolbar command; an unrecognised string does nothing, and any exception goes to
    /// ProcError instead of reaching the page.
    /// </summary>
    async Task toolbarclicked(string e)
    {
        try
        {

            switch (e)
            {
                case "new":
                {
                    // A copy of the selected record keeps its field values as a template for the
                    // next entry; only the pack number is cleared so it must be typed anew.
                    if (selected != null)
                    {
                        selected = Utility.Clone(selected);
                        selected.PackNo = "";
                    }
                    else
                        selected = new BomCoil();
                    // Editor items whose Text is in this list are left out of the dialog.
                    var hidden = new string[] { "原材信息编号", "FinishTime", "PartName", "CustomerId", "CarKind", "TaskId", "PartName", "Grade", "Thick", "Width", "Length", "Contract", "Standard", "Product", "InTime", "钢卷号" };

                    var items = Utility.GenerateEditorItems<BomCoil>().Where(p => !hidden.Contains(p.Text)).ToArray();
                    foreach (var item in items)
                    {
                        // The part id field becomes a searchable select whose value is ProcPartId
                        // and whose label is ProductKind, limited to parts loaded into mpart.
                        if (item.GetFieldName() == nameof(BomCoil.ProcPartId))
                        {
                            item.ComponentType = typeof(Select<string>);
                            item.ComponentParameters = new KeyValuePair<string, object?>(nameof(Select<string>.ShowSearch), true).Yield();
                            item.Items = mpart.Select(p => new SelectedItem(p.ProcPartId, p.ProductKind)).ToArray();
                        }
                    }
                    var option = new EditDialogOption<BomCoil>()
                    {
                        Title = "添加原料",
                        Model = selected,
                        Items = items,
                        ItemsPerRow = 3,
                        OnCloseAsync = () =>
                        {
                            g.gdata.haspopup = false;
                            return Task.CompletedTask;
                        },
                        OnEditAsync = async u =>
                        {

                            // A new record starts fully in stock, with Remaining equal to Weight
                            // and RemainingQuantity equal to Quantity. The pack number is
                            // normalised, so " ab12 " is saved as "AB12".
                            if (!string.IsNullOrEmpty(selected.PackNo) && !string.IsNullOrEmpty(selected.ProcPartId))
                            {
                                selected.Remaining = selected.Weight;
                                selected.RemainingQuantity = selected.Quantity;
                                selected.PackNo = selected.PackNo.Trim().ToUpper();
                                // The material info number is copied from the part only when the
                                // part is loaded; otherwise the value already on the record is
                                // sent.
                                if (g.server.parts.ContainsKey(selected.ProcPartId))
                                    selected.原材信息编号 = g.server.parts[selected.ProcPartId].原材信息编号;
                                var r = await g.putAsync<int>("原料增加", selected);
                                if (r > 0)
                                {
                                    filldata();
                                    g.toast.Success("添加成功 ");
                                    // Clearing the pack number after a save lets the same dialog
                                    // take the next pack with the other fields kept.
                                    selected.PackNo = "";
                                }
                            }

                            else
                                g.alert("错误", "零件号和捆包号不能为空 ");
                            // Returning false keeps the dialog open after every attempt, so it
                            // closes only through its close action.
                            return false;
                        }
                    };
                    g.gdata.haspopup = true;
                    await dialog.ShowEditDialog(option);
                    return;
                }

                case "edit":
                    // Editing needs a selected record that already has a pack number.
                    if (selected != null && !string.IsNullOrEmpty(selected.PackNo))
                    {
                        var hidden = new string[] { "原材信息编号", "FinishTime", "PartName", "CustomerId", "CarKind", "TaskId", "PartName", "Grade", "Thick", "Width", "Length", "Contract", "Standard", "Product", "InTime", "钢卷号" };

                        var items = Utility.GenerateEditorItems<BomCoil>().Where(p => !hidden.Contains(p.Text)).ToArray();
                        foreach (var item in items)
                        {
                            if (item.GetFieldName() == nameof(BomCoil.ProcPartId))
                            {
                                item.ComponentType = typeof(Select<string>);
                                item.ComponentParameters = new KeyValuePair<string, object?>(nameof(Select<string>.ShowSearch), true).Yield();
                                item.Items = mpart.Select(p => new SelectedItem(p.ProcPartId, p.ProductKind)).ToArray();
                            }
                        }
                        var options = new EditDialogOption<BomCoil>()
                        {
                            Title = "编辑原料",
                            Model = selected,
                            Items = items,
                            ItemsPerRow = 2,
                            OnCloseAsync = () =>
                            {
                                g.gdata.haspopup = false;
                                return Task.CompletedTask;
                            },
                            OnEditAsync = async context =>
                            {
                                var c = 0;
                                // After a successful update the page only re-renders and does not
                                // reload from the server.
                                if (!string.IsNullOrEmpty(selected.PackNo) && !string.IsNullOrEmpty(selected.ProcPartId))
                                {
                                    if (g.server.parts.ContainsKey(selected.ProcPartId))
                                        selected.原材信息编号 = g.server.parts[selected.ProcPartId].原材信息编号;
                                    c = await g.putAsync<int>("原料更新", selected);
                                    if (c > 0)
                                        await InvokeAsync(StateHasChanged);
                                }
                                else
                                    g.alert("错误", "零件号和捆包号不能为空 ");
                                // True only when the server reports more than zero updated
                                // records, which lets the dialog close on success.
                                return c > 0;
                            }
                        };
                        g.gdata.haspopup = true;
                        await dialog.ShowEditDialog(options);
                    }
                    return;
                case "del":
                    // Deletion runs only after the script confirm returns true; the record is
                    // removed by PackNo, and the returned count is not checked before reloading.
                    if (selected != null && await g.js.InvokeAsync<bool>("zz.confirm", "确认删除", "警告"))
                    {
                        await g.putAsync<int>("原料删除", selected.PackNo);
                        filldata();
                    }
                    return;

                case "initstock":
                    // Sends no argument and reports the returned record count as a toast.
                    var nc = await g.putAsync<int>("CoilInput_initstock", null);
                    g.toast.Information($"更新{nc}条记录");
                    return;
            }
        }
        catch (Exception ex)
        {
            g.gdata.ProcError(ex);
        }

    }

    public void OnRegionChanged()
    {
        // Re-renders through InvokeAsync so it can be called from outside the renderer's context.
        InvokeAsync(StateHasChanged);
    }

    SelectedItem[] fmodels
    {
        get
        {
            // Gives no options without a selection. When the selected part is found, only models
            // whose 编号 equals that part's 原材信息编号 are offered; otherwise every model is listed.
            if (selected == null)
                return new SelectedItem[0];
            else if (g.server.parts.ContainsKey(selected.ProcPartId.Cut(0)))
                return mmodels.Where(p => g.server.parts[selected.ProcPartId].原材信息编号 == p.编号).Select(p => new SelectedItem(p.编号, p.Txt)).ToArray();
            else
                return mmodels.Select(p => new SelectedItem(p.编号, p.Txt)).ToArray();
        }
    }
    原材信息Model[] mmodels { get; set; }
    BomPartModel[] mpart;
    protected override async Task OnInitializedAsync()
    {

        await base.OnInitializedAsync();
        // Model info is loaded before the part list is built and the first data load starts.
        mmodels = await g.putAsync<原材信息Model[]>("原料信息", null);
        // Only parts in the library named "原材料库" can be chosen in the add and edit dialogs.
        mpart = g.server.parts.Values.Where(p => p.LibraryName == "原材料库").ToArray();
        filldata();

        // The loading flag is cleared without waiting for filldata, so rows may appear after
        // loading already shows as done.
        g.me.loading = false;
    }



}
