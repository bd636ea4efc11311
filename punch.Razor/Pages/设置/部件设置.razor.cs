/*
 * Code-behind for a Blazor settings page for parts. It lists the parts stored in the chosen
 * library tab, lets the user add, edit or delete a part, and shows which processes use a part. On
 * start it loads raw-material records through g.putAsync and builds two lookup tables from the
 * g.server.parts cache, keyed by ProductKind. Each handler replaces the side panel fragment,
 * subcontent, with either the part editor or the process diagram, then asks for a rerender.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;
using punch.Razor.Shared;
using System.Linq.Expressions;

namespace punch.Razor.Pages.设置
{
    public partial class 部件设置
    {
        [Inject]
        grClient g { get; set; }
        string tab = "";
        string ff = "";
        List<string> subtab = new();
        RenderFragment subcontent { get; set; }

        Dictionary<string, string[]> 部件使用库位 = new();
        Dictionary<string, HashSet<string>> 部件使用工程 = new();

        Dictionary<string, 原材信息Model> kvmaterial = new();
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            原材信息Model[] material = await g.putAsync<原材信息Model[]>("原料信息", null);
            // ToDictionary throws if two material records share the same 编号.
            kvmaterial = material.ToDictionary(p => p.编号);
            initcount();
        }

        void initcount()
        {
            // Rebuilt in full on each call: every ProductKind maps to the ProcPartId of each
            // cached part of that kind.
            部件使用库位 = g.server.parts.Values.GroupBy(p => p.ProductKind).Select(g => new ap<string, string[]>(g.Key, g.Select(k => k.ProcPartId).ToArray())).ToDictionary(p => p.k, a => a.v);
            // Cleared before refilling, so kinds whose parts were removed drop out.
            部件使用工程.Clear();
            foreach (BomPartModel part in g.server.parts.Values)
            {
                if (!部件使用工程.ContainsKey(part.ProductKind))
                {
                    部件使用工程.Add(part.ProductKind, new HashSet<string>());
                }
                // A part's own ProcId is added only when Cut(0) gives a non-empty string.
                if (part.ProcId.Cut(0) != "")
                {
                    部件使用工程[part.ProductKind].Add(part.ProcId);
                }
                // The HashSet drops duplicates, so a process reached from several parts of one
                // kind appears once.
                if (part.NextProc != null && part.NextProc.Length > 0)
                {
                    foreach (string nextp in part.NextProc)
                    {
                        部件使用工程[part.ProductKind].Add(nextp);
                    }
                }
            }
        }


        /// <summary>
        /// Recomputed on each access: libraries with Kind 1, in X order.
        /// </summary>
        string[] tabs =>
            g.server.libs.Values.Where(p => p.Kind == 1).OrderBy(p => p.X).Select(p => p.Library).ToArray();
        async Task tabclicked(string e)
        {
            tab = e;
            await fillpart();
        }

        async Task 数据纠正()
        {
            // The toast appears only when the server reports a positive count.
            if (await g.putAsync<int>("数据纠正", null) > 0)
            {
                g.toast.Information("完成", "", true);
            }
        }

        /// <summary>
        /// Order matters: refill the list from the cache, clear the panel, refresh both lookups,
        /// then rerender.
        /// </summary>
        async Task fillpart()
        {
            parts.Clear();
            parts.AddRange(g.server.parts.Values.Where(p => p.LibraryName == tab).OrderBy(p => p.ProductKind));
            subcontent = null;
            initcount();
            await InvokeAsync(StateHasChanged);
        }

        async Task updatesubpartclick()
        {
            // Sends the part shown under the current sub tab. The success toast is shown only for
            // a positive count.
            int cnt = await g.putAsync<int>("部件设置更新部件", selectedsub);

            if (cnt > 0)
            {
                g.toast.Success("保存成功", "", true);
            }
            await Task.CompletedTask;
        }
        int _subtabidx = 0;
        /// <summary>
        /// The setter finds the part of the selected kind that sits in library subtab[value]. It
        /// needs selected to be set and value to be a valid index. SingleOrDefault throws if two
        /// parts match.
        /// </summary>
        int subtabidx
        {
            get
            {
                return _subtabidx;
            }
            set
            {
                _subtabidx = value;
                selectedsub = g.server.parts.Values.SingleOrDefault(p => p.ProductKind == selected.ProductKind && p.LibraryName == subtab[value]);
                if (selectedsub != null)
                {
                    subcontent = (b) =>
                    {
                        b.OpenComponent<部件设置添加部件>(0);
                        b.AddAttribute(0, "part", selectedsub);
                        b.CloseComponent();
                    };

                }
                else
                {
                    subcontent = null;
                }
                // Not awaited, so the rerender is only queued.
                InvokeAsync(StateHasChanged);
            }
        }
        BomPartModel selected;
        BomPartModel selectedsub;
        /// <summary>
        /// selected and selectedsub are separate objects built by a JSON round trip of e. They must
        /// exist before subtabidx is set, because its setter reads selected.ProductKind.
        /// </summary>
        async Task partselected(BomPartModel e, string cmd)
        {
            procs.Clear();
            string s = g.gdata.JsonSerialize(e);
            selected = g.gdata.JsonDeserialize<BomPartModel>(s);
            selectedsub = g.gdata.JsonDeserialize<BomPartModel>(s);
            subtab.Clear();
            // One sub tab for each library that holds a part of this kind, ordered by that
            // library's X.
            subtab.AddRange(g.server.parts.Values.Where(p => p.ProductKind == e.ProductKind).Select(p => p.LibraryName).OrderBy(p => g.server.libs[p].X).ToArray());
            subtabidx = subtab.IndexOf(e.LibraryName);
            // Replaces the fragment the subtabidx setter just built. The editor gets the original
            // e, the command, and a callback that reloads the list.
            subcontent = (b) =>
            {
                b.OpenComponent<部件设置添加部件>(0);
                b.AddAttribute(0, "cmd", cmd);
                b.AddAttribute(1, "part", e);
                b.AddAttribute(2, "uichanged", EventCallback.Factory.Create<string>(this, async ee =>
                {
                    await InvokeAsync(fillpart);
                }));

                b.CloseComponent();
            };
            await InvokeAsync(StateHasChanged);
        }
        /// <summary>
        /// Fills procs by io. "all" takes processes whose ProcId is in the kind's process set,
        /// ordered by the X of their LineKind library. aux, in, out and scrap match e.ProcPartId in
        /// the matching process collection. Any other io leaves procs empty.
        /// </summary>
        async Task countselected(BomPartModel e, string io)
        {
            selectedproc = null;
            procs.Clear();
            switch (io)
            {
                case "all":
                    string[] allproc = 部件使用库位[e.ProductKind];
                    procs.AddRange(g.server.procs.Values.Where(p => 部件使用工程[e.ProductKind].Contains(p.ProcId)).OrderBy(p => g.server.libs[p.LineKind].X).ToArray());
                    break;
                case "aux":
                    procs.AddRange(g.server.procs.Values.Where(p => p.Auxiliary.Keys.Contains(e.ProcPartId)).ToArray());
                    break;
                case "in":
                    procs.AddRange(g.server.procs.Values.Where(p => p.PartIn.Keys.Contains(e.ProcPartId)).ToArray());
                    break;
                case "out":
                    procs.AddRange(g.server.procs.Values.Where(p => p.PartOut.Keys.Contains(e.ProcPartId)).ToArray());
                    break;
                case "scrap":
                    procs.AddRange(g.server.procs.Values.Where(p => p.Scraps.Contains(e.ProcPartId)).ToArray());
                    break;
            }

            string s = g.gdata.JsonSerialize(e);
            selected = g.gdata.JsonDeserialize<BomPartModel>(s);
            // Clears sub tabs and the panel, so nothing shows until a process is clicked.
            selectedsub = null;
            subtab.Clear();
            subcontent = null;
            await InvokeAsync(StateHasChanged);
        }
        BomProcInfo? selectedproc;
        async Task procclicked(BomProcInfo e)
        {
            selectedproc = e;
            // Shows the diagram for the clicked process in the side panel.
            subcontent = (b) =>
            {
                b.OpenComponent<工程图示组件>(0);
                b.AddAttribute(0, "Proc", e);
                b.CloseComponent();
            };

            await InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// The filter is uppercased but ProductKind is not. For example, ff "ab" matches "XAB1" but
        /// not "xab1".
        /// </summary>
        List<BomPartModel> fparts
        {
            get
            {
                if (!string.IsNullOrEmpty(ff))
                {
                    return parts.Where(p => p.ProductKind.IndexOf(ff.ToUpper()) >= 0).ToList();
                }
                return parts;
            }
        }
        List<BomPartModel> parts = new();
        List<BomProcInfo> procs = new();

        async Task delpart(BomPartModel e)
        {
            // Waits for the JS confirm dialog. The server delete runs only if the user confirms.
            if (await g.js.InvokeAsync<bool>("zz.confirm", "确认删除 <span class='text-danger'>" + e.ProductKind + "?</span>", "确认"))
            {
                if (await g.putAsync<int>("部件设置删除部件", e.ProcPartId) > 0)
                {
                    // The cache entry is removed only after the server reports a deletion, so
                    // fillpart no longer lists the part.
                    g.server.parts.TryRemove(e.ProcPartId, out _);
                    await fillpart();
                }
            }
        }
        private boxset boxmodel = new boxset();
        class boxset
        {
            public string? 容器类型 { get; set; }
            public int 容纳数 { get; set; }
        }
        /// <summary>
        /// Opens the editor on a new part preset to the current tab with cmd "lib". Its callback
        /// reloads the list.
        /// </summary>
        async Task addpart()
        {
            subtab.Clear();
            subcontent = b =>
            {
                b.OpenComponent<部件设置添加部件>(0);
                b.AddAttribute(0, "part", new BomPartModel { LibraryName = tab });
                b.AddAttribute(1, "uichanged", EventCallback.Factory.Create<string>(this, async ee =>
                {
                    await InvokeAsync(fillpart);
                }));
                b.AddAttribute(2, "cmd", "lib");
                b.CloseComponent();
            };
            await InvokeAsync(StateHasChanged);
        }
    }
}
