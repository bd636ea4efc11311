/*
 * Builds the sidebar's navigation tree and turns clicks on it into either a group toggle or a
 * callback to the parent. OnInitialized fills treedata once, as top-level groups holding leaf
 * entries. It appends extra entries when the role, UserId or CorpId in g.me match hard-coded
 * values. NodeClicked then reads and changes the same list: it moves the selected flag among the
 * groups' children and raises OnNodeClicked with the clicked leaf. A click on a group only flips
 * its expanded flag.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json.Linq;
using punch.ClassLib;
using punch.Data;
using System.Text.Encodings.Web;

namespace punch.Razor.Shared;
public partial class Sidebar : ComponentBase
{
    /// <summary>
    /// Raised by NodeClicked with the clicked leaf only; clicks on a group never reach the parent.
    /// </summary>
    [Parameter]
    public EventCallback<TreeData> OnNodeClicked { get; set; }
    [Parameter]
    public bool Opened { get; set; } = true;
    /// <summary>
    /// OnInitialized reads g.me.role, UserId and CorpId with no null checks, so g.me has to be
    /// populated before this component initializes or the first access throws.
    /// </summary>
    [Inject]
    grClient g { get; set; }
    /// <summary>
    /// Built once per component instance, so a later change to g.me adds or removes nothing until
    /// the component is created again. Top-level items are the groups id0 to id4 plus, for one
    /// user, a leaf appended at the end.
    /// </summary>
    List<TreeData> treedata = new List<TreeData>();
    protected override void OnInitialized()
    {
        // i always holds the index of the group just appended, so treedata[i] addresses it. Each
        // group is added right after i++, which keeps i equal to treedata.Count - 1. Inserting or
        // removing a group without adjusting i would attach children to the wrong group or throw.
        int i = 0;
        // Groups get an empty child list up front because the Add calls that follow write into it,
        // and expanded = true makes them start open.
        treedata.Add(new TreeData()
        {
            nodeId = $"id{i}",
            child = new List<TreeData>(),
            nodeText = "计划",
            iconCss = "icon-docs icon",
            expanded = true
        });
        // Leaf nodeIds are what NodeClicked compares to set selection, so they must stay distinct:
        // a duplicate id would leave both entries selected.
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "订单.客户订单",
            nodeText = "客户订单",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "计划.库存订单",
            nodeText = "库存订单",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        // Entries given only nodeId and nodeText keep TreeData's defaults for iconCss, pid and
        // url.
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "Plan.PlanEfficiency",
            nodeText = "排产",
        });
        i++;
        treedata.Add(new TreeData()
        {
            nodeId = $"id{i}",
            child = new List<TreeData>(),
            nodeText = "生产",
            iconCss = "icon-docs icon",
            expanded = true
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "原料.采购测算",
            nodeText = "采购测算",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "原料.原料入库",
            nodeText = "原料入库",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "原料.原料查询",
            nodeText = "原料查询",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "辅料.辅料入库",
            nodeText = "辅料入库",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "退货.退货入库",
            nodeText = "退货入库",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "加工.加工出入库",
            nodeText = "加工出入库",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "加工.产品入库",
            nodeText = "产品入库",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "加工.全检线入库",
            nodeText = "全检线入库",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "加工.产品移库",
            nodeText = "产品移库",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        i++;
        treedata.Add(new TreeData()
        {
            nodeId = $"id{i}",
            child = new List<TreeData>(),
            nodeText = "出库",
            iconCss = "icon-docs icon",
            expanded = true
        });
        // i is 2 here; this group's entries use pid "03" and url delivery/printlabel instead of
        // the codeconfig/mylabel pair most other entries use.
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "出库.出库单",
            nodeText = "出库单",
            iconCss = "icon-circle-thin icon",
            pid = "03",
            url = "delivery/printlabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "出库.出库确认",
            nodeText = "出库确认",
            iconCss = "icon-circle-thin icon",
            pid = "03",
            url = "delivery/printlabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "出库.出库容器",
            nodeText = "出库容器",
            iconCss = "icon-circle-thin icon",
            pid = "03",
            url = "delivery/printlabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "出库.出库二维码",
            nodeText = "出库二维码",
            iconCss = "icon-circle-thin icon",
            pid = "03",
            url = "delivery/printlabel"
        });
        i++;
        // This group uses the leaf icon class rather than the icon-docs icon of the groups before
        // it.
        treedata.Add(new TreeData()
        {
            nodeId = $"id{i}",
            child = new List<TreeData>(),
            nodeText = "查询统计",
            iconCss = "icon-circle-thin icon",
            expanded = true
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "查询统计.生产日报",
            nodeText = "生产日报",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "查询统计.完工查询",
            nodeText = "完工查询",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "查询统计.库存统计",
            nodeText = "库存统计",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        i++;
        // i reaches 4, its final value; every remaining child Add in this method, the conditional
        // ones included, targets this group.
        treedata.Add(new TreeData()
        {
            nodeId = $"id{i}",
            child = new List<TreeData>(),
            nodeText = "设置",
            iconCss = "icon-chrome icon",
            expanded = true
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "设置.工序查看",
            nodeText = "工序查看",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "设置.机台设置",
            nodeText = "机台设置",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "设置.用户设置",
            nodeText = "用户设置"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "设置.库线设置",
            nodeText = "库线设置",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "设置.工程设置",
            nodeText = "工程设置",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/productkindset"
        });
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "设置.部件设置",
            nodeText = "部件设置",
            iconCss = "icon-circle-thin icon",
            pid = "06",
            url = "codeconfig/mylabel"
        });
        // Both conditions must hold: role equal to "系统" and UserId equal to one of two fixed ids.
        // These Adds run before the next unconditional one, so the extra entries appear above
        // "分析修复".
        if (g.me.role == "系统")
        {
            if (g.me.UserId == "xy" || g.me.UserId == "zz")
            {
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "CodeConfig.PrinterSet",
                    nodeText = "打印机设置"
                });
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "CodeConfig.StockReset",
                    nodeText = "库存初始化",
                    iconCss = "icon-circle-thin icon",
                    pid = "06",
                    url = "codeconfig/mylabel"
                });
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "CodeConfig.AuxSet",
                    nodeText = "辅料库初始化",
                    iconCss = "icon-circle-thin icon",
                    pid = "06",
                    url = "codeconfig/mylabel"
                });
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "CodeConfig.StockImport",
                    nodeText = "库存导入",
                    iconCss = "icon-circle-thin icon",
                    pid = "06",
                    url = "codeconfig/mylabel"
                });
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "CodeConfig.BoxSet",
                    nodeText = "容纳箱设置",
                    iconCss = "icon-circle-thin icon",
                    pid = "06",
                    url = "codeconfig/mylabel"
                });
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "CodeConfig.CheckData",
                    nodeText = "数据检查",
                    iconCss = "icon-circle-thin icon",
                    pid = "06",
                    url = "codeconfig/mylabel"
                });
            }
        }
        // pid is built from i rather than fixed; with i at 4 it evaluates to "n4".
        treedata[i].child.Add(new TreeData()
        {
            nodeId = "设置.分析测试",
            nodeText = "分析修复",
            iconCss = "icon-circle-thin icon",
            pid = $"n{i}",
            url = "codeconfig/mylabel"
        });
        // Runs only for one hard-coded CorpId together with one fixed UserId. Both are exact
        // string comparisons, so any difference in case or whitespace skips the block.
        if (g.me.CorpId == "hy")
        {
            if (g.me.UserId == "zz")
            {
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "Plan.DevModelInfo",
                    nodeText = "开发新品基本信息"
                });
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "Statist.ProcIO",
                    nodeText = "库存变化",
                    iconCss = "icon-circle-thin icon",
                    pid = "06",
                    url = "codeconfig/mylabel"
                });
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "CodeConfig.ReportSet",
                    nodeText = "报表设置",
                    iconCss = "icon-circle-thin icon",
                    pid = "06",
                    url = "codeconfig/mylabel"
                });
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "CodeConfig.ReportTest",
                    nodeText = "报表测试",
                    iconCss = "icon-circle-thin icon",
                    pid = "06",
                    url = "codeconfig/mylabel"
                });
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "M.IndexMenuText",
                    nodeText = "手机测试",
                    iconCss = "icon-circle-thin icon",
                    pid = "06",
                    url = "codeconfig/mylabel"
                });
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "Statist.StockAd",
                    nodeText = "期初调整",
                    iconCss = "icon-circle-thin icon",
                    pid = "06",
                    url = "codeconfig/mylabel"
                });
                treedata[i].child.Add(new TreeData()
                {
                    nodeId = "Statist.StockAd1",
                    nodeText = "期初大港待打磨",
                    iconCss = "icon-circle-thin icon",
                    pid = "06",
                    url = "codeconfig/mylabel"
                });
                // Added to treedata itself rather than to a group, so it becomes a top-level leaf
                // at index 5, after the five groups, with no child list.
                treedata.Add(new TreeData()
                {
                    nodeId = "M.MyInfo",
                    nodeText = "个人中心",
                    iconCss = "icon-circle-thin icon",
                });
            }
        }
        // ComponentBase's OnInitialized is empty, so calling it after the tree is built changes
        // nothing.
        base.OnInitialized();
    }

    /// <summary>
    /// A leaf is selected and forwarded to the parent; a group is only toggled. For a leaf, every
    /// child of every group is set selected when its nodeId equals e.nodeId and cleared otherwise.
    /// Example: clicking "出库.出库单" sets that entry's selected to true and clears the entry selected
    /// before it, in whichever group it was.
    /// </summary>
    private async Task NodeClicked(TreeData e)
    {
        if (!e.hasChild)
        {
            foreach (var item in treedata)
            {
                // Items whose hasChild is false are skipped, so only the children of groups take
                // part in selection.
                if (item.hasChild)
                {
                    foreach (var child in item.child)
                    {
                        if (child.nodeId != e.nodeId)
                        {
                            child.selected = false;
                        }
                        else
                        {
                            child.selected = true;
                        }
                    }
                }
            }
            // Awaited after the flags are set, so the parent handles the click with the selection
            // already updated.
            await OnNodeClicked.InvokeAsync(e);
        }
        else
        {
            // The flipped flag is what opens or closes the group on the next render; OnNodeClicked
            // is not raised.
            e.expanded = !e.expanded;
        }
    }
}
