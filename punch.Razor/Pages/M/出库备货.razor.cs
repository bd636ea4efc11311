/*
 * Code-behind for a page that lists delivery orders for a chosen date and lets the user create
 * orders with a photo, delete or confirm them, and record scanned boxes against the order being
 * edited. Setting date reloads the list through fillmaster. OnInitializedAsync registers callbacks
 * on g.gdata for a cropped photo, its bytes and a QR scan. OnEdit sets current, and the scan
 * callback then uses that order's id. Every data call goes through g.putAsync with an operation
 * name and a payload.
 */
using punch.ClassLib;
using punch.Data;
using System;
using static System.Ext;
using Microsoft.JSInterop;
using System.Linq;
using System.Threading.Tasks;

namespace punch.Razor.Pages.M
{
    public partial class 出库备货
    {
        private DeliveryModel current = new DeliveryModel();
        private DeliveryModel[] deliveries = new DeliveryModel[] { };
        private DeliveryDetail[] details = new DeliveryDetail[] { };
        private bool isedit = false;
        private bool isdetailgroup = false;
        private byte[] imagebyte;
        DateTime _date = DateTime.Today;
        /// <summary>
        /// Every assignment, including one from a binding, refetches the order list for the new
        /// day.
        /// </summary>
        private DateTime date
        {
            get => _date; set
            {
                _date = value;
                fillmaster();
            }
        }
        string selectedpart = "";

        string deliveryimg = "";
        /// <summary>
        /// Async void runs fire-and-forget, so callers continue before deliveries is replaced;
        /// InvokeAsync(StateHasChanged) re-renders once the data arrives.
        /// </summary>
        async void fillmaster()
        {
            var s = await g.putAsync<DeliveryModel[]>("出库主表", date);

            deliveries = s;
            await InvokeAsync(StateHasChanged);
        }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            fillmaster();

            g.gdata.cropedphoto = new Action<string>((e) =>
            {
                deliveryimg = e;
                g.me.loading = false;
                InvokeAsync(StateHasChanged);
            });
            g.gdata.cropedbytes = new Action<byte[]>((e) =>
            {
                imagebyte = e;
            });
            // Codes that are blank after Cut are ignored; details are reloaded only when the
            // returned count is positive.
            g.gdata.qrcode = new Action<string>(async (d) =>
            {
                if (d.Cut() != "")
                {
                    var c = await g.putAsync<int>("出库确认扫码", new
                    {
                        deliveryid = current.DeliveryId,
                        boxid = d
                    });
                    if (c > 0)
                    {
                        var s = await g.putAsync<DeliveryDetail[]>("出库明细", current.DeliveryId);

                        details = s;
                        await InvokeAsync(StateHasChanged);
                    }
                }
            });
            g.me.loading = false;
        }
        protected override Task OnAfterRenderAsync(bool firstRender)
        {
            // Clears the loading flag once the first render completes.
            if (firstRender)
            {
                g.me.loading = false;
            }
            return base.OnAfterRenderAsync(firstRender);
        }
        async Task OnRemove(DeliveryModel e)
        {
            if (await g.js.InvokeAsync<bool>("zz.confirm", "确认删除", "确认"))
            {
                var s = await g.putAsync<int>("删除出库单", e.DeliveryId);
                if (s > 0)
                {
                    fillmaster();
                }
            }
        }


        private async Task OnInsert()
        {
            current.Creator = g.me.NickName;
            // A GUID without dashes is 32 hex characters; the same value names the uploaded image
            // below, so it must be set before saving.
            current.目的地 = Guid.NewGuid().ToString().Replace("-", "");
            var dm = await g.putAsync<DeliveryModel>("保存出库单", current);
            if (dm.DeliveryId != "")
            {
                // With no cropped bytes but a data URL present, the fixed JPEG prefix's length is
                // cut off and the rest is decoded from base64.
                if (imagebyte == null && deliveryimg != "")
                {
                    var prefix = "data:image/jpeg;base64,";
                    var b64 = deliveryimg.Substring(prefix.Length);
                    imagebyte = Convert.FromBase64String(b64);
                }
                cos.setdata($"delivery/{g.me.CorpId}/{current.目的地}.jpeg", imagebyte);
                // Resets the form for the next entry, keeping the delivery date and customer and
                // stamping the selected date as the create time.
                current = new DeliveryModel
                { CreateTime = date, 交货日期 = current.交货日期, CustomerId = current.CustomerId };
                imagebyte = null;
                deliveryimg = "";
                isedit = false;
                fillmaster();
            }
        }
        async Task OnEdit(DeliveryModel e)
        {
            isdetailgroup = true;
            current = e;

            var s = await g.putAsync<DeliveryDetail[]>("出库明细", e.DeliveryId);

            details = s;
            await InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// Groups detail rows by part: Quantity becomes the row count and 容量 the summed quantities,
        /// so rows of 10, 10 and 5 for one part give Quantity 3 and 容量 25.
        /// </summary>
        private DeliveryDetail[] detailgroup => details.GroupBy(p => p.ProcPartId).Select(g =>
        new DeliveryDetail
        {
            ProcPartId = g.Key,
            Quantity = g.Count(),
            容量 = g.Sum(p => p.Quantity)
        }).ToArray();

        /// <summary>
        /// Sends the current user and the selected date with the order id, then reloads the list
        /// when the result is positive.
        /// </summary>
        async Task 确认出库(DeliveryModel e)
        {
            if (await g.js.InvokeAsync<bool>("zz.confirm", "确认出库", "确认"))
            {
                var s = await g.putAsync<int>("出库确认", new
                {
                    deliveryid = e.DeliveryId,
                    worker = g.me.NickName,
                    date = date
                });
                if (s > 0)
                {
                    fillmaster();
                }
            }
        }


    }
}
