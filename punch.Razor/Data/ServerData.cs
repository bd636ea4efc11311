/*
 * Keeps an in-memory copy of shared reference data (parts, libraries, processes, BOM tasks,
 * machines, users, print clients) in concurrent dictionaries. 设置回调 opens the SignalR connection
 * once and registers handlers that apply pushed inserts, updates and deletions to those
 * dictionaries, then notify the UI through GlobalData callbacks. 初始化数据 and 初始化不压缩数据 bulk-load the
 * same dictionaries from the server, reusing a copy kept in browser local storage unless the
 * server reports a newer change time. Both call 设置回调 first when no connection exists, and both
 * finish by rebuilding the lookup arrays from parts.
 */
#nullable disable
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using punch.ClassLib;
using punch.ClassLib.Helper;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace punch.Data
{
    public class ServerData
    {
        /// <summary>
        /// Shared GlobalData; its h member owns the SignalR connection and JSON helpers, and its
        /// callbacks (冲压数据更新, UpdateUI, ProcError) carry changes and errors out to the UI.
        /// </summary>
        GlobalData g;
        /// <summary>
        /// Set from the first comma-separated part of the id passed to 设置回调.
        /// </summary>
        string app = "";
        string corp = "";
        public PlanTaskModel selectedtask;
        public FinishModel finish;
        /// <summary>
        /// Maps a line name to its list of defect labels; filled once in the constructor.
        /// </summary>
        public ConcurrentDictionary<string, string[]> 不良类型 = new();
        /// <summary>
        /// Union of every list in 不良类型 with duplicates removed and sorted, so a label such as 生锈
        /// that appears under both 手动线 and 全检线 is listed once.
        /// </summary>
        public string[] all不良类型 = new string[] { };
        public ServerData(GlobalData g)
        {
            this.g = g;

            不良类型.TryAdd("手动线", new string[] { "压伤", "拉伤", "磕划伤", "暗裂", "垫料", "错位", "毛刺", "开裂", "变形", "成型不良", "调试品", "孔不居中", "孔偏", "生锈", "漏工程", "字印不良", "缺料", "其他" });
            不良类型.TryAdd("焊接线", new string[] { "不通丝", "漏焊", "偏焊", "焊渣", "异种焊", "顶出力不足", "爆焊", "其他" });
            不良类型.TryAdd("组装线", new string[] { "作动力不良", "铆接不良" });
            不良类型.TryAdd("攻牙线", new string[] { "上捡具偏心销干涉", "上检具孔干涉" });
            不良类型.TryAdd("全检线", new string[] { "生锈", "磕划伤", "压伤", "变形", "开裂", "暗裂", "成型不良", "漏工程", "错位", "字印不良", "毛刺" });
            var l = new List<string>();
            foreach (var item in 不良类型.Values) l.AddRange(item);
            all不良类型 = l.Distinct().OrderBy(p => p).ToArray();
        }

        public ConcurrentDictionary<string, BomPartModel> parts { get; set; } = new();
        /// <summary>
        /// These four arrays are rebuilt only at the end of the init methods from parts; the push
        /// handlers in 设置回调 change parts without refreshing them.
        /// </summary>
        public string[] partnames = new string[] { };
        public string[] carkind = new string[] { };
        public string[] LibraryName = new string[] { };
        public string[] customers = new string[] { };
        public ConcurrentDictionary<string, LibraryModel> libs { get; set; } = new();
        public ConcurrentDictionary<string, BomProcInfo> procs { get; set; } = new();
        public ConcurrentDictionary<string, BomTaskModel> bomtask { get; set; } = new();
        public ConcurrentDictionary<int, MachineModel> machines { get; set; } = new();
        public ConcurrentDictionary<string, UserInfo> users { get; set; } = new();
        public ConcurrentDictionary<string, BoxModel> boxe { get; set; } = new();
        public Dictionary<DateTime, RequestLotNoClass> RequestLotNo = new();
        /// <summary>
        /// The id is comma-separated and needs at least two parts, or indexing a[1] throws; the
        /// whole string is handed to setsignalr. Everything is skipped when a connection already
        /// exists, so handlers are never registered twice.
        /// </summary>
        public async Task 设置回调(string id)
        {
            if (g.h.connection == null)
            {
                var a = id.Split(',');
                app = a[0];
                corp = a[1];
                g.h.setsignalr(id);
                // Forwards the integer and text as one comma-joined string, for example 5 and "X"
                // become "关联公司,5,X".
                g.h.connection.On<int, string>("关联公司", (c, b) =>
                {
                    g.h.回调?.Invoke("关联公司", $"关联公司,{c},{b}");
                });
                // k names the kind of record and d holds its JSON bytes; a kind not matched by any
                // case is silently ignored.
                g.h.connection.On<string, byte[]>("冲压数据更新", (k, d) =>
                {
                    switch (k)
                    {
                        case "工程":
                            {
                                var m = g.h.JsonDeserialize<BomProcInfo>(d);
                                // A process record with Expand set is treated as a deletion;
                                // otherwise the pushed object replaces any stored one with the
                                // same ProcId wholesale.
                                if (m.Expand)
                                    procs.TryRemove(m.ProcId, out _);
                                else procs.AddOrUpdate(m.ProcId, m, (c, v) => { return m; });

                                g.冲压数据更新?.Invoke($"{k}：{m.LineKind}");
                            }
                            break;
                        case "部件":
                            {
                                var m = g.h.JsonDeserialize<BomPartModel>(d);
                                if (m.Expand)
                                    parts.TryRemove(m.ProcPartId, out _);
                                else parts.AddOrUpdate(m.ProcPartId, m, (c, v) => { return m; });
                                g.冲压数据更新?.Invoke($"{k}：{m.ProductKind}");
                            }
                            break;
                        case "库线":
                            {
                                var m = g.h.JsonDeserialize<LibraryModel>(d);
                                // For libraries a deletion is signalled by X being 0 rather than a
                                // flag.
                                if (m.X == 0)
                                    libs.TryRemove(m.Library, out _);
                                else libs.AddOrUpdate(m.Library, m, (c, v) => { return m; });
                                g.冲压数据更新?.Invoke($"{k}：{m.Library}");
                            }
                            break;
                        // Only upserts the received libraries and never removes any; the
                        // notification reports how many arrived.
                        case "库线排序":
                            {
                                var m = g.h.JsonDeserialize<LibraryModel[]>(d);
                                foreach (var item in m)
                                {
                                    libs.AddOrUpdate(item.Library, item, (c, v) => { return item; });
                                }
                                g.冲压数据更新?.Invoke($"{k}：{m.Length}");
                            }
                            break;
                        case "用户":
                            {
                                var m = g.h.JsonDeserialize<UserInfo>(d);
                                // Users and machines are deleted when a text field holds the
                                // marker 删除 instead of a real value.
                                if (m.公司名称 == "删除")
                                {
                                    users.TryRemove(m.UserId, out _);
                                }
                                else users.AddOrUpdate(m.UserId, m, (c, v) => m);
                                g.冲压数据更新?.Invoke($"{k}：{m.UserName}");
                            }
                            break;
                        case "机台":
                            {
                                var m = g.h.JsonDeserialize<MachineModel>(d);
                                if (m.Status == "删除")
                                {
                                    machines.TryRemove(m.MachineId, out _);
                                }
                                else machines.AddOrUpdate(m.MachineId, m, (z, v) => m);
                                g.冲压数据更新?.Invoke($"{k}：{m.FullName}");
                            }
                            break;
                    }
                });
                // Receives a batch of print clients; each is upserted by connection id and the UI
                // is refreshed once per client, but clients missing from the batch are kept.
                g.h.connection.On<ClientModel[]>("clients", c =>
                {
                    foreach (var m in c)
                    {
                        g.printclients.AddOrUpdate(m.connectid, m, (k, v) => m);
                        g.UpdateUI(m.corp.Trim(), "printer");
                    }
                });
                g.h.connection.On<ClientModel>("打印机连接", e =>
                {
                    g.printclients.AddOrUpdate(e.connectid, e, (k, v) => e);
                    g.UpdateUI(e.corp, "printer");
                });
                // The payload is a connection id; the UI is refreshed only when that client was
                // actually known.
                g.h.connection.On<string>("打印机断开", e =>
                {
                    if (g.printclients.TryRemove(e, out var cc))
                    {
                        g.UpdateUI(cc.corp, "printer");
                    }

                });
                // Handlers are registered before starting so messages sent right after connecting
                // are not missed.
                await g.h.connection.StartAsync();
            }
        }
        /// <summary>
        /// Parts are always downloaded fresh as a gzip string, while the other sets come from a
        /// local-storage copy under CorpId+"libs" that is refreshed only when needed.
        /// </summary>
        public async Task 初始化数据(grClient gr)
        {

            if (gr.gdata.h.connection == null)
            {
                // Builds the id so that app becomes "punch" and corp the user's CorpId.
                await 设置回调($"punch,{gr.me.CorpId},{gr.me.NickName},{gr.me.UserId}");
            }
            var fn = await gr.putAsync<string>("初始化部件信息", null);
            var d = gr.gdata.JsonDeserialize<BomPartModel[]>(await Compression.FromGzipAsync(fn));
            foreach (var item in d)
            {
                parts.AddOrUpdate(item.ProcPartId, item, (c, v) => { return item; });
            }

            // Cache check example: if lastget is earlier than lastchange, libchange is true and
            // the data is downloaded again; with no stored lastget it is downloaded
            // unconditionally.
            var lastchange = await gr.putAsync<DateTime>("最后更新时间", null);
            var haslastget = await gr.localStorage.ContainKeyAsync(gr.me.CorpId + "lastget");
            var libchange = false;
            if (haslastget)
            {
                var lastget = await gr.localStorage.GetItemAsync<DateTime>(gr.me.CorpId + "lastget");
                libchange = lastget < lastchange;
            }
            string dzip = "";
            // The non-short-circuit | gives the same result as || here because both operands are
            // already plain booleans.
            if (!haslastget | libchange)
            {
                dzip = await gr.putAsync<string>("初始化其他信息", null);
                await gr.localStorage.SetItemAsync(gr.me.CorpId + "libs", dzip);
                // The stored time is the client clock, later compared with the server's change
                // time, so clock skew between them can cause an extra or missed refresh.
                await gr.localStorage.SetItemAsync(gr.me.CorpId + "lastget", DateTime.Now);
            }
            else
            {
                dzip = await gr.localStorage.GetItemAsync<string>(gr.me.CorpId + "libs");
            }
            // The payload is a map from set name to JSON bytes; a missing name such as "procs"
            // throws KeyNotFoundException.
            var dd = gr.gdata.JsonDeserialize<Dictionary<string, byte[]>>(await Compression.FromGzipAsync(dzip));
            foreach (var item in gr.gdata.JsonDeserialize<LibraryModel[]>(dd["libs"]))
            {
                // Entries are merged by key, so records deleted on the server since the last load
                // stay in the dictionary.
                libs.AddOrUpdate(item.Library, item, (c, v) => item);
            }
            foreach (var item in gr.gdata.JsonDeserialize<BomProcInfo[]>(dd["procs"]))
            {
                procs.AddOrUpdate(item.ProcId, item, (c, v) => item);
            }
            foreach (var item in gr.gdata.JsonDeserialize<BomTaskModel[]>(dd["bomtask"]))
            {
                bomtask.AddOrUpdate(item.ProcPartId, item, (c, v) => item);
            }
            foreach (var item in gr.gdata.JsonDeserialize<MachineModel[]>(dd["machines"]))
            {
                machines.AddOrUpdate(item.MachineId, item, (c, v) => item);
            }
            foreach (var item in gr.gdata.JsonDeserialize<UserInfo[]>(dd["users"]))
            {
                users.AddOrUpdate(item.UserId, item, (c, v) => item);
            }
            customers = parts.Select(p => p.Value.CustomerId).Distinct().OrderBy(p => p).ToArray();
            carkind = parts.Select(p => p.Value.CarKind).Distinct().OrderBy(p => p).ToArray();
            // Unlike the other lookup arrays, library names keep their first-seen order and are
            // not sorted.
            LibraryName = parts.Select(p => p.Value.LibraryName).Distinct().ToArray();
            partnames = parts.Select(p => p.Value.PartName).Distinct().OrderBy(p => p).ToArray();
        }

        /// <summary>
        /// Same flow as 初始化数据 but the cached JSON is uncompressed and includes parts, uses separate
        /// punchlastget/punchlibs keys so the two caches do not overwrite each other, and then
        /// overlays live stock counts. Any exception is passed to g.ProcError instead of reaching
        /// the caller.
        /// </summary>
        public async Task 初始化不压缩数据(grClient gr)
        {
            try
            {
                if (gr.gdata.h.connection == null)
                {
                    await 设置回调($"punch,{gr.me.CorpId},{gr.me.NickName},{gr.me.UserId}");
                }
                var lastchange = await gr.putAsync<DateTime>("最后更新时间", null);
                var haslastget = await gr.localStorage.ContainKeyAsync(gr.me.CorpId + "punchlastget");
                var libchange = false;
                if (haslastget)
                {
                    var lastget = await gr.localStorage.GetItemAsync<DateTime>(gr.me.CorpId + "punchlastget");
                    libchange = lastget < lastchange;
                }
                string json = "";
                if (!haslastget | libchange)
                {
                    json = await gr.putAsync<string>("初始化信息", null);
                    await gr.localStorage.SetItemAsync(gr.me.CorpId + "punchlibs", json);
                    await gr.localStorage.SetItemAsync(gr.me.CorpId + "punchlastget", DateTime.Now);
                }
                else
                {
                    json = await gr.localStorage.GetItemAsync<string>(gr.me.CorpId + "punchlibs");
                }
                var dd = gr.gdata.JsonDeserialize<Dictionary<string, byte[]>>(json);
                foreach (var item in gr.gdata.JsonDeserialize<BomPartModel[]>(dd["parts"]))
                {
                    parts.AddOrUpdate(item.ProcPartId, item, (c, v) => { return item; });
                }
                foreach (var item in gr.gdata.JsonDeserialize<LibraryModel[]>(dd["libs"]))
                {
                    libs.AddOrUpdate(item.Library, item, (c, v) => item);
                }
                foreach (var item in gr.gdata.JsonDeserialize<BomProcInfo[]>(dd["procs"]))
                {
                    procs.AddOrUpdate(item.ProcId, item, (c, v) => item);
                }
                foreach (var item in gr.gdata.JsonDeserialize<BomTaskModel[]>(dd["bomtask"]))
                {
                    bomtask.AddOrUpdate(item.ProcPartId, item, (c, v) => item);
                }
                foreach (var item in gr.gdata.JsonDeserialize<MachineModel[]>(dd["machines"]))
                {
                    machines.AddOrUpdate(item.MachineId, item, (c, v) => item);
                }
                foreach (var item in gr.gdata.JsonDeserialize<UserInfo[]>(dd["users"]))
                {
                    users.AddOrUpdate(item.UserId, item, (c, v) => item);
                }
                // Returns per part id a pair [stock, quantity]; for [12.5, 3.9] Stock becomes 12.5
                // and Quantity 3, since the cast truncates. Ids not in parts are skipped, and the
                // cached part objects are changed in place.
                var cc = await gr.putAsync<Dictionary<string, double[]>>("初始化部件数量", null);
                foreach (var item in cc)
                {
                    if (parts.TryGetValue(item.Key, out var p))
                    {
                        p.Stock = item.Value[0];
                        p.Quantity = (int)item.Value[1];
                    }
                }
                customers = parts.Select(p => p.Value.CustomerId).Distinct().OrderBy(p => p).ToArray();
                carkind = parts.Select(p => p.Value.CarKind).Distinct().OrderBy(p => p).ToArray();
                LibraryName = parts.Select(p => p.Value.LibraryName).Distinct().ToArray();
                partnames = parts.Select(p => p.Value.PartName).Distinct().OrderBy(p => p).ToArray();
            }
            catch (Exception a)
            {
                // A failure partway through leaves whatever dictionaries were already filled and
                // skips rebuilding the lookup arrays.
                g.ProcError(a);
            }
        }
    }
}
