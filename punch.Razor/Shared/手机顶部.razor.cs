/*
 * Top bar for the mobile view, showing a title and a back action and refreshing on shared-data
 * events. On initialization it hooks g.gdata notifications, and Dispose detaches the Notify
 * handler.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;
using System;
using System.Text.Json;

namespace punch.Razor.Shared
{
    public partial class 手机顶部:IDisposable
    {
        [Inject]
        private grClient g { get; set; }

        [Parameter]
        public string Title { get; set; }

        private void backclicked()
        {
            // Back goes to IndexM, except from the PlanFinish page, which returns to the
            // product-inbound menu entry.
            var page = "IndexM";
            if(g.me.path== "punch.Razor.Pages.M.PlanFinish")
            {
                page = "加工.产品入库";
            }
            g.me.render?.Invoke(page);
        }


        protected override void OnInitialized()
        {
            base.OnInitialized();

            // Plain assignment, so this replaces any handler set earlier instead of adding another
            // one.
            g.gdata.冲压数据更新 = s =>
            {
                g.toast.Information(s, "", true);
            };
            g.gdata.Notify += procnotify;
            g.gdata.PropertyChanged += (s, e) =>
            {
                InvokeAsync(StateHasChanged);
            };
        }

        private void procnotify(string corp, string user, string data)
        {
            // Acts only when corp matches the current CorpId and also equals "topbar", and user is
            // either empty (everyone) or the current user.
            if (corp == g.me.CorpId)
            {
                if (user == "" || user == g.me.UserId)
                {
                    if (corp == "topbar")
                    {
                        // data is a JSON int array of position then size; for example "[3,10]"
                        // sets position 3 and maxsize 10.
                        var arr = JsonSerializer.Deserialize<int[]>(data);
                        g.me.position = arr[0];
                        g.me.maxsize = arr[1];
                        // StateHasChanged goes through InvokeAsync so it runs on the component's
                        // dispatcher whatever thread raises Notify.
                        InvokeAsync(StateHasChanged);
                    }
                }
            }
        }

        public void Dispose()
        {
            g.gdata.Notify -= procnotify;
        }
    }
}
