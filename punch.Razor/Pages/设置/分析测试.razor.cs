/*
 * Backs a settings test page. On initialization it keeps each process from server.procs whose
 * PartIn has more than one entry. Each handler awaits putAsync with a fixed command name and a
 * null argument, then stores the reply in a field or shows a toast with the count. Fields start
 * empty, so they are never null before a handler runs.
 */
using Microsoft.AspNetCore.Components;
using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Pages.设置
{
    public partial class 分析测试
    {
        [Inject]
        grClient g { get; set; }

       日报统计[] 日报 = new 日报统计[0];
      
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            //提取有多个入口的工序
            foreach (var kv in g.server.procs)
            {
                // Keeps processes with two or more inputs; those with zero or one are skipped.
                if (kv.Value.PartIn.Count() > 1)
                {

                    procs.Add(kv.Value);

                }
            }

        }

        List<BomProcInfo> procs = new List<BomProcInfo>();

        string[] 合计不同部件 = new string[0];

        Dictionary<string, (DateTime, int, int)> 长期产品列表 = new Dictionary<string, (DateTime, int, int)>();

        async Task 产品库存合计对比()
        {
            string[] s = await g.putAsync<string[]>("产品库存合计对比", null);
            合计不同部件 = s;
        }
        
        async Task 期初纠正()
        {
            日报统计[] s = await g.putAsync<日报统计[]>("期初纠正", null);
            日报 = s;
        }
         
        async Task 纠正原料重量()
        {
            int n=  await g.putAsync<int>("纠正原料重量", null);
            g.toast.Information( $"更新{n}条记录");
 
        }

        async Task 长期产品()
        {
            Dictionary<string, byte[]> dic = await g.putAsync<Dictionary<string, byte[]>>("长期产品", null);

            // Each of the three reply keys holds JSON bytes, and a missing key throws
            // KeyNotFoundException.
            var timedic = g.gdata.JsonDeserialize<Dictionary<string, DateTime>>(dic["库存时间"]);
            var out峰dic = g.gdata.JsonDeserialize<Dictionary<string, int>>(dic["出库峰值"]);
            var out月dic = g.gdata.JsonDeserialize<Dictionary<string, int>>(dic["出库月均"]);
     
            // Clearing first lets repeated calls rebuild the list instead of Add throwing on
            // duplicate keys.
            长期产品列表.Clear();
            // Products come only from the stock-time map, and a missing peak or monthly value
            // becomes 0. For example, times {A}, peaks {A:5} and monthly {} yield A with (time, 5,
            // 0).
            foreach (var kv in timedic)
            {
                int out峰 = out峰dic.ContainsKey(kv.Key)? out峰dic[kv.Key]:0;
                int out月 = out月dic.ContainsKey(kv.Key) ? out月dic[kv.Key] : 0;

                长期产品列表.Add( kv.Key,(kv.Value,out峰,out月)); 
            }

        }
     
    }
}
