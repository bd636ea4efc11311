/*
 * Builds the mobile menu entries and handles taps on them. On first initialization, if the shared
 * list g.gdata.treedatao is empty, it is filled with a fixed set of entries. Those entries are
 * also copied into g.gdata.treedata, keyed by nodeId, when that collection is empty too. A tap
 * records the entry's text in g.me and asks g.me.render to show the page for the entry's nodeId.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Timers;

namespace punch.Razor.Shared
{
    public partial class 手机菜单:IAsyncDisposable
    {
        [Inject]
        private ServerData server { get; set; }
        [Inject]
        private grClient g { get; set; }

        /// <summary>
        /// Alias for the shared list rather than a copy, so the adds below change g.gdata.treedatao
        /// itself.
        /// </summary>
        private List<TreeData> treedata => g.gdata.treedatao;

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Seeding only an empty list keeps repeated initializations from adding the same
            // entries twice.
            if (treedata.Count == 0)
            {
                treedata.Add(new TreeData() { nodeId = "原料.原料入库", nodeText = "原料入库", iconCss = "fa-support", pid = "03", url = "delivery/printlabel" });
                treedata.Add(new TreeData() { nodeId = "辅料.辅料入库", nodeText = "辅料入库", iconCss = "fa-cogs", pid = "03", url = "delivery/printlabel" });
                treedata.Add(new TreeData() { nodeId = "加工.产品入库", nodeText = "产品入库", iconCss = "fa-sign-in", pid = "03", url = "delivery/printlabel" });
                // Kept with visible false, so it is still copied into the keyed g.gdata.treedata
                // below.
                treedata.Add(new TreeData() { visible = false, nodeId = "M.PlanFinish", nodeText = "产品入库-作业", iconCss = "fa-sign-in", pid = "03", url = "delivery/printlabel" });
                treedata.Add(new TreeData() { nodeId = "加工.全检线入库", nodeText = "全检线入库", iconCss = "fa-legal", pid = "03", url = "delivery/printlabel" });
                treedata.Add(new TreeData() { nodeId = "加工.加工出入库", nodeText = "外加工", iconCss = "fa-sign-out", pid = "03", url = "delivery/printlabel" });
                treedata.Add(new TreeData() { nodeId = "M.出库备货", nodeText = "出库确认", iconCss = "fa-truck", pid = "03", url = "delivery/printlabel" });
                treedata.Add(new TreeData() { nodeId = "设置.工序查看", nodeText = "工序查看", iconCss = "fa-snowflake-o", pid = "03", url = "delivery/printlabel" });
                treedata.Add(new TreeData() { nodeId = "M.个人中心", nodeText = "个人中心", iconCss = "fa-user-circle-o", pid = "03", url = "delivery/printlabel" });
                treedata.Add(new TreeData() { nodeId = "M.打印机设置", nodeText = "打印机设置", iconCss = "fa-print", pid = "03", url = "delivery/printlabel" });
                // The keyed copy is filled only when empty, and TryAdd skips any nodeId already
                // present instead of throwing.
                if (g.gdata.treedata.Count == 0)
                {
                    foreach (var item in treedata)
                    {
                        g.gdata.treedata.TryAdd(item.nodeId, item);
                    }
                }
            }
        }
        private async Task itemclicked(TreeData m)
        {
            // Sets the loading flag and leaves the home view before the render callback runs;
            // render is null-conditional, so with no handler attached a tap only updates these
            // fields.
            g.me.loading = true;
            g.me.IsHome = false;
            g.me.NavName = m.nodeText;
            g.me.render?.Invoke(m.nodeId);
            await Task.CompletedTask;
        }
        /// <summary>
        /// Holds nothing to release and completes at once.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            await Task.CompletedTask;
        }
    }
}
