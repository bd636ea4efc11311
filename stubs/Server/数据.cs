// Stands in for the punch backend (not in the repo): its data. Each company's tables of the
// punch.ClassLib models, keyed by their [Key], and the devices bound to the companies; loaded at
// start from the data file (first from the shipped seed.json) and written back on every change.
using System.Collections;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Unicode;
using Microsoft.AspNetCore.SignalR;
using punch.ClassLib;

namespace punch.Server
{
    /// <summary>
    /// One company: its name, the time its master data last changed and its tables by model name.
    /// </summary>
    public class 公司数据
    {
        public string 编号 { get; set; } = "";
        public string 名称 { get; set; } = "";
        public DateTime 最后更新时间 { get; set; } = DateTime.Now;
        public ConcurrentDictionary<string, IDictionary> 所有表 { get; } = new();

        /// <summary>
        /// The table of a model: key (as text) → record.
        /// </summary>
        public ConcurrentDictionary<string, T> 表<T>() => (ConcurrentDictionary<string, T>)取表(typeof(T));

        public IDictionary 取表(Type t) => 所有表.GetOrAdd(t.Name, _ => (IDictionary)Activator.CreateInstance(typeof(ConcurrentDictionary<,>).MakeGenericType(typeof(string), t)));
    }

    public class 数据
    {
        /// <summary>
        /// The company of a device that is bound to none (Index's default route).
        /// </summary>
        public const string 游客 = "fenvevex";

        /// <summary>
        /// The client's own naming: declared names, all of Unicode unescaped.
        /// </summary>
        public static readonly JsonSerializerOptions jo = new() { Encoder = JavaScriptEncoder.Create(UnicodeRanges.All), PropertyNamingPolicy = null, DictionaryKeyPolicy = null };

        /// <summary>
        /// The master data the clients cache, and the kind 冲压数据更新 pushes it under.
        /// </summary>
        public static readonly Dictionary<Type, string> 种类 = new()
        {
            [typeof(BomProcInfo)] = "工程",
            [typeof(BomPartModel)] = "部件",
            [typeof(LibraryModel)] = "库线",
            [typeof(UserInfo)] = "用户",
            [typeof(MachineModel)] = "机台",
            [typeof(BomTaskModel)] = "",
        };

        public ConcurrentDictionary<string, 公司数据> 公司 { get; } = new();
        /// <summary>
        /// Devices (phone id or browser punchid) → UserInfo: 浏览器 = company, WorkerId = the
        /// company user it is bound as, 隐私政策 = privacy declined.
        /// </summary>
        public ConcurrentDictionary<string, UserInfo> 设备 { get; } = new();

        readonly string 文件;
        readonly IHubContext<冲压Hub> hub;
        readonly object 锁 = new();

        public 数据(string 文件, string 种子, IHubContext<冲压Hub> hub)
        {
            this.文件 = 文件;
            this.hub = hub;
            var d = JsonSerializer.Deserialize<文件内容>(File.ReadAllText(File.Exists(文件) ? 文件 : 种子), jo);
            foreach (var u in d.设备) 设备[u.UserId] = u;
            foreach (var c in d.公司)
            {
                var g = new 公司数据 { 编号 = c.编号, 名称 = c.名称, 最后更新时间 = c.最后更新时间 };
                foreach (var t in c.表)
                {
                    var type = 类型(t.Key);
                    var table = g.取表(type);
                    foreach (var m in (Array)t.Value.Deserialize(type.MakeArrayType(), jo)) table[键(m)] = m;
                }
                公司[c.编号] = g;
            }
        }

        class 文件内容
        {
            public List<UserInfo> 设备 { get; set; } = new();
            public List<公司内容> 公司 { get; set; } = new();
        }
        class 公司内容
        {
            public string 编号 { get; set; }
            public string 名称 { get; set; }
            public DateTime 最后更新时间 { get; set; }
            public Dictionary<string, JsonElement> 表 { get; set; } = new();
        }

        public void 保存()
        {
            lock (锁)
            {
                var d = new
                {
                    设备 = 设备.Values.ToArray(),
                    公司 = 公司.Values.Select(c => new
                    {
                        c.编号,
                        c.名称,
                        c.最后更新时间,
                        表 = c.所有表.ToDictionary(t => t.Key, t => t.Value.Values.Cast<object>().ToArray())
                    })
                };
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(文件)));
                File.WriteAllText(文件, JsonSerializer.Serialize(d, jo));
            }
        }

        /// <summary>
        /// A model of punch.ClassLib by its class name.
        /// </summary>
        public static Type 类型(string name) => typeof(BomPartModel).Assembly.GetTypes()
            .Where(t => t.Name == name).OrderBy(t => t.Namespace != "punch.ClassLib").FirstOrDefault()
            ?? throw new Exception("无此表：" + name);

        /// <summary>
        /// The record's [Key] value as text.
        /// </summary>
        public static string 键(object m) => Convert.ToString(m.GetType().GetProperties()
            .First(p => p.IsDefined(typeof(KeyAttribute), true)).GetValue(m));

        /// <summary>
        /// Adds or replaces a record; master data moves 最后更新时间 and is pushed to the company's
        /// clients.
        /// </summary>
        public int 更新(公司数据 c, object m)
        {
            c.取表(m.GetType())[键(m)] = m;
            已变更(c, m);
            return 1;
        }

        /// <summary>
        /// Removes a record by key; master data is pushed with its removal marker.
        /// </summary>
        public int 删除(公司数据 c, Type t, string key)
        {
            var table = c.取表(t);
            var m = table[key];
            if (m == null) return 0;
            table.Remove(key);
            switch (m)
            {
                case BomProcInfo p: p.Expand = true; break;
                case BomPartModel p: p.Expand = true; break;
                case LibraryModel p: p.X = 0; break;
                case UserInfo p: p.公司名称 = "删除"; break;
                case MachineModel p: p.Status = "删除"; break;
            }
            已变更(c, m);
            return 1;
        }

        void 已变更(公司数据 c, object m)
        {
            if (种类.TryGetValue(m.GetType(), out var kind))
            {
                c.最后更新时间 = DateTime.Now;
                if (kind != "") 推送(c.编号, kind, m);
            }
            保存();
        }

        /// <summary>
        /// 冲压数据更新 to every client of the company: the kind and the JSON of the data.
        /// </summary>
        public void 推送(string corp, string kind, object m) =>
            hub.Clients.Group(corp).SendAsync("冲压数据更新", kind, JsonSerializer.SerializeToUtf8Bytes(m, jo));

        /// <summary>
        /// The admin's connection that showed the QR hears 关联公司 once the phone is bound.
        /// </summary>
        public void 通知(string connectionId, int c, string b) =>
            hub.Clients.Client(connectionId).SendAsync("关联公司", c, b);

        /// <summary>
        /// Binds a device to a company as one of its users; an unknown company or user binds
        /// nothing (0).
        /// </summary>
        public int 绑定(string uuid, string corp, string userId)
        {
            if (!公司.TryGetValue(corp ?? "", out var c) || !c.表<UserInfo>().TryGetValue(userId ?? "", out var u)) return 0;
            解绑(uuid);
            设备[uuid] = new UserInfo { UserId = uuid, UserName = u.UserName, 浏览器 = c.编号, 公司名称 = c.名称, WorkerId = u.UserId, 角色 = u.角色, 首次登录 = false };
            u.DevieId = uuid;
            return 更新(c, u);
        }

        /// <summary>
        /// The device goes back to the guest company.
        /// </summary>
        public int 解绑(string uuid)
        {
            if (!设备.TryRemove(uuid, out var d)) return 0;
            if (公司.TryGetValue(d.浏览器, out var c) && c.表<UserInfo>().TryGetValue(d.WorkerId, out var u) && u.DevieId == uuid)
            {
                u.DevieId = "";
                更新(c, u);
            }
            保存();
            return 1;
        }
    }
}
