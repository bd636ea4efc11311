// Stands in for the punch backend (not in the repo): POST punch/dbput. Each public method of the
// partial class 方法 answers the server method of its name; the table groups add theirs in their
// own files (方法.登录.cs, 方法.表.cs, ...).
using System.Reflection;
using System.Text.Json;
using punch.ClassLib;

namespace punch.Server
{
    public partial class 方法
    {
        /// <summary>
        /// The caller, from the header "id: UserId, CorpId".
        /// </summary>
        internal string UserId, CorpId;
        /// <summary>
        /// gRequest.Data: the JSON of the argument ("\"\"" when none was given).
        /// </summary>
        internal string Data;
        internal 数据 库;

        /// <summary>
        /// The caller's company; one the server does not keep is served as the guest company.
        /// </summary>
        internal 公司数据 公司 => 库.公司.TryGetValue(CorpId, out var c) ? c : 库.公司[数据.游客];

        internal T 参数<T>()
        {
            var e = 参数();
            if (e.ValueKind == JsonValueKind.String && e.GetString() == "" && typeof(T) != typeof(string)) return default;
            return e.Deserialize<T>(数据.jo);
        }

        internal JsonElement 参数() => JsonDocument.Parse(Data).RootElement;

        /// <summary>
        /// The first of the named properties the argument has, as text ("" if none).
        /// </summary>
        internal string 参数(params string[] names)
        {
            var e = 参数();
            foreach (var n in names)
                if (e.ValueKind == JsonValueKind.Object && e.TryGetProperty(n, out var v)) return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
            return "";
        }

        internal int 更新(object m) => 库.更新(公司, m);
        internal int 删除<T>(string key) => 库.删除(公司, typeof(T), key);
        internal void 推送(string kind, object m) => 库.推送(公司.编号, kind, m);
        internal void 保存() => 库.保存();

        /// <summary>
        /// The method of this name; null when the server has none.
        /// </summary>
        public static MethodInfo 查找(string name) => typeof(方法).GetMethod(name ?? "", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);

        /// <summary>
        /// Runs the method and gives its result (awaited when it is a Task).
        /// </summary>
        public async Task<object> 运行(MethodInfo m)
        {
            var r = m.Invoke(this, null);
            if (r is Task t)
            {
                await t;
                r = m.ReturnType.IsGenericType ? t.GetType().GetProperty("Result").GetValue(t) : null;
            }
            return r;
        }
    }
}
