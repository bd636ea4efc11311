/*
 * Records finished output on the full-inspection line (全检线) and keeps a list of the entries saved
 * for the chosen date. On start it maps each product kind to the process that makes it and loads
 * that date's entries. Picking a process resets the form to one output item, saving posts the form
 * and appends the returned entry, and deleting removes an entry after a confirmation. Changing the
 * date reloads the list in the background.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using punch.ClassLib;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using punch.Data;
using System;
using System.Linq;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Transactions;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Http.Connections.Client;

namespace punch.Razor.Pages.加工
{
    public partial class 全检线入库 : ComponentBase
    {
        [Inject] private grClient g { get; set; }
        private FinishModel finish { get; set; } = new FinishModel();
        /// <summary>
        /// The setter stores the new date on the form, then refetches the list on the component's
        /// dispatcher without awaiting, so the list refreshes after the setter has already
        /// returned.
        /// </summary>
        private DateTime date
        {
            get => finish.CreateTime;
            set
            {
                finish.CreateTime = value;
                this.InvokeAsync(async () =>
                {
                    this.finished = await g.putAsync<FinishModel[]>("无计划加工入库清单", new ad<string, DateTime>("全检线", finish.CreateTime));
                    this.StateHasChanged();
                });


            }
        }

        private bool showpartlist = true;
        private bool viewfinishlabel;
        private string ff = "";
        /// <summary>
        /// Returns the product kinds sorted by key: every entry when ff.Cut(0) is empty, otherwise
        /// only keys containing the upper-cased filter; for example ff "ab" matches key "XAB1" but
        /// not "xab1".
        /// </summary>
        private (string, string)[] fparts => inparts.Where(p => ff.Cut(0) == "" || p.Key.IndexOf(ff.ToUpper()) >= 0).Select(p => (p.Key, p.Value)).OrderBy(p => p.Item1).ToArray();
        /// <summary>
        /// Maps a product kind to the process id that makes it; it is filled once in
        /// OnInitializedAsync.
        /// </summary>
        Dictionary<string, string> inparts = new();
        BomProcInfo proc = new BomProcInfo();
        FinishModel[] finished = new FinishModel[] { };

        FinishModel cfinish = new FinishModel();
        FinishModel finishcreatelabel = new FinishModel();

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            g.gdata.toptool = new NavItem[1] {
            new NavItem() { Svg ="navicon"}
            };
            // The single top-bar button toggles the part list, and the re-render is marshalled
            // through InvokeAsync.
            g.gdata.topitemclicked = (NavItem e) =>
            {
                this.showpartlist = !this.showpartlist;
                this.InvokeAsync(this.StateHasChanged);
            };
            g.gdata.RaisePropertyChanged("toptool");

            // Each full-inspection process is keyed by the product kind of its first output part.
            // Processes whose part is unknown are skipped, and a second process for a kind already
            // listed is reported with an error toast instead of being added.
            foreach (var v in g.server.procs.Values.Where(p => p.LineKind == "全检线").ToArray())
            {
                BomPartModel part;
                if (g.server.parts.TryGetValue(v.PartOut.First().Key, out part))
                {
                    if (!inparts.TryAdd(part.ProductKind, v.ProcId))
                    {
                        g.toast.Error(part.ProductKind, "", true);
                    }
                }

            }

            finished = await g.putAsync<FinishModel[]>("无计划加工入库清单", new ad<string, DateTime>("全检线", finish.CreateTime));
        }

        /// <summary>
        /// 选择工程
        /// </summary>
        private async Task 工程选择(string e)
        {
            // The indexer throws if e is not a key of procs.
            this.proc = g.server.procs[e];
            finish.ProcId = e;
            finish.Creator = g.me.NickName;
            finish.LineKind = this.proc.LineKind;
            // Finishes is rebuilt as one item for the first output part with scale 1, so items
            // from an earlier pick do not carry over.
            finish.Finishes.Clear();
            finish.Finishes.Add(new FinishItem()
            {
                ProcPartId = proc.PartOut.First().Key,
                Scale = 1,
            });
            if (g.me.IsMaui == true)
            {
                this.showpartlist = false;
            }
            await Task.CompletedTask;
        }
        private async Task 保存()
        {
            try
            {
                // Nothing is sent when the quantity is zero or negative.
                if (finish.Quantity > 0)
                {
                    finish.Creator = g.me.NickName;
                    finish.TaskId = "";
                    var code = await g.putAsync<FinishModel>("无计划加工入库", finish);
                    // Only a returned entry with a positive quantity is listed. A new 32-character
                    // FinishId is then assigned, so the next save carries a different id.
                    if (code.Quantity > 0)
                    {
                        finished = finished.Append(code).ToArray();
                        finish.FinishId = Guid.NewGuid().ToString().Replace("-", "");
                        await this.InvokeAsync(this.StateHasChanged);
                    }

                }
            }
            catch (Exception ex)
            {
                // On failure the list stays unchanged.
                g.gdata.ProcError(ex);
            }
        }


        private async Task 删除作业(FinishModel p)
        {
            // The entry leaves the local list only when the dialog returns true and the server
            // returns a positive count.
            if (await g.js.InvokeAsync<bool>("zz.confirm", "删除", "删除"))
            {
                var code = await g.putAsync<int>("无计划加工删除", p.FinishId);
                if (code > 0)
                {
                    finished = finished.Where(p1 => p1.FinishId != p.FinishId).ToArray();
                    await this.InvokeAsync(this.StateHasChanged);
                }
            }

        }
    }
}
