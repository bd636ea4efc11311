/*
 * Code-behind for a Blazor page that confirms outbound deliveries for a chosen date. It fetches
 * the delivery master list for that date, hiding rows whose quantities total zero. Selecting a row
 * loads that delivery's details. Confirming or cancelling asks the user through a JavaScript
 * prompt first, and a positive result reloads the master list.
 */
using BootstrapBlazor.Components;
using hyData;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Json;

namespace punch.Razor.Pages.出库;

public partial class 出库确认 : ComponentBase
{
    [Inject] private grClient g { get; set; } = null!;

    private IEnumerable<BoxModel>? selectedboxs;

    /// <summary>
    /// Setting the date stores it, then schedules fillmaster through InvokeAsync without awaiting,
    /// so the list reloads for the new date after the setter returns.
    /// </summary>
    private DateTime date
    {
        set
        {
            _date = value;
            InvokeAsync(fillmaster);
        }
        get => _date;
    }

    private DateTime _date = DateTime.Today;

    DeliveryModel delivery = new();
    DeliveryModel[] master = [];
    List<XPrinterModel> printers = [];
    private DeliveryDetail[] details = [];

    private string? selectedprint = "";

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        await fillmaster();

    }

    private async Task fillmaster()
    {
        var rt = await g.putAsync<DeliveryModel[]>("出库主表", date);
        master = rt!;
        // Keeps only deliveries whose Quantity values sum above zero; for example, values 3 and -3
        // sum to 0, so that delivery is dropped.
        master = master.Where(p => p.Quantity.Sum(a => a.Value) > 0).ToArray();

        // Needed because fillmaster also runs from the date setter, outside a UI event that would
        // re-render on its own.
        await InvokeAsync(StateHasChanged);
    }
    private async Task filldetails(DeliveryModel e)
    {
        delivery = e;
        // Sends an empty string when no delivery is given, otherwise the delivery's id.
        details = await g.putAsync<DeliveryDetail[]>("出库明细", delivery == null ? "" : delivery.DeliveryId);
    }

    async Task 确认出库(string id)
    {
        // The confirmation call runs only when zz.confirm returns true.
        var rt = await g.js.InvokeAsync<bool>("zz.confirm", ["确认出库", "确认"]);
        if (rt)
        {
            // Passes the delivery id, the current user's NickName and the page date.
            var result = await g.putAsync<int>("出库确认", new q<string, string, DateTime>(id, g.me.NickName, date));
            if (result > 0)
                await fillmaster();
        }
    }

    async Task 取消确认()
    {
        var rt = await g.js.InvokeAsync<bool>("zz.confirm", ["确认取消？", "确认"]);
        if (rt)
        {
            // Cancels the delivery last chosen through filldetails, and sends UserId rather than
            // NickName.
            var result = await g.putAsync<int>("取消出库确认", new q<string, string, DateTime>(delivery.DeliveryId, g.me.UserId, date));
            if (result > 0)
            {
                g.toast.Information("取消完毕", "", true);
                await fillmaster();
            }
        }
    }
    async Task toolbarclicked(string e)
    {
        switch (e)
        {
            case "printbox":

                if (selectedboxs != null && !string.IsNullOrEmpty(selectedprint))
                {
                    foreach (var p in selectedboxs)
                    {

                    }
                }
                break;
            case "printlabel":
                if (selectedboxs != null && !string.IsNullOrEmpty(selectedprint))
                {
                    foreach (var p in selectedboxs)
                    {

                    }
                }
                break;
            case "unconfirm":
                g.put<int>("Delivery_unconfirm", new q<string, string, DateTime>(delivery.DeliveryId, g.me.UserId, date));
                g.toast.Information("取消完毕", "", true);
                break;

        }
        await Task.Delay(10);
    }

    /// <summary>
    /// 更新数量
    /// </summary>
    private async Task OnUpdateQuantity(BoxModel row, IDictionary<string, object> newValue)
    {

        // Builds a new BoxModel from row with CopyObjectHasData, then sets its Quantity to the
        // edited "Quantity" entry parsed as an integer before sending it.
        var r = new BoxModel();
        g.gdata.CopyObjectHasData(row, r);
        r.Quantity = int.Parse(newValue["Quantity"].ToString());
        g.put<int>("updatedeliveryquantity",r);
        await Task.CompletedTask;
    }
}
