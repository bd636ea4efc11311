/*
 * Lists the deliveries for the selected date and lets the user add one, delete one or open its
 * details. Every data call goes through g.put with an operation name. On initialization the page
 * registers handlers on g.gdata for a cropped photo, its bytes and scanned QR codes. The shared
 * current field is the delivery being added or viewed. Scanned codes attach products to current,
 * so OnEdit must set it first.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.JSInterop;
using punch.Data;
using punch.ClassLib;
using static System.Ext;
namespace punch.Razor.Pages.M;

public partial class DeliveryPre : ComponentBase
{
    [Inject] qcloud cos { get; set; }
    [Inject] XPrint xp { get; set; }
    [Inject] grClient g { get; set; }
    DeliveryModel current = new();
    DeliveryModel[] deliveries = Array.Empty<DeliveryModel>();
    DeliveryDetail[] details = Array.Empty<DeliveryDetail>();
    Virtualize<DeliveryModel>? vt;
    bool isedit;
    bool isdetailgroup;
    bool isdetail;
    string selectedpart = "";

    DateTime _date = DateTime.Today;
    DateTime date
    {
        get
        {
            return _date;
        }
        set
        {
            _date = value;
            // Assigning a date reloads the list at once.
            fillmaster();
        }
    }

    /// <summary>
    /// 填充交货单
    /// </summary>
    void fillmaster()
    {
        deliveries = g.put<DeliveryModel[]>("Delivery_master", date);
        // InvokeAsync runs the re-render on the renderer's context, because this method is also
        // reached from the date setter.
        InvokeAsync(StateHasChanged);
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        fillmaster();
        // The photo string drives the preview. The bytes are kept for upload in OnInsert.
        g.gdata.cropedphoto = (e) =>
        {
            deliveryimg = e;
            InvokeAsync(StateHasChanged);
        };
        g.gdata.cropedbytes = (e) =>
        {
            imagebyte = e;
        };
        g.gdata.qrcode = (d) =>
        {
            // Blank scans are ignored. Details reload only when the add call reports a positive
            // count.
            if (d.Cut() != "")
            {
                if (g.put<int>("DeliveryAddProductQR", new q<string, string>(current.DeliveryId, d)) > 0)
                {
                    details = g.put<DeliveryDetail[]>("Delivery_detail", current.DeliveryId);
                    InvokeAsync(StateHasChanged);
                }
            }
        };
    }


    protected override Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            g.me.loading = false;
        }
        return base.OnAfterRenderAsync(firstRender);
    }



    /// <summary>
    /// 删除交货单
    /// </summary>
    async Task OnRemove(DeliveryModel e)
    {
        if (await g.js.InvokeAsync<bool>("zz.confirm", "确认删除", "确认"))
        {
            if (g.put<int>("Delivery_del", e.DeliveryId) > 0)
            {
                // The stored image is deleted only when the record holds an image key.
                if (e.目的地.Cut() != "")
                {
                    cos.deldeliverydata($"delivery/{g.me.CorpId}/{e.目的地}.jpeg");
                }
                await Task.CompletedTask;
                fillmaster();
            }
        }
    }
    /// <summary>
    /// 添加交货单
    /// </summary>
    async Task OnInsert()
    {
        current.Creator = g.me.UserId;
        // 目的地 holds a GUID with its dashes stripped, giving 32 hex characters. It becomes the
        // image key, delivery/{CorpId}/{key}.jpeg.
        current.目的地 = Guid.NewGuid().ToString().Replace("-", "");
        if ( g.put<string>("Delivery_add", current).Cut() != "")
        {
            // The image is uploaded only after the add call returns a non-blank result.
            cos.setdata($"delivery/{g.me.CorpId}/{current.目的地}.jpeg", imagebyte);
            var tmp_date=current.交货日期;
            var tmp_customid = current.CustomerId;
            // The fresh model keeps the delivery date and customer for quick repeat entry. Its
            // CreateTime is the selected date.
            current = new()
            {
                CreateTime = date,
                交货日期 = tmp_date,
                CustomerId=tmp_customid
            };
            isedit = false;
            await Task.CompletedTask;
            fillmaster();
        }
    }
    /// <summary>
    /// 查看交货明细
    /// </summary>
    async Task OnEdit(DeliveryModel e)
    {
        isdetailgroup = true;
        // The viewed delivery becomes current, so QR scans add to it.
        current = e;
        details = g.put <DeliveryDetail[]>("Delivery_detail", e.DeliveryId);
        await Task.CompletedTask;
    }

    string deliveryimg = "";
    byte[] imagebyte;
    DeliveryDetail[] detailgroup
    {
        get
        {
            // Rebuilt on every read. For part 5 with row quantities 3 and 4, Quantity is 2 (rows)
            // and 容量 is 7 (summed quantity).
            return details.GroupBy(p => p.ProcPartId).Select(g => new DeliveryDetail()
            {
                ProcPartId = g.Key,
                Quantity = g.Count(),
                容量 = g.Sum(p => p.Quantity)
            }).ToArray();
        }
    }
}
