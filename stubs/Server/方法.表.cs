// Stands in for the punch backend (not in the repo): the generic table calls by model name
// (server-methods.md table B). The table and key come as {table, key} or {k, v}.
using System.Text.Json;

namespace punch.Server
{
    public partial class 方法
    {
        public object[] dbget() => 公司.取表(数据.类型(参数<string>())).Values.Cast<object>().ToArray();

        public object dbgetbykey()
        {
            var table = 参数("table", "k");
            return table == "" ? null : 公司.取表(数据.类型(table))[参数("key", "v")];
        }

        public int dbadd() => 写入(false);

        public int dbput() => 写入(true);

        public int dbdel()
        {
            var table = 参数("table", "k");
            return table == "" ? 0 : 库.删除(公司, 数据.类型(table), 参数("key", "v"));
        }

        /// <summary>
        /// {k: model name, v: record}: add a new key, or replace a kept one.
        /// </summary>
        int 写入(bool 已有)
        {
            var t = 数据.类型(参数("k"));
            var m = 参数().GetProperty("v").Deserialize(t, 数据.jo);
            return 公司.取表(t).Contains(数据.键(m)) == 已有 ? 更新(m) : 0;
        }
    }
}
