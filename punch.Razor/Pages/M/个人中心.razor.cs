/*
 * Runs the account page behind a razor view: creating a company through an edit dialog, binding a
 * device to a company from a scanned code, unbinding back to the fixed "hy" company, changing the
 * password, and closing the app when the privacy terms are refused. Calls through g.put are
 * awaited synchronously. Binding and unbinding share one sequence: send "关联公司" over the open
 * SignalR connection, save g.me to local storage under "u", dispose and null the connection, then
 * run server.初始化数据. OnInitializedAsync installs the scan handler, and Dispose removes it.
 */
using BootstrapBlazor.Components;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Pages.M
{
    public partial class 个人中心
    {
        bool showprivacy;
        /// <summary>
        /// Clears the popup flag and deletes the stored "u" profile before invoking closeapp, if it
        /// is set.
        /// </summary>
        private async Task 不同意()
        {
            g.gdata.haspopup = false;
            await g.localStorage.DelItemAsync("u");
            g.gdata.closeapp?.Invoke();
            await Task.CompletedTask;
        }
        bool popbinduser { get; set; }
        [Inject] private ServerData server { get; set; }
        [Inject] private DialogService dialog { get; set; }
        [Inject] private grClient g { get; set; }
        RegcorpModel mycorp = new RegcorpModel();
        string pwd = "";
        /// <summary>
        /// mycorp is a field, so values typed in an earlier dialog are still there when it opens
        /// again.
        /// </summary>
        async Task regcorp()
        {
            try
            {
                g.gdata.haspopup = true;
                var option = new EditDialogOption<RegcorpModel>()
                {
                    Title = "新建公司",
                    Model = mycorp,
                    ItemsPerRow = 2,
                    OnCloseAsync = () =>
                    {
                        // Closing always clears the popup flag and reloads the user's company
                        // fields through refreshme.
                        g.gdata.haspopup = false;
                        refreshme();
                        return Task.CompletedTask;
                    },
                    OnEditAsync = (c) =>
                    {
                        int cnt = 0;
                        // A code that is already a key in corplist is rejected before any
                        // validation runs.
                        if (g.gdata.corplist.ContainsKey(mycorp.代码))
                            throw new Exception("代码已经占用！");
                        // Data-annotation rules on RegcorpModel are checked on a fresh
                        // EditContext, and only a valid model is sent.
                        var newcontext = new EditContext(mycorp);
                        newcontext.EnableDataAnnotationsValidation();
                        if (newcontext.Validate())
                        {
                            cnt = g.put<int>("regcorp", mycorp);
                        }
                        else
                        {
                            throw new Exception("数据不正确！");
                        }
                        // The save counts as successful only when "regcorp" returns a positive
                        // number.
                        return Task.FromResult(cnt > 0);
                    }
                };
                await dialog.ShowEditDialog(option);
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex), "", true);
            }
            await Task.CompletedTask;
        }
        private async Task unregcorp()
        {
            try
            {
                // Waits on the zz.confirm JS function, and cancelling it does nothing.
                if (await g.js.InvokeAsync<bool>("zz.confirm", "确认注销吗？", "确认"))
                {
                    if (g.me.CorpId != "hy") refreshme();
                }
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex), "", true);
            }
            await Task.CompletedTask;
        }
        /// <summary>
        /// Does nothing unless Idiom is "Phone".
        /// </summary>
        private void refreshme()
        {
            if (g.me.Idiom == "Phone")
            {
                // The returned UserInfo is mapped as it stands: UserName becomes NickName, 浏览器
                // becomes CorpId, and 公司名称 becomes CorpName.
                var ret = g.put<UserInfo>("getappuser", new j<string, string>(g.me.UserId, $"torrelio|{g.me.Manufacturer}|ad"));
                g.me.NickName = ret.UserName;
                g.me.CorpId = ret.浏览器;
                g.me.CorpName = ret.公司名称;
                g.gdata.UpdateUI("userinfo", "", "");
                // Schedules a re-render on the renderer's dispatcher without awaiting it.
                InvokeAsync(this.StateHasChanged);
            }
        }
        string qrcode = "";
        string qrcodeimg = "";
        private async Task binduser()
        {
            // The code text is the current CorpId followed by ",操作员".
            qrcode = $"{g.me.CorpId},操作员";
            using (MemoryStream ms = new MemoryStream())
            {
                byte[] bytes = ms.ToArray();
                qrcodeimg = "data:image/png;base64," + System.Convert.ToBase64String(bytes);
                // The bind popup stays open until procnotify receives "bindcorp" for this company.
                popbinduser = true;
            }
            await Task.CompletedTask;
        }
        bool IsBackdropOpen { get; set; }
        private void OpenDrawer()
        {
            IsBackdropOpen = true;
        }
        private async Task changepwd()
        {
            // A positive result clears the entered password, and anything else keeps it so it can
            // be retried.
            if (g.put<int>("changepwd", pwd) > 0)
            {
                pwd = "";
                g.toast.Success("变更成功！", "", true);
            }
            else
                g.toast.Error("变更失败！", "", true);
            await Task.CompletedTask;
        }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            g.me.loading = false;
            // Input must have at least six comma-separated fields. With "A,B,C,D,E,F", CorpId
            // becomes "A", CorpName becomes "F" and 移动设备 becomes "E", while B and C pass through
            // Ext.Cut. Field 3 is not read.
            g.gdata.qrcode = new Action<string>(async (str) =>
            {
                var ss = str?.Split(',');
                if (ss == null || ss.Length < 6)
                    return;
                var device = new 设备Model();
                device.uuid = g.me.UserId;
                device.公司名称 = ss[5];
                device.公司编号 = ss[0];
                device.手机号 = Ext.Cut(ss[1], 0);
                device.应用 = "punch";
                device.品牌 = g.me.Manufacturer;
                device.姓名 = Ext.Cut(ss[2], 0);
                device.移动设备 = ss[4];
                g.me.NickName = Ext.Cut(ss[2], 0);
                g.me.CorpName = ss[5];
                g.me.CorpId = ss[0];
                // The device must be sent before the connection is disposed and set to null, and
                // 初始化数据 runs only after that.
                await g.gdata.h.connection.SendAsync("关联公司", device);
                await g.localStorage.SetItemAsync<myInfo>("u", g.me);
                // TryAdd leaves any entry that already exists for this CorpId unchanged.
                g.gdata.serverdata.TryAdd(g.me.CorpId, server);
                await g.gdata.h.connection.DisposeAsync();
                g.gdata.h.connection = null;
                await server.初始化数据(g);
                await InvokeAsync(StateHasChanged);
            });
            // Any callback re-renders the page, and both arguments are ignored.
            g.gdata.h.回调 = new Action<string, string>((str, url) =>
            {
                InvokeAsync(this.StateHasChanged);
            });
        }
        private async Task unbindme()
        {
            try
            {
                // Moves the device to company "hy" and fills the phone and name fields with
                // Manufacturer. It then runs the same send, save, dispose and reinitialise
                // sequence as a scan, plus a final UpdateUI.
                var device = new 设备Model();
                device.uuid = g.me.UserId;
                device.公司名称 = "示例科技";
                device.公司编号 = "hy";
                device.手机号 = g.me.Manufacturer;
                device.应用 = "punch";
                device.品牌 = g.me.Manufacturer;
                device.姓名 = g.me.Manufacturer;
                device.移动设备 = "";
                g.me.NickName = g.me.Manufacturer;
                g.me.CorpId = device.公司编号;
                g.me.CorpName = device.公司名称;
                await g.gdata.h.connection.SendAsync("关联公司", device);
                await g.localStorage.SetItemAsync<myInfo>("u", g.me);
                g.gdata.serverdata.TryAdd(g.me.CorpId, server);
                await g.gdata.h.connection.DisposeAsync();
                g.gdata.h.connection = null;
                await server.初始化数据(g);
                await InvokeAsync(StateHasChanged);
                g.gdata.UpdateUI("", "", "");
            }
            catch (Exception ex)
            {
                g.gdata.ProcError(ex);
            }
            await Task.CompletedTask;
        }
        private async Task procnotify(string corp, string user, string data)
        {
            // Acts only for the current company, and only when user is empty or matches this user.
            // All other data values are ignored.
            if (corp == g.me.CorpId)
            {
                if (user == "" || user == g.me.UserId)
                {
                    switch (data)
                    {
                        case "bindcorp":
                            popbinduser = false;
                            await InvokeAsync(StateHasChanged);
                            break;
                    }
                }
            }
        }
        public void Dispose()
        {
            // Once this is cleared, later scan results no longer reach this page instance.
            g.gdata.qrcode = null;
        }

        private async Task do_apptevent(string method, string id, string v)
        {
            try
            {
                switch (method)
                {
                    // The result of "bindcorp" is discarded, and BackTaskNotify runs whenever the
                    // call does not throw.
                    case "bindcorp":
                        g.put<int>("bindcorp", id);
                        g.me.BackTaskNotify?.Invoke();
                        break;
                }
                // Re-renders for every method, including ones that are not handled.
                await InvokeAsync(StateHasChanged);
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex),"",true);
            }
        }
        async Task cancelprivacy()
        {
            g.gdata.haspopup = false;
            // Sends "deleteme" with no payload, ignores the result, then closes the app the same
            // way 不同意 does.
            g.put<int>("deleteme", null);
            g.gdata.closeapp?.Invoke();
            await Task.CompletedTask;
        }
    }
}
