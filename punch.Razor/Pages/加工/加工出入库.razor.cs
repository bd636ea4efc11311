/*
 * Drives a page that sends boxes out to outside processors and records their return. On start it
 * loads the processor list, whose short names become the tabs and drop targets, and then filldata
 * fetches the waiting, sent and outside box lists. Outbound moves go through a dialog, opened by a
 * click or a drop, or through do出库; each sends a box with a quantity to "加工出库增加". Inbound goes
 * through 加工入库, which builds the shared finish model, and then 保存. The date of finish.CreateTime
 * selects which day's records are listed.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using punch.Data;

namespace punch.Razor.Pages.加工
{
    public partial class 加工出入库
    {
        /// <summary>
        /// Rebuilt on every read with "厂内" first and then the processor short names, so the tabs
        /// follow tlib once OnInitializedAsync has filled it.
        /// </summary>
        private string[] tabs
        {
            get
            {
                var libs = tlib.ToList();
                libs.Insert(0, "厂内");
                return libs.ToArray();
            }
        }
        /// <summary>
        /// Starts on the first tab, which is always "厂内".
        /// </summary>
        private string tab="厂内";

        [Inject]DialogService dialog { get; set; }
        [Inject] grClient g { get; set; }


        /// <summary>
        /// Only stores the chosen tab; awaiting a completed task just meets the async signature.
        /// </summary>
        private async Task tabselected(string e)
        {
            this.tab = e;
            await Task.CompletedTask;
        }

        private 移动数据 出库数据 = new 移动数据();


        /// <summary>
        /// Dialog model for 移动弹窗 and the data that do出库 reads; GenerateEditorItems builds the
        /// dialog fields from these properties, and the target library starts as "大港库".
        /// </summary>
        public class 移动数据
        {
            public punch.ClassLib.BoxModel box { get; set; }
            public int 移动数量 { get; set; }
            public bool 是否退货 { get; set; }

            public string 目标库 { get; set; } = "大港库";
        }

        /// <summary>
        /// Records for the current user on finish.CreateTime's date, refilled by filldata and by
        /// the date setter while not in inbound mode.
        /// </summary>
        punch.ClassLib.StockIOModel[] myio = new punch.ClassLib.StockIOModel[0];


        /// <summary>
        /// Marks the move as coming from a part and keeps the box so 移动弹窗 passes its guard; the
        /// part id is passed as the box argument, so the "退货库" check compares against that id.
        /// </summary>
        async Task 点击厂内(punch.ClassLib.BoxModel e)
        {
            finish.PlanId = e.ProcPartId;
            from = "部件";
            dragid = e;
            await 移动弹窗(e.ProcPartId);
        }

        private string ff = "";
        string from = "";
        /// <summary>
        /// The box being moved; both dialog callbacks change this object in place before sending
        /// it.
        /// </summary>
        punch.ClassLib.BoxModel? dragid;

        /// <summary>
        /// Shared across drops: boxdroped resets only the quantity, so the return flag keeps its
        /// previous choice.
        /// </summary>
        dragquantity dragmodel = new dragquantity();

        public class dragquantity
        {
            public int 移动数量 { get; set; }
            public bool 是否退货 { get; set; }
        }

        /// <summary>
        /// Runs only for a remembered part that is not aimed at "退货库". A fresh model per call means
        /// earlier entries are not carried over.
        /// </summary>
        async Task 移动弹窗(string box)
        {
            if (from == "部件" && dragid != null && box != "退货库")
            {
                var dto = new 移动数据();

                var items = Utility.GenerateEditorItems<移动数据>();
                var option = new EditDialogOption<移动数据>()
                {
                    Title = g.server.parts[dragid.ProcPartId].ProductKind+" "+dragid.LineKind,
                    Model = dto,
                    Items = items,
                    Class = "mymodal",
                    OnCloseAsync = async () =>{
                        await filldata();
                    },
                    OnEditAsync = async c =>
                    {
                        // A zero or negative quantity ends the edit with false without a server
                        // call.
                        if (dto.移动数量 <= 0) return false;
                        dragid.Quantity = dto.移动数量;
                        dragid.ProductTime = finish.CreateTime;
                        dragid.LineKind = dto.目标库;
                        dragid.Worker = g.me.NickName;
                        var n = await g.putAsync<int>("加工出库增加", dragid);
                        if(n>0){
                            await InvokeAsync(StateHasChanged);
                        }
                        return n > 0;
                    }
                };
                // When ShowEditDialog returns, zz.dragleave is called for every processor name.
                await dialog.ShowEditDialog(option);

                foreach (var item in tlib)
                {
                    await g.js.InvokeVoidAsync("zz.dragleave", item);
                }
            }
        }


        punch.ClassLib.BoxModel[] allbox = new punch.ClassLib.BoxModel[0];
        punch.ClassLib.BomPartModel[] allparts = new punch.ClassLib.BomPartModel[0];

        punch.ClassLib.协力社[] olibs = new punch.ClassLib.协力社[0];

        string[] tlib = new string[0];

        List<string> outbox = new List<string>();
        punch.ClassLib.BoxModel box = new punch.ClassLib.BoxModel();
        punch.ClassLib.BoxModel[] boxes = new punch.ClassLib.BoxModel[0];

        /// <summary>
        /// Reads and writes finish.CreateTime directly; the setter starts a reload without waiting,
        /// fetching sent records in outbound mode or the processor's return list in inbound mode.
        /// </summary>
        DateTime date
        {
            get => finish.CreateTime;
            set { finish.CreateTime = value;
                InvokeAsync(async () =>
                {
                    if (!is加工入库)
                    {
                        var re = await g.putAsync<punch.ClassLib.StockIOModel[]>("加工出库已出库", new ac<string, DateTime>(g.me.UserId, finish.CreateTime));
                        myio = re;
                        StateHasChanged();
                    }
                    else
                    {
                        finished = await g.putAsync<punch.ClassLib.FinishModel[]>("外加工入库清单", new aq<string, DateTime>(finish.TaskId,finish.CreateTime));
                        StateHasChanged();
                    }
                }
                );
            }
        }

        /// <summary>
        /// Acts only on a positive quantity.
        /// </summary>
        async Task do出库()
        {
            if (出库数据.移动数量 > 0)
            {
                // The JSON round trip makes a separate copy, so the changes below leave 出库数据.box
                // as it was.
                var str = g.gdata.JsonSerialize(出库数据.box);
                var b = g.gdata.JsonDeserialize<punch.ClassLib.BoxModel>(str);
                b.Quantity = 出库数据.移动数量;
                b.LineKind = 出库数据.目标库;
                b.Place = 出库数据.是否退货 ? "退货" : "";
                b.ProductTime = finish.CreateTime;
                b.Worker = g.me.NickName;

                if (await g.putAsync<int>("加工出库增加", b) > 0)
                {
                    // The panel is hidden and lists reloaded only when the server reports a
                    // positive count.
                    this.show出库数据 = false;

                    await filldata();
                }
            }
        }
        bool show出库数据 = false;


        /// <summary>
        /// Same flow as 移动弹窗, but the target is the drop zone's name and the return choice goes
        /// into Place instead of a target field.
        /// </summary>
        async Task boxdroped(string box)
        {
            if (from == "部件" && dragid != null && box != "退货库")
            {
                // Clears the quantity from the previous drop so each dialog starts at zero.
                dragmodel.移动数量 = 0;
                var items = Utility.GenerateEditorItems<dragquantity>();
                var option = new EditDialogOption<dragquantity>()
                {
                    Title = $"{g.server.parts[dragid.ProcPartId].ProductKind} {dragid.LineKind} - {box}",
                    Model = dragmodel,
                    Items = items,
                    Class = "mymodal",
                    OnCloseAsync = async () =>
                    {
                        await filldata();
                    },
                    OnEditAsync = async c =>
                    {
                        if (dragmodel.移动数量 <= 0) return false;
                        dragid.Quantity = dragmodel.移动数量;
                        dragid.ProductTime = finish.CreateTime;
                        dragid.LineKind = box;
                        dragid.Place = dragmodel.是否退货 ? "退货" : "";
                        dragid.Worker = g.me.NickName;

                        var n = await g.putAsync<int>("加工出库增加", dragid);
                        if (n > 0)
                        {
                            await InvokeAsync(StateHasChanged);
                        }
                        return n > 0;
                    }
                };
                await dialog.ShowEditDialog(option);

                foreach (var item in tlib)
                {
                    await g.js.InvokeVoidAsync("zz.dragleave", item);
                }
            }
        }

        /// <summary>
        /// Keeps boxes with nonzero quantity whose product kind contains the upper-cased filter,
        /// e.g. "ab" matches a kind containing "AB", sorted by product kind; recomputed on each
        /// read.
        /// </summary>
        private List<punch.ClassLib.BoxModel> fparts => allbox.Where(p => (string.IsNullOrEmpty(this.ff) || g.server.parts[p.ProcPartId].ProductKind.IndexOf(ff.ToUpper()) >= 0) && p.Quantity != 0).OrderBy(p => g.server.parts[p.ProcPartId].ProductKind).ToList();

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            // Loaded before filldata so tlib, and through it the tabs, exist before the first full
            // render of the lists.
            olibs = await g.putAsync<punch.ClassLib.协力社[]>("协力社列表");
            tlib = olibs.Select(p => p.简称).ToArray();

            // Parts from the three excluded libraries never enter allparts.
            allparts = g.server.parts.Values.Where(p => p.LibraryName != "原材料库" && p.LibraryName != "废料库" && p.LibraryName != "辅料库").ToArray();
            await filldata();
        }

        async Task filldata()
        {
            // The three requests run one after another, then a single re-render shows them
            // together.
            allbox = await g.putAsync<punch.ClassLib.BoxModel[]>("加工出库待加工");
            myio = await g.putAsync<punch.ClassLib.StockIOModel[]>("加工出库已出库", new ac<string, DateTime>(g.me.UserId, finish.CreateTime));
            boxes = await g.putAsync<punch.ClassLib.BoxModel[]>("加工出库在外库");

            await InvokeAsync(StateHasChanged);
        }
        async Task delmove(string e)
        {
            // Deletes only after confirmation and reloads whatever the server returns.
            if (await g.js.InvokeAsync<bool>("zz.confirm", "删除", "确认"))
            {
                await g.putAsync<int>("移库删除", e);
                await filldata();
            }
        }

        bool is加工入库 = false;
        punch.ClassLib.FinishModel finish { get; set; } = new punch.ClassLib.FinishModel();
        punch.ClassLib.FinishModel[] finished = new punch.ClassLib.FinishModel[0];

        /// <summary>
        /// Starts a new return record keyed by the processor short name held in the box's LineKind.
        /// </summary>
        async Task 加工入库(punch.ClassLib.BoxModel e)
        {
            finish = new punch.ClassLib.FinishModel();
            finish.TaskId = e.LineKind;
            finish.LineKind = olibs.SingleOrDefault(p => p.简称 == e.LineKind).生产线;
            // Uses the first process that takes this part as input on the processor's line; its
            // outputs become the finish items with their scales.
            var proc = g.server.procs.Values.Where(
                p => p.PartIn.ContainsKey(e.ProcPartId) &&
                p.LineKind == finish.LineKind).FirstOrDefault();
            if (proc != null)
            {
                finish.ProcId = proc.ProcId;
                foreach (var pout in proc.PartOut)
                {
                    finish.Finishes.Add(new punch.ClassLib.FinishItem() { ProcPartId = pout.Key, Scale = pout.Value });
                }
                var re2 = await g.putAsync<punch.ClassLib.FinishModel[]>("外加工入库清单", new aq<string, DateTime>(finish.TaskId, finish.CreateTime));
                finished = re2;

                is加工入库 = true;
                StateHasChanged();

            }
            else
            {
                // Without a matching process the box returns as itself: one item of the same part
                // and quantity at scale 1, labelled by library and product kind.
                var part = g.server.parts[e.ProcPartId];
                finish.LineKind = part.LibraryName + " " + part.ProductKind;

                finish.ProcId = "";
                finish.Finishes = new List<punch.ClassLib.FinishItem>() { new punch.ClassLib.FinishItem() { ProcPartId = e.ProcPartId, Quantity = e.Quantity, Scale = 1 } };

                finished = await g.putAsync<punch.ClassLib.FinishModel[]>("外加工入库清单", new aq<string, DateTime>(finish.TaskId, finish.CreateTime));

                is加工入库 = true;
                StateHasChanged();
            }


        }
        /// <summary>
        /// Saves only when the total quantity is positive; 退货返还 decides whether the record is
        /// marked as "退货".
        /// </summary>
        async Task 保存()
        {
            try
            {
                if (finish.Quantity > 0)
                {
                    finish.Creator = g.me.NickName;
                    finish.BoxOut = new string[0];

                    if (this.退货返还)
                    {
                        finish.不良类型 = new string[] { "退货" };
                    }
                    else
                    {
                        finish.不良类型 = new string[] { };
                    }

                    var n = await g.putAsync<punch.ClassLib.FinishModel>("无计划加工入库", finish);
                    // A result with positive quantity counts as success and is appended locally
                    // rather than refetched.
                    if (n.Quantity > 0)
                    {
                        finished = finished.Append(n).ToArray();
                        // finish stays on screen for the next entry, so it gets a new 32-character
                        // id to keep the next save from reusing this one.
                        finish.FinishId = Guid.NewGuid().ToString().Replace("-", "");

                        await filldata();
                        await InvokeAsync(StateHasChanged);
                    }

                }
            }
            catch (Exception x)
            {

                // Any failure, including a null result, goes to ProcError rather than up to the
                // page.
                g.gdata.ProcError(x);
            }
        }
        punch.ClassLib.FinishModel cfinish = new punch.ClassLib.FinishModel();

        bool 退货返还 {get;set;}
        /// <summary>
        /// After confirmation deletes by FinishId and, on a positive count, drops it from the local
        /// list and reloads.
        /// </summary>
        async Task 删除作业(punch.ClassLib.FinishModel e)
        {
            if (await g.js.InvokeAsync<bool>("zz.confirm", "删除", "删除"))
            {
                var i = await g.putAsync<int>("外加工入库删除", e.FinishId);
                if (i > 0)
                {
                    finished = finished.Where(p => p.FinishId != e.FinishId).ToArray();
                    await filldata();
                    await InvokeAsync(StateHasChanged);
                }
            }
        }

    }
}
