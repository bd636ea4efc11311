/*
 * Four Blazor components build purchase-estimate tables by hand with RenderTreeBuilder. Each one
 * awaits g.putAsync in OnInitializedAsync, stores the results in fields, and renders them in
 * BuildRenderTree. Every table body goes through the shared 虚拟行 helper, which wraps Virtualize,
 * and each row fragment receives one item. Most fragments then look up part details in
 * g.server.parts by a string key. Sequence numbers are constants, so the diff can match elements
 * from one render to the next.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using punch;
using punch.ClassLib;
using punch.Data;


namespace punch.Razor.Pages.原料
{
    /// <summary>
    /// Shared by every component below so that each virtualized tbody is emitted the same way.
    /// </summary>
    internal static class 采购测算表格
    {
        /// <summary>
        /// Uses sequence numbers seq to seq+3; the row fragment renders inside Virtualize, so its
        /// numbers are separate from that range. The spacers are rows, as a tbody holds only rows.
        /// Virtualize takes an ICollection&lt;T&gt;, so arrays and dictionaries (as key/value
        /// pairs) can be passed directly.
        /// </summary>
        public static void 虚拟行<T>(RenderTreeBuilder builder, int seq, ICollection<T> items, RenderFragment<T> row)
        {
            builder.OpenComponent<Virtualize<T>>(seq);
            builder.AddAttribute(seq + 1, nameof(Virtualize<T>.Items), items);
            builder.AddAttribute(seq + 2, nameof(Virtualize<T>.ChildContent), row);
            builder.AddAttribute(seq + 3, nameof(Virtualize<T>.SpacerElement), "tr");
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Renders four tables side by side in one flex row: raw-material warnings, 辅料 warnings,
    /// long-held coils and 无订单库存.
    /// </summary>
    public class 采购测算综合 : ComponentBase
    {
        [Inject]
        private grClient g { get; set; }

        /// <summary>
        /// Each field starts empty because Blazor renders once before OnInitializedAsync finishes
        /// its awaits, and that first render passes these fields to Virtualize.
        /// </summary>
        BomCoil[] 采购测算长期原料 = [];
        Dictionary<string, int> 无订单库存 = new();
        BomTaskProc[] 采购测算采购警告 = [];
        Dictionary<string, int> 辅料报警 = new();
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // The four calls run one after another, each awaited before the next starts, and the
            // component re-renders after the method completes.
            采购测算长期原料 = await g.putAsync<BomCoil[]>("采购测算长期原料", null);
            无订单库存 = await g.putAsync<Dictionary<string, int>>("无订单库存", null);
            采购测算采购警告 = await g.putAsync<BomTaskProc[]>("采购测算采购警告", null);
            // Uses the same key as 采购测算辅料, which passes "全部" where this call passes an empty
            // string.
            辅料报警 = await g.putAsync<Dictionary<string, int>>("采购测算辅料", "");
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The outer sequence numbers jump over each 虚拟行 call, because the helper consumes seq
            // through seq+3.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "flex-col");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "row");

            builder.OpenElement(4, "div");
            builder.AddAttribute(5, "class", "col");
            builder.OpenElement(6, "table");
            builder.AddAttribute(7, "class", "table table-bordered");
            builder.AddMarkupContent(8, "<thead class=\"bg-light\"><tr class=\"bg-warning\"><th colspan=\"4\">原材料库存警告</th></tr>"
                + "<tr><th>生产线</th><th>部件</th><th>数量</th><th>重量</th></tr></thead>");
            builder.OpenElement(9, "tbody");
            builder.AddAttribute(10, "class", "text-secondary");
            // The helper takes 11 through 14, so the outer numbering resumes at 32. The numbers
            // inside the fragment belong to the Virtualize child content and do not collide with
            // the outer ones.
            采购测算表格.虚拟行(builder, 11, 采购测算采购警告, m => row =>
            {
                // The part shown is the key of the first entry of m.In. Any further entries in
                // m.In are not displayed.
                var 部件号 = m.In.First().Key;
                // The part is looked up with the indexer, with no fallback. The long-held coil
                // table instead uses TryGetValue and falls back to an empty cell.
                var 部件 = g.server.parts[部件号];
                row.OpenElement(14, "tr");
                row.AddAttribute(15, "class", "text-end");
                row.OpenElement(16, "td");
                row.AddAttribute(17, "class", "text-start");
                row.AddContent(18, m.LineKind);
                row.CloseElement();
                row.OpenElement(20, "td");
                row.AddAttribute(21, "class", "text-start");
                row.AddContent(22, 部件.ProductKind);
                row.CloseElement();
                row.OpenElement(24, "td");
                row.AddAttribute(25, "class", "text-dark");
                row.AddContent(26, $"{m.PlanQuantity:N0}");
                row.CloseElement();
                row.OpenElement(28, "td");
                row.AddAttribute(29, "class", "text-danger");
                // Weight is the planned quantity times the part's Unit, rounded by N0. For
                // example, 120 × 2.5 shows "300", and a product of 1234.6 shows "1,235".
                row.AddContent(30, $"{m.PlanQuantity * 部件.Unit:N0}");
                row.CloseElement();
                // This closes the tr after its four td elements.
                row.CloseElement();
            });
            // These three closes end the tbody, the table and the col div, in that order.
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(32, "div");
            builder.AddAttribute(33, "class", "col");
            builder.OpenElement(34, "table");
            builder.AddAttribute(35, "class", "table table-bordered");
            builder.AddMarkupContent(36, "<thead class=\"bg-light\"><tr class=\"bg-warning\"><th colspan=\"2\">辅料警告</th></tr>"
                + "<tr><th>品名</th><th>数量</th></tr></thead>");
            builder.OpenElement(37, "tbody");
            builder.AddAttribute(38, "class", "text-secondary");
            // The dictionary is passed as an ICollection of key/value pairs, so m.Key is the part
            // key and m.Value is the count shown.
            采购测算表格.虚拟行(builder, 39, 辅料报警, m => row =>
            {
                var 部件 = g.server.parts[m.Key];
                row.OpenElement(42, "tr");
                row.OpenElement(43, "td");
                row.AddContent(44, 部件.ProductKind);
                row.CloseElement();
                row.OpenElement(46, "td");
                row.AddContent(47, $"{m.Value:N0}");
                row.CloseElement();
                row.CloseElement();
            });
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(49, "div");
            builder.AddAttribute(50, "class", "col");
            builder.OpenElement(51, "table");
            builder.AddAttribute(52, "class", "table  table-bordered");
            builder.AddMarkupContent(53, "<thead><tr class=\"bg-warning\"><th colspan=\"4\">长期原料（前5）</th></tr>"
                + "<tr class=\"bg-light\"><th>捆包号</th><th>入库日期</th><th>部件</th><th>重量（公斤）</th></tr></thead>");
            builder.OpenElement(54, "tbody");
            // This table's tbody adds no class, unlike the two warning tables.
            采购测算表格.虚拟行(builder, 55, 采购测算长期原料, m => row =>
            {
                row.OpenElement(58, "tr");
                row.OpenElement(59, "td");
                row.AddContent(60, m.PackNo);
                row.CloseElement();
                row.OpenElement(62, "td");
                // Custom format string with literal characters between year, month and day,
                // independent of the culture's date pattern.
                row.AddContent(63, $"{m.InTime:yyyy年MM月dd日}");
                row.CloseElement();
                row.OpenElement(65, "td");
                // The null check comes before TryGetValue, and an empty string is rendered when
                // ProcPartId is null or the part is unknown.
                row.AddContent(66, m.ProcPartId != null && g.server.parts.TryGetValue(m.ProcPartId, out var 部件) ? 部件.ProductKind : "");
                row.CloseElement();
                row.OpenElement(68, "td");
                row.AddAttribute(69, "class", "text-end");
                row.AddContent(70, $"{m.Remaining:N0}");
                row.CloseElement();
                row.CloseElement();
            });
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenElement(72, "div");
            builder.AddAttribute(73, "class", "col");
            builder.OpenElement(74, "table");
            builder.AddAttribute(75, "class", "table  table-bordered");
            builder.AddMarkupContent(76, "<thead><tr class=\"bg-warning\"><th colspan=\"2\">无订单库存（前5）</th></tr>"
                + "<tr class=\"bg-light\"><th>品号</th><th>重量（公斤）</th></tr></thead>");
            builder.OpenElement(77, "tbody");
            // Keys are rendered as the text of the first cell, and no part lookup is done for this
            // table.
            采购测算表格.虚拟行(builder, 78, 无订单库存, m => row =>
            {
                row.OpenElement(81, "tr");
                row.OpenElement(82, "td");
                row.AddContent(83, m.Key);
                row.CloseElement();
                row.OpenElement(85, "td");
                row.AddAttribute(86, "class", "text-end");
                row.AddContent(87, $"{m.Value:N0}");
                row.CloseElement();
                row.CloseElement();
            });
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();

            // These close the row div and then the outer flex-col div opened at the start.
            builder.CloseElement();
            builder.CloseElement();
        }
    }
    /// <summary>
    /// Renders a single scrollable table of 辅料 that compares each part's Stock with the count
    /// returned for that part.
    /// </summary>
    public class 采购测算辅料 : ComponentBase
    {
        [Inject]
        private grClient g { get; set; }
        Dictionary<string, int> 辅料报警 = new();

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Same key as the first component's call, but with "全部" as the argument.
            辅料报警 = await g.putAsync<Dictionary<string, int>>("采购测算辅料", "全部");
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "full flex-row h-100");
            builder.AddAttribute(2, "style", "overflow:hidden");
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "flex-col p-2");
            builder.AddAttribute(5, "style", "flex:1;overflow:hidden");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "border border-primary  overflow-auto");
            builder.OpenElement(8, "table");
            builder.AddAttribute(9, "class", "table  text-end  table-bordered");
            builder.AddMarkupContent(10, "<thead class=\"bg-light\"><tr><th class=\"text-start\">品名</th>"
                + "<th>库存</th><th>订单</th><th>剩余</th></tr></thead>");
            builder.OpenElement(11, "tbody");
            builder.AddAttribute(12, "class", "text-secondary");
            采购测算表格.虚拟行(builder, 13, 辅料报警, m => row =>
            {
                var 部件 = g.server.parts[m.Key];
                // The difference is taken as a double. For example, Stock 100 and a count of 130
                // give −30, which is shown in red.
                double 剩余 = 部件.Stock - m.Value;
                row.OpenElement(16, "tr");
                row.OpenElement(17, "td");
                row.AddAttribute(18, "class", "text-start");
                row.AddContent(19, 部件.ProductKind);
                row.CloseElement();
                row.OpenElement(21, "td");
                row.AddContent(22, $"{部件.Stock:N0}");
                row.CloseElement();
                row.OpenElement(24, "td");
                row.AddContent(25, $"{m.Value:N0}");
                row.CloseElement();
                row.OpenElement(27, "td");
                // A difference of zero or more gets an empty class attribute, so only a strictly
                // negative difference is highlighted.
                row.AddAttribute(28, "class", 剩余 < 0d ? "text-danger" : "");
                row.AddContent(29, $"{剩余:N0}");
                row.CloseElement();
                row.CloseElement();
            });
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
    /// <summary>
    /// Lists parts with their 库存时间, current stock and two outbound figures, with the oldest 库存时间
    /// first.
    /// </summary>
    public class 采购测算长期产品 : ComponentBase
    {
        [Inject]
        private grClient g { get; set; }
        /// <summary>
        /// Keyed by part key. The tuple holds the 库存时间 timestamp and the 出库峰值 and 出库月均 integers.
        /// </summary>
        Dictionary<string, (DateTime 库存时间, int 出库峰值, int 出库月均)> 长期产品列表 = new();
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // The response is a dictionary of byte arrays, and each named entry is deserialized on
            // its own below. The Dictionary indexer throws KeyNotFoundException if one of the
            // three names is absent.
            var vdata = await g.putAsync<Dictionary<string, byte[]>>("长期产品", null);
            var 库存时间 = g.gdata.JsonDeserialize<Dictionary<string, DateTime>>(vdata["库存时间"]);
            var 出库峰值 = g.gdata.JsonDeserialize<Dictionary<string, int>>(vdata["出库峰值"]);
            var 出库月均 = g.gdata.JsonDeserialize<Dictionary<string, int>>(vdata["出库月均"]);
            // Only keys present in 库存时间 produce a row. Keys that appear only in the other two maps
            // are dropped, and missing peak or average values become 0.
            foreach (var item in 库存时间)
            {
                int 峰值 = 出库峰值.ContainsKey(item.Key) ? 出库峰值[item.Key] : 0;
                int 月均 = 出库月均.ContainsKey(item.Key) ? 出库月均[item.Key] : 0;
                长期产品列表.Add(item.Key, (item.Value, 峰值, 月均));
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "full");
            builder.AddAttribute(2, "style", "overflow:auto");
            builder.OpenElement(3, "table");
            builder.AddAttribute(4, "class", "table fixhead");
            builder.AddMarkupContent(5, "<thead class=\"bg-light\"><tr><th>部件</th>"
                + "<th>库存时间(天)</th><th>库存数量</th><th>出库峰值</th><th>出库月均</th></tr></thead>");
            builder.OpenElement(6, "tbody");
            // Sorting ascending by timestamp puts the oldest 库存时间 first, which gives the largest
            // day count at the top. The list is re-sorted on every render, and ToArray provides
            // the ICollection that Virtualize needs.
            var 排序列表 = 长期产品列表.OrderBy(p => p.Value.库存时间).ToArray();
            采购测算表格.虚拟行(builder, 7, 排序列表, m => row =>
            {
                var 部件 = g.server.parts[m.Key];
                row.OpenElement(10, "tr");
                row.OpenElement(11, "td");
                row.AddContent(12, 部件.ProductKind);
                row.CloseElement();
                row.OpenElement(14, "td");
                // Days truncates toward zero. A timestamp 8 days and 10 hours before today's
                // midnight shows 8, and a timestamp later today shows 0.
                row.AddContent(15, $"{(DateTime.Today - m.Value.库存时间).Days}");
                row.CloseElement();
                row.OpenElement(17, "td");
                // Stock is written with no format string, unlike the N0 used in the other tables.
                row.AddContent(18, $"{部件.Stock}");
                row.CloseElement();
                row.OpenElement(20, "td");
                row.AddContent(21, $"{m.Value.出库峰值}");
                row.CloseElement();
                row.OpenElement(23, "td");
                row.AddContent(24, $"{m.Value.出库月均}");
                row.CloseElement();
                row.CloseElement();
            });
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
        }
    }
}
