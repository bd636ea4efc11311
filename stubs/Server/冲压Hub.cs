// Stands in for the punch backend's SignalR hub (not in the repo), at /punchhub: 代码.setsignalr
// connects with ?clientid=app,corp,name,user (punch) and the print app with its own app name; clients are
// grouped by company.
using System.Collections.Concurrent;
using Microsoft.AspNetCore.SignalR;
using punch.ClassLib;
using punch.Data;

namespace punch.Server
{
    public class 冲压Hub : Hub
    {
        static readonly ConcurrentDictionary<string, ClientModel> 连接 = new();
        readonly 数据 库;
        public 冲压Hub(数据 库) { this.库 = 库; }

        /// <summary>
        /// A print app (any app but punch) is a print client: "app,corp,name,computer,printer|printer".
        /// </summary>
        public override async Task OnConnectedAsync()
        {
            var a = (Context.GetHttpContext()?.Request.Query["clientid"].ToString() ?? "").Split(',');
            var c = new ClientModel
            {
                connectid = Context.ConnectionId,
                ip = Context.GetHttpContext()?.Connection.RemoteIpAddress?.ToString(),
                app = a[0],
                // A company the server does not keep is served as the guest company (as in 方法.公司).
                corp = a.Length > 1 && 库.公司.ContainsKey(a[1]) ? a[1] : 数据.游客,
                name = a.Length > 2 ? a[2] : "",
                computer = a.Length > 3 ? a[3] : "",
                printers = a.Length > 4 && a[0] != "punch" ? a[4].Split('|') : new string[0],
            };
            连接[c.connectid] = c;
            await Groups.AddToGroupAsync(c.connectid, c.corp);
            if (c.app == "punch")
                await Clients.Caller.SendAsync("clients", 连接.Values.Where(p => p.corp == c.corp && p.app != "punch").ToArray());
            else
                await Clients.OthersInGroup(c.corp).SendAsync("打印机连接", c);
        }

        public override async Task OnDisconnectedAsync(Exception exception)
        {
            if (连接.TryRemove(Context.ConnectionId, out var c) && c.app != "punch")
                await Clients.Group(c.corp).SendAsync("打印机断开", c.connectid);
        }

        /// <summary>
        /// From 个人中心: the phone binds to the company of the scanned QR as the user in 手机号, and
        /// the admin connection in 移动设备 hears 关联公司; with no admin (unbind) it goes back to the
        /// guest company.
        /// </summary>
        public void 关联公司(设备Model d)
        {
            if (string.IsNullOrEmpty(d.移动设备))
            {
                库.解绑(d.uuid);
                return;
            }
            库.通知(d.移动设备, 库.绑定(d.uuid, d.公司编号, d.手机号), d.姓名);
        }
    }
}
