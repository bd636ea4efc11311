// Stands in for the punch backend (not in the repo): login, device binding and the start-up data
// (server-methods.md table A).
using System.IO.Compression;
using System.Text;
using System.Text.Json;
using hyData;
using punch.ClassLib;

namespace punch.Server
{
    public partial class 方法
    {
        /// <summary>
        /// The company's user with this phone (login name) and password; the browser (移动设备) is
        /// then bound as that user. null = 无效用户或者密码.
        /// </summary>
        public UserInfoModel userlogin()
        {
            var m = 参数<UserInfoModel>();
            if (!公司.表<UserInfo>().TryGetValue(m.手机号 ?? "", out var u) || u.PassWord != m.密码) return null;
            库.绑定(string.IsNullOrEmpty(m.移动设备) ? UserId : m.移动设备, 公司.编号, u.UserId);
            return new UserInfoModel { 手机号 = u.UserId, 移动设备 = m.移动设备, 姓名 = u.UserName, 角色 = u.角色 };
        }

        /// <summary>
        /// The caller's device: its name, company (浏览器) and company name; a device bound to none
        /// is a guest of the guest company.
        /// </summary>
        public UserInfo getappuser()
        {
            if (库.设备.TryGetValue(UserId, out var d)) return d;
            var c = 库.公司[数据.游客];
            return new UserInfo { UserId = UserId, UserName = "游客", 浏览器 = c.编号, 公司名称 = c.名称 };
        }

        public UserInfo getappuserinfo()
        {
            var id = 参数<string>() ?? "";
            return 公司.表<UserInfo>().TryGetValue(id, out var u) || 库.设备.TryGetValue(id, out u) ? u : null;
        }

        /// <summary>
        /// True unless this device declined the privacy policy (deleteme).
        /// </summary>
        public bool checkprivacy() => !(库.设备.TryGetValue(UserId, out var d) && d.隐私政策);

        /// <summary>
        /// The scanned QR of 用户设置: "corp,userId,userName,adminUserId,adminConnectionId,corpName".
        /// </summary>
        public int bindcorp()
        {
            var a = (参数<string>() ?? "").Split(',');
            if (a.Length < 6) return 0;
            var r = 库.绑定(UserId, a[0], a[1]);
            库.通知(a[4], r, a[2]);
            return r;
        }

        public int unbindme() => 库.解绑(UserId);

        /// <summary>
        /// The password of the company user this device is bound as.
        /// </summary>
        public int changepwd()
        {
            if (!库.设备.TryGetValue(UserId, out var d) || !库.公司.TryGetValue(d.浏览器, out var c) || !c.表<UserInfo>().TryGetValue(d.WorkerId, out var u)) return 0;
            u.PassWord = 参数<string>() ?? "";
            return 库.更新(c, u);
        }

        /// <summary>
        /// Privacy declined: the device is unbound and kept as having declined.
        /// </summary>
        public int deleteme()
        {
            库.解绑(UserId);
            库.设备[UserId] = new UserInfo { UserId = UserId, 浏览器 = 数据.游客, 公司名称 = 库.公司[数据.游客].名称, 隐私政策 = true };
            保存();
            return 1;
        }

        /// <summary>
        /// A new company under a free code; the caller's device becomes its 系统 user.
        /// </summary>
        public int regcorp()
        {
            var m = 参数<RegcorpModel>();
            var c = new 公司数据 { 编号 = m.代码, 名称 = m.公司名称 };
            if (string.IsNullOrEmpty(m.代码) || !库.公司.TryAdd(m.代码, c)) return 0;
            c.表<UserInfo>()[UserId] = new UserInfo { UserId = UserId, UserName = getappuser().UserName, 角色 = "系统" };
            return 库.绑定(UserId, c.编号, UserId);
        }

        public DateTime 最后更新时间() => 公司.最后更新时间;

        public string lastchange() => 公司.最后更新时间.ToString("O");

        public string 初始化部件信息() => 压缩(公司.表<BomPartModel>().Values.ToArray());

        public string 初始化其他信息() => 压缩(其他信息());

        public string 初始化信息()
        {
            var d = 其他信息();
            d["parts"] = JsonSerializer.SerializeToUtf8Bytes(公司.表<BomPartModel>().Values.ToArray(), 数据.jo);
            return JsonSerializer.Serialize(d, 数据.jo);
        }

        /// <summary>
        /// ProcPartId → [Stock, Quantity].
        /// </summary>
        public Dictionary<string, double[]> 初始化部件数量() => 公司.表<BomPartModel>().Values.ToDictionary(p => p.ProcPartId, p => new[] { p.Stock, p.Quantity });

        Dictionary<string, byte[]> 其他信息() => new()
        {
            ["libs"] = JsonSerializer.SerializeToUtf8Bytes(公司.表<LibraryModel>().Values.ToArray(), 数据.jo),
            ["procs"] = JsonSerializer.SerializeToUtf8Bytes(公司.表<BomProcInfo>().Values.ToArray(), 数据.jo),
            ["bomtask"] = JsonSerializer.SerializeToUtf8Bytes(公司.表<BomTaskModel>().Values.ToArray(), 数据.jo),
            ["machines"] = JsonSerializer.SerializeToUtf8Bytes(公司.表<MachineModel>().Values.ToArray(), 数据.jo),
            ["users"] = JsonSerializer.SerializeToUtf8Bytes(公司.表<UserInfo>().Values.ToArray(), 数据.jo),
        };

        /// <summary>
        /// As Compression.FromGzipAsync reads it: base64 of the gzip of the UTF-8 JSON.
        /// </summary>
        static string 压缩(object d)
        {
            var ms = new MemoryStream();
            using (var gz = new GZipStream(ms, CompressionLevel.Optimal))
                gz.Write(JsonSerializer.SerializeToUtf8Bytes(d, 数据.jo));
            return Convert.ToBase64String(ms.ToArray());
        }
    }
}
