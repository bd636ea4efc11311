/*
 * Edits a plan task for one production line. It offers the line's machines, and lets the user
 * narrow processes by their output product kinds and pick one. It then loads coils for that
 * process's first input part, and clicking a coil adds or removes it. Setting ProcId always clears
 * the chosen coils, and reloads coils only for a new non-empty value.
 */
using BootstrapBlazor.Components;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Pages.计划;

public partial class 排产添加作业
{
    [Parameter] public PlanTaskModel 作业 { get; set; } = null!;
    [Parameter] public string 生产线 { get; set; } = null!;
    [Parameter] public EventCallback<PlanTaskModel> 回调 { get; set; }
    [Inject] grClient g { get; set; } = null!;
    /// <summary>
    /// If no machine matches the line, a single placeholder with MachineId 0 named after the line
    /// is returned, so the list is never empty.
    /// </summary>
    private MachineModel[] fmachines => g.server.machines.Values.Where(p => p.LineKind == 生产线).Count() > 0
        ? g.server.machines.Values.Where(p => p.LineKind == 生产线).ToArray()
        : new MachineModel[] {
        new MachineModel (){LineKind=生产线,MachineId=0,LineName=生产线}
        };
    private SelectedItem[] 机台列表 => fmachines.Select(p => new SelectedItem(p.MachineId.ToString(), p.LineName)).ToArray();
    private IEnumerable<int> 设置机台 { get => 作业.ResourceIds.AsEnumerable(); set => 作业.ResourceIds = value.ToArray(); }

    #region 筛选部件
    Dictionary<string, string> part2proc = new Dictionary<string, string>();
    string _筛选部件 = "";
    string 筛选部件
    {
        get => _筛选部件.Cut();
        set
        {
            _筛选部件 = value.Cut();
            // Keys are matched against the upper-cased filter, and an empty filter keeps every
            // entry.
            var dd = part2proc.Where(p => 筛选部件.Cut() == "" || p.Key.IndexOf(筛选部件.ToUpper()) >= 0)
                .OrderBy(p => p.Key).ToList();
            dd.Insert(0, new KeyValuePair<string, string>("", ""));
            fpart = dd.ToArray();
            // The blank entry sits at index 0, so a length of 2 means exactly one match. For
            // example, if only "A,B" matches, fpart is ["", "A,B"] and its process is selected.
            // Otherwise ProcId is cleared, which also empties the coils.
            ProcId = fpart.Length == 2 ? fpart.Last().Value : "";
        }
    }
    #endregion
    KeyValuePair<string, string>[] fpart = new KeyValuePair<string, string>[0];
    string ProcId
    {
        get => 作业.ProcId.Cut();
        set
        {
            bool bGet = false;
            if (value.Cut() != "" && value != 作业.ProcId) bGet = true;
            作业.ProcId = value;
            作业.coils = new BomCoil[0];
            if (bGet) 获取原料信息();
        }
    }
    BomCoil[] 可用原料 = new BomCoil[0];
    协力社[] olibs= new 协力社[0];
    bool isedit;
    void 点击原料(BomCoil e)
    {
        // Toggles by PackNo: removal drops every entry with that PackNo.
        if (作业.coils.Select(p => p.PackNo).Contains(e.PackNo)) 作业.coils = 作业.coils.Where(p => p.PackNo != e.PackNo).ToArray();
        else 作业.coils = 作业.coils.Append(e).ToArray();
        InvokeAsync(StateHasChanged);
    }

    async void 获取原料信息()
    {
        if (作业.ProcId.Cut() != "")
            if (g.server.procs.TryGetValue(作业.ProcId.Cut(), out var proc))
                if (proc.PartIn.Count > 0)
                {
                    // Only the first input part's key is used to fetch coils.
                    var l = proc.PartIn.First().Key;
                    可用原料 = await g.putAsync<BomCoil[]>("排产可用原料", l);
                    await InvokeAsync(StateHasChanged);
                }
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
        // A task that already has a process counts as an edit, and its coils are loaded once the
        // map is built.
        isedit = 作业.ProcId.Cut() != "";
        olibs = await g.putAsync<协力社[]>("协力社列表",null);
        // Status is reset on every initialisation.
        作业.Status = "取消";

        foreach (var proc in g.server.procs.Values.Where(p => p.LineKind == 生产线))
        {
            List<string> l = new List<string>();
            foreach (var s in proc.PartOut) l.Add(g.server.parts[s.Key].ProductKind);
            // Keys are comma-joined output kinds; when two processes yield the same key the first
            // is kept, and an empty key is taken by the blank entry.
            part2proc.TryAdd(string.Join(",", l), proc.ProcId);
        }
        part2proc[""] = "";
        fpart = part2proc.OrderBy(p => p.Key).ToArray();
        if (isedit) 获取原料信息();
    }
}
