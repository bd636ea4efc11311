/*
 * Client-side gateway between the Blazor pages and the punch server. Each data call is posted to
 * one endpoint as a method name plus a JSON payload, with the user and company ids sent as
 * headers. After login through getappuser, it fills a per-company cache of parts, libraries,
 * process steps, tasks, machines and users. That cache comes from the server when the server's
 * last-change time is newer than the stored one, and otherwise from browser local storage. The
 * remaining methods read the cache to walk the process graph: finding the steps that feed or
 * consume a part, tracing parts up to their raw inputs, drawing one step as Graphviz DOT text and
 * pushing planned quantities back to earlier steps. Many methods report errors through
 * gdata.ProcError and return a default, empty or partial result rather than throw.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.JSInterop;
using Newtonsoft.Json;
using punch.ClassLib;
using punch.Data;
using punch.Razor.Shared;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using System.Threading.Tasks;
using YKPrintService.Service;

namespace punch.Data
{
    /// <summary>
    /// Shared state lives in me, which holds the ids, the loading flag and the company. Cached data
    /// is reached through server. progress is the only property here that raises PropertyChanged.
    /// </summary>
    public class grClient:INotifyPropertyChanged,IAsyncDisposable
    {
        private readonly HttpClient client;
        public readonly IJSRuntime js;
        public readonly MyToast toast;
        public readonly IProcDB iprocdb;
        public ILocalStorageService localStorage { get; set; }
        public GlobalData gdata { get; set; }
        /// <summary>
        /// The cache for the current company is looked up in gdata.serverdata by me.CorpId, so it
        /// depends on CorpId having been set, which getappuser does.
        /// </summary>
        public ServerData server
        {
            get
            {
                return gdata.serverdata[me.CorpId];
            }
        }
        
        public event PropertyChangedEventHandler? PropertyChanged;

        public void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private float _progress = 0;
        public string path { get; set; } = "";
        public grClient(IServiceProvider service,GlobalData gdata, ILocalStorageService localStorage,punch.Data.myInfo me, IJSRuntime js, MyToast toast)
        {
            // The HttpClient is resolved from the service provider; the relative path punch/dbput
            // in putAsync is resolved against this client's base address.
            client = service.GetService(typeof(HttpClient)) as HttpClient;
            this.gdata= gdata;
            this.localStorage = localStorage;
            this.js = js;
            this.me = me;
            this.toast = toast;
        }
        public float progress
        {
            get { return _progress; }
            // Every set notifies listeners, even when the value is unchanged; resetpart sets it
            // back to 0 after a load from local storage.
            set { _progress = value; RaisePropertyChanged("progress"); }
        }

        public async ValueTask<T> putAsync<T>(string method, object? data = null)
        {
            try
            {
                // loading stays true while the request runs and is cleared both after success and
                // after a caught error.
                me.loading = true;

                // Both ids are required before any request is sent, except the company id for
                // getappuser, which is the call that obtains it.
                if (string.IsNullOrEmpty(me.UserId))
                {
                    throw new Exception("设备编号不能空");
                }
                if (string.IsNullOrEmpty(me.CorpId) && method != "getappuser")
                {
                    throw new Exception("公司编号不能空");
                }
                // The payload is serialized on its own and stored as a string in gRequest.Data,
                // then the whole request is serialized again, so the data reaches the server as
                // JSON inside JSON. A null payload is sent as the JSON of an empty string.
                string dt = gdata.JsonSerialize(data == null ? "" : data);
                gRequest re = new gRequest { Method = method, Data = dt};
                var content = new ByteArrayContent(gdata.JsonSerializeByte(re));
                // Headers are set on the client itself rather than on the request, so they are
                // cleared and re-added on every call. Both ids go under the same header name, the
                // user id first.
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Add("id", me.UserId);
                client.DefaultRequestHeaders.Add("id", me.CorpId);
                content.Headers.ContentType = new MediaTypeWithQualityHeaderValue("application/json");
                HttpResponseMessage response = await client.PostAsync("punch/dbput",content);
                // The reply body is deserialized straight to T. Any exception in this sequence,
                // including the two id checks above, lands in the catch below.
                var by = await response.Content.ReadAsByteArrayAsync();
                var r = gdata.JsonDeserialize<T>(by);
                me.loading= false;
                return r;
            }
            catch (Exception e)
            {
                // Errors are not rethrown: the caller gets default(T), which is null for reference
                // types, and must test for it as getappuser does.
                gdata.ProcError(e);
            }
            me.loading = false;
            return default;
        }
        /// <summary>
        /// putAsync, waited for. It runs off the caller's context, so the wait never holds up the
        /// reply it waits for.
        /// </summary>
        public T put<T>(string method, object? data = null)
        {
            return Task.Run(() => putAsync<T>(method, data).AsTask()).GetAwaiter().GetResult();
        }
        public punch.Data.myInfo me
        {
            get; set;
        }
        public void getcloudprinter()
        {
            // Loads the cloud printer list saved under the key cloudprinter; without that key, the
            // current list is left as it is.
            if (localStorage.ContainKey("cloudprinter"))
            {
                me.CloudPrinters =localStorage.GetItem<XPrinterModel[]>("cloudprinter");
            }
        }
        public async Task<bool> getappuser()
        {
            // The Brand field is built as manufacturer|manufacturer|ad. This call can run before
            // CorpId is known, which is why putAsync lets getappuser through without it.
            var user=await putAsync<punch.ClassLib.UserInfo>("getappuser", new { UserId = me.UserId, Brand = me.Manufacturer + "|" + me.Manufacturer + "|ad" });
            if (user == null)
            {
                return false;
            }
            // The returned record carries the company id in its 浏览器 field. It must be stored
            // before resetpart runs, because server is indexed by CorpId. The privacy flag is
            // stored inverted.
            me.NickName = user.UserName;
            me.CorpId = user.浏览器;
            me.CorpName = user.公司名称;
            me.首次登录=user.首次登录;
            me.隐私政策=!user.隐私政策;
            resetpart();
            return true;
        }
        private bool getserverdata()
        {
            // Each of the six tables is fetched with a blocking dbget call naming the model type,
            // then upserted by its key, so entries the server no longer returns stay in the cache.
            // When a request fails, put returns null and reading Length throws, which resetpart
            // catches.
            BomPartModel[] parts = put<BomPartModel[]>("dbget", "BomPartModel");
            for (int i = 0; i < parts.Length; i++)
            {
                BomPartModel v = parts[i];
                server.parts.AddOrUpdate(v.ProcPartId, v, (k, old) => v);
            }
            LibraryModel[] libs = put<LibraryModel[]>("dbget", "LibraryModel");
            for (int i = 0; i < libs.Length; i++)
            {
                LibraryModel v = libs[i];
                server.libs.AddOrUpdate(v.Library, v, (k, old) => v);
            }
            BomProcInfo[] procs = put<BomProcInfo[]>("dbget", "BomProcInfo");
            for (int i = 0; i < procs.Length; i++)
            {
                BomProcInfo v = procs[i];
                server.procs.AddOrUpdate(v.ProcId, v, (k, old) => v);
            }
            BomTaskModel[] bomtask = put<BomTaskModel[]>("dbget", "BomTaskModel");
            for (int i = 0; i < bomtask.Length; i++)
            {
                BomTaskModel v = bomtask[i];
                server.bomtask.AddOrUpdate(v.ProcPartId, v, (k, old) => v);
            }
            MachineModel[] machines = put<MachineModel[]>("dbget", "MachineModel");
            for (int i = 0; i < machines.Length; i++)
            {
                MachineModel v = machines[i];
                server.machines.AddOrUpdate(v.MachineId, v, (k, old) => v);
            }
            UserInfo[] users = put<UserInfo[]>("dbget", "UserInfo");
            for (int i = 0; i < users.Length; i++)
            {
                UserInfo v = users[i];
                server.users.AddOrUpdate(v.UserId, v, (k, old) => v);
            }
            // The lookup lists are rebuilt from all cached parts. Customers, car kinds and part
            // names are distinct and sorted; library names are distinct but kept in encounter
            // order.
            server.customers = server.parts.Select(p => p.Value.CustomerId).Distinct().OrderBy(p=>p).ToArray();
            server.carkind = server.parts.Select(p => p.Value.CarKind).Distinct().OrderBy(p => p).ToArray();
            server.LibraryName = server.parts.Select(p => p.Value.LibraryName).Distinct().ToArray();
            server.partnames = server.parts.Select(p => p.Value.PartName).Distinct().OrderBy(p => p).ToArray();
            return true;
        }

       

        public int refreshpart(string part)
        {
            return 1;
        }
        public bool resetpart()
        {
            var r = true;
            try
            {
                // The server's last-change time decides the source. With no stored lastget, or one
                // older than that time, everything is reloaded from the server and saved;
                // otherwise the saved copy is used.
                DateTime timelast = DateTime.Parse(put<string>("lastchange"));
                bool z = localStorage.ContainKey("lastget");
                DateTime lastget = localStorage.GetItem<DateTime>("lastget");
                if (!z || lastget < timelast)
                {
                    r = getserverdata();
                    var a1 = localStorage.SetItem("parts", server.parts);
                    var a2 = localStorage.SetItem("libs", server.libs);
                    var a3 = localStorage.SetItem("procs", server.procs);
                    var a4 = localStorage.SetItem("bomtask", server.bomtask);
                    var a5 = localStorage.SetItem("machines", server.machines);
                    var a6 = localStorage.SetItem("users", server.users);
                    var a7 = localStorage.SetItem("lastget", DateTime.Now);
                    // Save results are combined with the load result using the non-short-circuit
                    // &, so a single false anywhere makes the method return false. lastget itself
                    // is written from the local clock.
                    r &= a1 & a2 & a3 & a4 &a5& a6 & a7;
                }
                else if (server.libs.Count == 0)
                {
                    // Local data is only read when the cache is still empty, judged by the libs
                    // count, so a cache filled earlier in the session is kept. The derived lists
                    // are rebuilt here because only the dictionaries are stored.
                    server.parts = localStorage.GetItem<ConcurrentDictionary<string, BomPartModel>>("parts");
                    server.partnames = server.parts.Select(p => p.Value.PartName).Distinct().OrderBy(p => p).ToArray();
                    server.libs = localStorage.GetItem<ConcurrentDictionary<string, LibraryModel>>("libs");
                    server.LibraryName = server.parts.Select(p => p.Value.LibraryName).Distinct().ToArray();
                    server.procs = localStorage.GetItem<ConcurrentDictionary<string, BomProcInfo>>("procs");
                    server.bomtask = localStorage.GetItem<ConcurrentDictionary<string, BomTaskModel>>("bomtask");
                    server.machines = localStorage.GetItem<ConcurrentDictionary<int, MachineModel>>("machines");
                    server.users = localStorage.GetItem<ConcurrentDictionary<string, UserInfo>>("users");
                    server.customers = server.parts.Select(p => p.Value.CustomerId).Distinct().OrderBy(p => p).ToArray();
                    server.carkind = server.parts.Select(p => p.Value.CarKind).Distinct().OrderBy(p => p).ToArray();
                    server.LibraryName = server.parts.Select(p => p.Value.LibraryName).Distinct().ToArray();
                    server.partnames = server.parts.Select(p => p.Value.PartName).Distinct().OrderBy(p => p).ToArray();
                    progress = 0;
                }
            }
            catch (Exception e)
            {
                // The error is reported, and r keeps whatever value it had when the exception
                // occurred.
                gdata.ProcError(e);
            }
            return r;
        }
        public async void alert(string title, string content)
        {
            // The JavaScript function receives the content before the title. Because the method is
            // async void, the caller cannot await it or observe its errors.
            await js.InvokeVoidAsync("zz.alert", content, title);
        }
        
        /// <summary>
        /// 工程点
        /// </summary>
        /// <param name="current">是否是当前工程</param>
        public string getprocdot(BomProcInfo Proc, bool current = false, string label = "")
        {
            // Returns only DOT node and edge statements, one per line, with no graph wrapper, so
            // the caller must embed them in a digraph. A part id missing from the cache throws,
            // and the method then returns an empty string.
            string r = "";
            try
            {
                ConcurrentDictionary<string, string> parts = new ConcurrentDictionary<string, string>();
                List<string> li = new List<string>();
                // An empty label falls back to the step's LineKind. The current step is drawn as a
                // red outlined circle; any other step is drawn as a filled circle.
                label = label == "" ? Proc.LineKind : label;
                if (current)
                    li.Add($"p{Proc.ProcId}[id=p{Proc.ProcId},label={label},shape = circle,color=red,fontname=\"SimHei\"]");
                else
                    li.Add($"p{Proc.ProcId}[id=p{Proc.ProcId},style=\"filled\",label={label},shape = circle,fontname=\"SimHei\"]");
                // Auxiliary inputs become cds-shaped nodes with an edge into the step, labelled
                // name x quantity with the stock on a second line. Main inputs become boxes with
                // red edges showing customer, car kind, name, quantity and stock.
                foreach (var item in Proc.Auxiliary)
                {
                    li.Add($"id{item.Key}[label=\"{server.parts[item.Key].LibraryName}\",shape = cds,fontname=\"SimHei\"]");
                    li.Add(@$"id{item.Key} -> p{Proc.ProcId} [label=""{server.parts[item.Key].PartName} x {item.Value}{"\n"}[{server.parts[item.Key].Stock}]""" + ",fontname=\"SimHei\"]");
                }
                foreach (var item in Proc.PartIn)
                {
                    li.Add($"id{item.Key}[label=\"{server.parts[item.Key].LibraryName}\",shape = box,fontname=\"SimHei\"]");
                    BomPartModel ss = server.parts[item.Key];
                    li.Add(@$"id{item.Key} -> p{Proc.ProcId} [label=""{ss.CustomerId}-{ss.CarKind}{"\n"}{ss.PartName}*{item.Value}{"\n"}[{ss.Stock}]""" + ",color=red,fontname=\"SimHei\"]");
                }
                // Outputs become filled boxes with an edge from the step and no stock shown;
                // scraps become inverted triangles labelled only with the part name. Parts are
                // named id plus the part key and steps p plus the step id, so the same part gets
                // the same node name in every step's output.
                foreach (var item in Proc.PartOut)
                {
                    BomPartModel ss = server.parts[item.Key];
                    li.Add($"id{item.Key}[label={server.parts[item.Key].LibraryName},shape = box,style=filled,color=\".7 .3 1.0\",fontname=\"SimHei\"]");
                    li.Add(@$"p{Proc.ProcId} -> id{item.Key}  [label=""{ss.CustomerId}-{ss.CarKind}{"\n"}{ss.PartName}*{item.Value}""" + ",color=red,fontname=\"SimHei\"]");
                }
                foreach (var item in Proc.Scraps)
                {
                    li.Add($"id{item}[label={server.parts[item].LibraryName},shape = invtriangle,fontname=\"SimHei\"]");
                    li.Add(@$"p{Proc.ProcId} -> id{item} [label=""{server.parts[item].PartName}""" + ",fontname=\"SimHei\"]");
                }
                r = string.Join("\n", li.ToArray());
            }
            catch (Exception e)
            {
                gdata.ProcError(e);
            }
            return r;
        }
        public async ValueTask DisposeAsync()
        {
            await Task.CompletedTask;
        }
        public Action setmydbdata { get; set; }

        public BomProcInfo 顶级工程(BomProcInfo e)
        {
            // Follows 上级工程 upward until a step has no single parent, and returns that step; a step
            // with no parent returns itself. Example: if C is fed by B and B by A, the result is
            // A.
            BomProcInfo r = null;
            var p = 上级工程(e);
            if (p == null)
            {
                r = e;
            }
            while (p != null)
            {
                var pp = 上级工程(p);
                if (pp == null)
                {
                    r = p; break;
                }
                p = pp;
            }
            return r;
        }
        public BomProcInfo 上级工程(BomProcInfo e)
        {
            // A parent is only defined when the step has exactly one input part; steps with no
            // input or several inputs return null. The parent is the step whose outputs include
            // that input. Two such steps are reported as a duplicate-output error, and null is
            // returned.
            if (e.PartIn.Count == 1)
            {
                var li = server.procs.Values.Where(p => p.PartOut.ContainsKey(e.PartIn.First().Key)).ToArray();
                if (li.Length == 1)
                {
                    return li.First();
                }
                else if (li.Length > 1)
                {
                    gdata.ProcError(new Exception("工程有重复输出：" + e.LineKind + "|" + server.parts[e.PartIn.First().Key].ProductKind));
                }
                return null;
            }
            return null;
        }
        public BomProcInfo[] 上级多工程(BomProcInfo e)
        {
            // Unlike 上级工程, this accepts any number of inputs and returns every step that produces
            // at least one of them, which may be none.
            return server.procs.Values.Where(p => p.PartOut.Keys.Intersect(e.PartIn.Keys).Count() > 0).ToArray();
        }
        public BomProcInfo 下级工程(BomProcInfo e)
        {
            // Only the first output part is followed, and the first consuming step found wins. e
            // must have at least one output, otherwise First throws.
            var li = server.procs.Values.Where(p => p.PartIn.ContainsKey(e.PartOut.First().Key)).ToArray();
            if (li.Length > 0)
            {
                return li.First();
            }
            return null;
        }
        public BomProcInfo 终极工程(BomProcInfo e)
        {
            // Mirror of 顶级工程 going downstream through 下级工程. It ends at the last step of the chain,
            // or at e itself when nothing consumes e's output.
            BomProcInfo r = null;
            var p = 下级工程(e);
            if (p == null)
            {
                r = e;
            }
            while (p != null)
            {
                var pp = 下级工程(p);
                if (pp == null)
                {
                    r = p; break;
                }
                p = pp;
            }
            return r;
        }
        public string[] 顶级部件(string part)
        {
            return 顶级部件(new string[] { part });
        }
        public string[] 顶级部件(string[] parts)
        {
            // Example: A is made by S1 from B and C, B is made by S2 from D, and C and D have no
            // producer. Level one gives up [B,C] and stop []. Level two gives up [D] and stop [C].
            // Level three gives up [] and stop [D]. The result is [C, D].
            List<string> r = new List<string>();
            try
            {
                // A part with no producing step is its own top part.
                var level = 上级部件(parts);
                r.AddRange(level.stop);
                while (level.up.Length > 0)
                {
                    level = 上级部件(level.up);
                    if (level.stop.Length > 0)
                    {
                        r.AddRange(level.stop);
                    }
                }
            }
            catch (Exception e)
            {
                // SingleOrDefault in 上级部件 throws when two steps produce the same part. That error
                // is reported, and the parts collected so far are returned.
                gdata.ProcErrorEx(e);
            }
            return r.Distinct().ToArray();
        }
        public (string[] up, string[] stop) 上级部件(string[] parts)
        {
            List<string> up = new List<string>();
            List<string> stop = new List<string>();
            foreach (var item in parts)
            {
                // Each part is matched to its one producing step. A part that has a producer is
                // replaced in up by that step's inputs; a part with no producer goes to stop.
                // Input lists are concatenated without removing duplicates.
                var pp = server.procs.Values.SingleOrDefault(p => p.PartOut.ContainsKey(item));
                if (pp != null)
                {
                    up.AddRange(pp.PartIn.Keys.ToArray());

                }
                else
                {
                    stop.Add(item);
                }
            }
            return (up.ToArray(), stop.ToArray());
        }

        public string[] 相关工程(string part)
        {
            // Collects the steps that produce the part or any of its ancestors, then adds every
            // step that consumes one of its top parts, which is where the raw inputs enter.
            List<string> r = new List<string>();
            var pp = 相关部件(part);
            foreach (var item in pp)
            {
                foreach (var p in server.procs.Values.Where(p => p.PartOut.ContainsKey(item)).ToList())
                {
                    r.Add(p.ProcId);
                }
            }
            pp = 顶级部件(new string[] { part });
            foreach (var item in pp)
            {
                r.AddRange(server.procs.Values.Where(p => p.PartIn.ContainsKey(item)).Select(p => p.ProcId).ToArray());
            }
            return r.Distinct().ToArray();
        }
        public string[] 相关部件(string part)
        {
            List<string> r = new List<string>();
            // Returns the part together with all its ancestors at every level, both intermediate
            // and raw; with the example in 顶级部件, A gives A, B, C, D. There is no catch here, so a
            // duplicate producer throws to the caller.
            r.Add(part);
            var pp = 上级部件(new string[] { part });
            r.AddRange(pp.up);
            r.AddRange(pp.stop);
            while (pp.up.Length > 0)
            {
                pp = 上级部件(pp.up);
                r.AddRange(pp.up);
                r.AddRange(pp.stop);
            }
            return r.Distinct().ToArray();
        }
        public BomTaskProc[] 填充前工程计划数量(BomTaskProc[] d, List<BomTaskProc> all)
        {
            List<BomTaskProc> p1s = new List<BomTaskProc>();
            foreach (var a in d)
            {
                // For each step a in d, every step b in all that lists a among its next steps is a
                // predecessor. Each part that b produces and a consumes sets b's plan.
                foreach (var b in all.Where(p => p.NextProc.Contains(a.ProcId)).ToArray())
                {
                    var p = server.procs[b.ProcId].PartOut;
                    var p1 = server.procs[a.ProcId].PartIn;
                    var prt = p.Keys.Intersect(p1.Keys).ToArray();
                    foreach (var item in prt)
                    {
                        // The needed amount is a's plan times a's per-unit use, divided by b's
                        // per-unit yield, minus the part's stock; b's plan only ever rises.
                        // Example: a plans 100, uses 2 per unit, b yields 1 and stock is 50,
                        // giving 100*2/1-50 = 150, so a plan of 120 becomes 150.
                        var q = a.PlanQuantity * p1[item] / p[item];
                        q -= (int)server.parts[item].Stock;
                        b.PlanQuantity = Math.Max(b.PlanQuantity, q);
                        // b is changed in place and added once per shared part, so the returned
                        // array can repeat a step.
                        p1s.Add(b);
                    }
                }
            }
            return p1s.ToArray();
        }
    }
}
