/*
 * Lists stock records of raw material packs and lets the user add, edit and delete them and
 * trigger two server-side stock jobs. Records come from the injected client's synchronous put
 * calls into allcoils, which filldata reloads whenever the in-stock checkbox or the date changes.
 * The fcoils property then filters allcoils in memory by search text and quantity, and the summary
 * row and the Virtualize list both read it. Clicking a row stores it in selected, which
 * toolbarclicked uses as the model for the edit dialogs and as the key for deletion. OnInitialized
 * must load the model list, the part list and the first data before the first render, because the
 * dialogs and row rendering read them.
 */
using BootstrapBlazor.Components;

using Microsoft.AspNetCore.Components;

using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;

using Microsoft.JSInterop;

using Newtonsoft.Json;

using punch.ClassLib;
using punch.Data;
using punch.Razor.Shared;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace punch.Razor.Pages.M;


public class CoilInput : ComponentBase
{

    [Inject]
    DialogService dialog { get; set; }

    [Inject] grClient g { get; set; }


    /// <summary>
    /// Not read by the shown members; the dialogs and row rendering all work on selected and
    /// allcoils instead.
    /// </summary>
    BomCoil bomcoil { get; set; } = new BomCoil();
    /// <summary>
    /// Search text from the text box. It is updated on every keystroke and only narrows fcoils
    /// locally, without a server call.
    /// </summary>
    string ff = "";
    /// <summary>
    /// Backing field for remaining; true starts the page on current stock, so the date is ignored
    /// until the box is cleared.
    /// </summary>
    bool _remaining = true;
    /// <summary>
    /// iscoil and notcoil start true, so fcoils applies no quantity filter at first.
    /// </summary>
    bool iscoil = true;
    bool notcoil = true;
    DateTime _date = DateTime.Today;


    /// <summary>
    /// The setter reloads from the server on every assignment, even when the value is unchanged, so
    /// each checkbox toggle costs one synchronous call.
    /// </summary>
    bool remaining
    {
        get
        {
            return _remaining;
        }
        set
        {
            _remaining = value;
            filldata();
        }
    }
    /// <summary>
    /// Like remaining, any assignment triggers filldata; the date only affects the query while
    /// remaining is false.
    /// </summary>
    DateTime date
    {
        get
        {
            return _date;
        }
        set
        {
            _date = value;
            filldata();
        }
    }
    private int[] sumdata = new int[5];
    BomCoil[] allcoils = new BomCoil[0];
    /// <summary>
    /// Recomputed on every read, and BuildRenderTree reads it six times per render, so each render
    /// filters allcoils six times.
    /// </summary>
    BomCoil[] fcoils
    {
        get
        {

            // The search is upper-cased, but PackNo + PartName is not, so a match needs upper-case
            // stored text; for example "ab12" is searched as "AB12". A null PackNo or PartName is
            // concatenated as empty.
            var lst = string.IsNullOrEmpty(ff) ? allcoils : allcoils.Where(p => (p.PackNo + p.PartName).IndexOf(ff.ToUpper()) >= 0).ToArray();
            // Clearing iscoil keeps only rows with Quantity above 1.
            var lst2 = iscoil ? lst : lst.Where(p => p.Quantity > 1).ToArray();
            // Clearing notcoil keeps only rows with Quantity of 1 or less; with both boxes cleared
            // no row can pass both filters, so the list is empty.
            return notcoil ? lst2 : lst2.Where(p => p.Quantity <= 1).ToArray();

        }
    }

    /// <summary>
    /// Replaces allcoils wholesale with the server's answer. It runs synchronously on the render
    /// thread, and a failing call is not caught here.
    /// </summary>
    private void filldata()
    {

        // In-stock mode sends no argument; list mode sends the chosen date.
        if (remaining)
            allcoils = g.put<BomCoil[]>("Statist_realstock_material", null);
        else
            allcoils = g.put<BomCoil[]>("Statist_stocklist_coils", date);

        // vt is null on the first call from OnInitialized, since it is captured only during
        // rendering. The returned task is not awaited.
        vt?.RefreshDataAsync();

    }
    /// <summary>
    /// Set by the reference capture at the end of BuildRenderTree.
    /// </summary>
    Virtualize<BomCoil> vt;
    /// <summary>
    /// The row last clicked; it is the dialog model for new and edit and the key source for delete.
    /// It stays null until a row is clicked or new is used.
    /// </summary>
    BomCoil selected;
    /// <summary>
    /// Dispatches the actions "new", "edit", "del", "checkstock" and "initstock"; any other string
    /// does nothing. Any exception from a branch is shown as an error toast instead of propagating.
    /// </summary>
    private async Task toolbarclicked(string e)
    {
        try
        {
            IEditorItem[] blocks;
            EditDialogOption<BomCoil> option;
            switch (e)
            {
                case "new":
                    {
                        // A copy of the selected row is used with only PackNo cleared. Its other fields
                        // prefill the new entry, so several packs of the same material can be
                        // entered quickly.
                        if (selected != null)
                        {
                            selected = JsonConvert.DeserializeObject<BomCoil>(JsonConvert.SerializeObject(selected));
                            selected.PackNo = "";
                        }
                        else
                        {
                            selected = new BomCoil();
                        }

                        // Editor fields are filtered by their display Text, not their field name,
                        // so these entries must match the generated captions.
                        string[] hidden = new string[] { "原材信息编号",  "FinishTime","PartName", "CustomerId", "CarKind", "TaskId", "PartName", "Grade", "Thick", "Width", "Length", "Contract", "Standard", "Product", "InTime", "钢卷号" };

                        blocks = Utility.GenerateEditorItems<BomCoil>().Where(p => !hidden.Contains(p.Text)).ToArray();
                        foreach (IEditorItem item in blocks)
                        {
                            // Replaces the default editor for ProcPartId with a searchable
                            // dropdown whose values are part ids and whose captions are product
                            // kinds from mpart.
                            if (item.GetFieldName() == "ProcPartId")
                            {
                                item.ComponentType = typeof(BootstrapBlazor.Components.Select<string>);
                                item.ComponentParameters = new Dictionary<string, object?>()
                                {
                                    { "ShowSearch", true }
                                };
                                item.Items = mpart.Select(p => new SelectedItem(p.ProcPartId, p.ProductKind)).ToArray();
                            }

                        }


                        // Three fields per row here; the edit dialog uses two.
                        option = new EditDialogOption<BomCoil>()
                        {
                            Title = "添加原料",
                            Model = selected,
                            Items = blocks,
                            ItemsPerRow = 3,
                            OnCloseAsync = () =>
                            {
                                // haspopup is shared through g.gdata; it is set before the dialog
                                // opens and cleared only in this close handler.
                                g.gdata.haspopup = false;
                                return Task.CompletedTask;
                            },
                            OnEditAsync = (context) =>
                            {
                                // Both PackNo and ProcPartId are required; when either is empty,
                                // nothing is sent and only an error toast is shown.
                                if (!string.IsNullOrEmpty(selected.PackNo) && !string.IsNullOrEmpty(selected.ProcPartId))
                                {

                                    // A new pack has used nothing yet, so its remaining weight and
                                    // count start equal to what came in.
                                    selected.Remaining = selected.Weight;
                                    selected.RemainingQuantity = selected.Quantity;
                                    // The pack number is stored trimmed and upper-cased, which
                                    // matches the upper-cased search in fcoils.
                                    selected.PackNo = selected.PackNo.Trim().ToUpper();
                                    if (g.server.parts.ContainsKey(selected.ProcPartId))
                                    {

                                        // When the chosen part is known, its 原材信息编号 overrides
                                        // whatever the model held; otherwise the copied value
                                        // stays.
                                        selected.原材信息编号 = g.server.parts[selected.ProcPartId].原材信息编号;

                                    }
                                    // The server answers with a count; only a positive count is
                                    // reported as success. allcoils is not reloaded here, so the
                                    // new pack shows in the list only after the next filldata.
                                    int n = g.put<int>("CoilInput_add", selected);
                                    if (n > 0)
                                    {
                                        InvokeAsync(StateHasChanged);
                                        g.toast.Success("添加成功 ", "", true);
                                        // Clearing only PackNo after a save leaves the other
                                        // fields filled in, so the next pack of the same material
                                        // needs just a new number.
                                        selected.PackNo = "";
                                    }
                                }
                                else
                                {

                                    g.toast.Error("零件号和捆包号不能为空 ", "", true);
                                }
                                // Always false, so the dialog stays open after each save and is
                                // closed by the user.
                                return Task.FromResult(false);
                            }
                        };


                        // Marked before awaiting the dialog, so the flag is already set while the
                        // dialog is shown.
                        g.gdata.haspopup = true;
                        await dialog.ShowEditDialog(option);
                        break;
                    };
                case "edit":
                    {
                        // Without a selected row that has a pack number, nothing opens.
                        if (selected != null && !string.IsNullOrEmpty(selected.PackNo))
                        {
                            string[] hidden = new string[] { "原材信息编号", "FinishTime", "PartName", "CustomerId", "CarKind", "TaskId", "PartName", "Grade", "Thick", "Width", "Length", "Contract", "Standard", "Product", "InTime", "钢卷号" };
                            blocks = Utility.GenerateEditorItems<BomCoil>().Where(p => !hidden.Contains(p.Text)).ToArray();
                            foreach (IEditorItem item in blocks)
                            {
                                switch (item.GetFieldName())
                                {
                                    case "ProcPartId":


                                        item.ComponentType = typeof(BootstrapBlazor.Components.Select<string>);
                                        item.ComponentParameters = new Dictionary<string, object?>()
                                    {
                                        { "ShowSearch", true }
                                    };
                                        item.Items = mpart.Select(p => new SelectedItem(p.ProcPartId, p.ProductKind)).ToArray();
                                        break;
                                    case "PackNo":
                                        // PackNo is shown but locked, because it identifies the
                                        // record being updated.
                                        item.Readonly = true;
                                        break;
                                }

                            }

                            // The model is the listed row object itself, not a copy as in new.
                            option = new EditDialogOption<BomCoil>()
                            {
                                Title = "编辑原料",
                                Model = selected,
                                Items = blocks,
                                ItemsPerRow = 2,
                                OnCloseAsync = () =>
                                {
                                    g.gdata.haspopup = false;
                                    return Task.CompletedTask;
                                },
                                OnEditAsync = (context) =>
                                {
                                    int n = 0;
                                    if (!string.IsNullOrEmpty(selected.PackNo) && !string.IsNullOrEmpty(selected.ProcPartId))
                                    {
                                        if (g.server.parts.ContainsKey(selected.ProcPartId))
                                        {

                                            selected.原材信息编号 = g.server.parts[selected.ProcPartId].原材信息编号;

                                        }
                                        // Unlike add, Remaining and RemainingQuantity are sent as
                                        // edited and not reset from Weight and Quantity.
                                        n = g.put<int>("CoilInput_put", selected);
                                        if (n > 0)
                                        {
                                            InvokeAsync(StateHasChanged);

                                            g.toast.Success("更新成功 ", "", true);
                                        }
                                    }
                                    else
                                    {

                                        g.toast.Error("零件号和捆包号不能为空 ", "", true);
                                    }
                                    // The dialog closes only when the server reports at least one
                                    // updated row.
                                    return Task.FromResult(n > 0);
                                }
                            };


                            g.gdata.haspopup = true;
                            await dialog.ShowEditDialog(option);
                        }
                        break;
                    };
                case "del":
                    {
                        // Short-circuit order means the confirm prompt is shown only when a row is
                        // selected; the awaited JS call returns the user's choice.
                        if (selected != null && await g.js.InvokeAsync<bool>("zz.confirm", "确认删除", "警告"))
                        {
                            // The returned count is ignored; the list is reloaded whether or not a
                            // row was deleted.
                            g.put<int>("CoilInput_del", selected.PackNo);
                            filldata();
                        }
                        break;
                    }
                case "checkstock":
                    {
                        // Both stock actions send no argument and only report the returned count;
                        // allcoils is not reloaded afterwards.
                        int rst = g.put<int>("CoilInput_checkstock", null);
                        g.toast.Information($"更新{rst}条记录", "", true);

                        break;
                    };
                case "initstock":
                    {
                        int rst = g.put<int>("CoilInput_initstock", null);
                        g.toast.Information($"更新{rst}条记录", "", true);
                        break;
                    };
                default: break;
            }
        }
        catch (Exception e0)
        {
            // ProcErrorEx builds the toast title from the exception, and the raw message becomes
            // the toast content.
            g.toast.Error(g.gdata.ProcErrorEx(e0), e0.Message, true);
        }
    }

    /// <summary>
    /// Parts from the library named "原材料库", loaded once in OnInitialized; they feed the ProcPartId
    /// dropdowns.
    /// </summary>
    private BomPartModel[] mpart;
    private 原材信息Model[] mmodels;
    /// <summary>
    /// Public hook that re-renders through InvokeAsync, so it can be called from outside the
    /// renderer's context.
    /// </summary>
    public void OnRegionChanged()
    {
        InvokeAsync(StateHasChanged);
    }


    /// <summary>
    /// Material choices for the selected row: empty with no selection, only the model linked to a
    /// known part, or every model when the part is not found.
    /// </summary>
    private SelectedItem[] fmodels
    {
        get
        {
            if (selected == null)
            {
                return new SelectedItem[] { };
            }
            // The key check uses ProcPartId.Cut(0), but the lookup inside uses the raw ProcPartId,
            // so both forms must be keys.
            if (g.server.parts.ContainsKey(selected.ProcPartId.Cut(0)))
                return mmodels.Where(p => g.server.parts[selected.ProcPartId].原材信息编号 == p.编号).Select(p => new SelectedItem(p.编号, p.Txt)).ToArray();
            else
                return mmodels.Select(p => new SelectedItem(p.编号, p.Txt)).ToArray();
        }
    }

    /// <summary>
    /// Order matters: mmodels and mpart must be filled before filldata and the first render,
    /// because the list rows look up models and the dialogs read parts.
    /// </summary>
    protected override void OnInitialized()
    {
        base.OnInitialized();

        // The model type name is passed as the argument of the generic "dbget" call.
        mmodels = g.put<原材信息Model[]>("dbget", "原材信息Model");
        mpart = g.server.parts.Values.Where(p => p.LibraryName == "原材料库").ToArray();

        filldata();

        // Clears the shared loading flag once the synchronous loads have finished; an exception
        // above leaves it set.
        g.me.loading = false;
    }

    /// <summary>
    /// Render tree written by hand. Sequence numbers are fixed constants, so a new element needs a
    /// number that is unique within its builder to keep diffing correct.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "container pt-2");
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "row bg-light");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "col-10");
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "container p-0");
        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "row p-0");

        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "col");
        builder.AddAttribute(12, "style", "display:flex");
        builder.OpenElement(13, "label");
        builder.AddAttribute(14, "class", "col  align-self-center");
        builder.OpenElement(15, "input");
        builder.AddAttribute(16, "type", "date");
        builder.AddAttribute(17, "class", "form-control");
        // Date binding uses yyyy-MM-dd with the invariant culture, the format an HTML date input
        // sends and expects.
        builder.AddAttribute(18, "value", BindConverter.FormatValue(date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
        // The binder assigns through the date property, so picking a day reloads data from the
        // server.
        builder.AddAttribute(19, "onchange", EventCallback.Factory.CreateBinder(this, (DateTime v) => date = v, date, "yyyy-MM-dd", CultureInfo.InvariantCulture));
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(20, "label");
        builder.AddAttribute(21, "class", "ps-2 col form-check-label  align-self-center");
        builder.AddAttribute(22, "style", "vertical-align:middle");
        builder.OpenElement(23, "input");
        builder.AddAttribute(24, "class", "form-check-input p-2 m-0");
        builder.AddAttribute(25, "type", "checkbox");
        builder.AddAttribute(26, "checked", BindConverter.FormatValue(remaining));
        // Goes through the remaining property, so toggling reloads data; the two quantity boxes
        // below only re-filter locally.
        builder.AddAttribute(27, "onchange", EventCallback.Factory.CreateBinder(this, (bool v) => remaining = v, remaining));
        builder.SetUpdatesAttributeName("checked");
        builder.CloseElement();
        builder.AddMarkupContent(28, "<span>在库</span>");
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(29, "div");
        builder.AddAttribute(30, "class", "col");
        builder.OpenElement(31, "label");
        builder.AddAttribute(32, "class", "col  align-self-center");
        builder.OpenElement(33, "input");
        builder.AddAttribute(34, "placeholder", "零件号,捆包号");
        builder.AddAttribute(35, "class", "form-control");
        builder.AddAttribute(36, "type", "text");
        builder.AddAttribute(37, "value", BindConverter.FormatValue(ff));
        // Bound on oninput rather than onchange, so the list filters while typing.
        builder.AddAttribute(38, "oninput", EventCallback.Factory.CreateBinder(this, (string v) => ff = v, ff));
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(39, "label");
        builder.AddAttribute(40, "class", "col form-check-label");
        builder.AddAttribute(41, "style", "vertical-align:middle");
        builder.OpenElement(42, "input");
        builder.AddAttribute(43, "class", "form-check-input p-2 m-0");
        builder.AddAttribute(44, "type", "checkbox");
        builder.AddAttribute(45, "checked", BindConverter.FormatValue(iscoil));
        builder.AddAttribute(46, "onchange", EventCallback.Factory.CreateBinder(this, (bool v) => iscoil = v, iscoil));
        builder.SetUpdatesAttributeName("checked");
        builder.CloseElement();
        builder.AddMarkupContent(47, "<span>卷</span>");
        builder.CloseElement();
        builder.OpenElement(48, "label");
        builder.AddAttribute(49, "class", "colform-check-label");
        builder.AddAttribute(50, "style", "vertical-align:middle");
        builder.OpenElement(51, "input");
        builder.AddAttribute(52, "class", "form-check-input p-2 m-0");
        builder.AddAttribute(53, "type", "checkbox");
        builder.AddAttribute(54, "checked", BindConverter.FormatValue(notcoil));
        builder.AddAttribute(55, "onchange", EventCallback.Factory.CreateBinder(this, (bool v) => notcoil = v, notcoil));
        builder.SetUpdatesAttributeName("checked");
        builder.CloseElement();
        builder.AddMarkupContent(56, "<span>落料</span>");
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(57, "div");
        builder.AddAttribute(58, "class", "col-2 text-end");
        builder.OpenElement(59, "button");
        builder.AddAttribute(60, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await toolbarclicked("new")));
        builder.AddAttribute(61, "class", "btn text-primary");
        builder.AddAttribute(62, "type", "button");
        builder.AddMarkupContent(63, "<i class=\"fa fa-plus fa-2x\"></i>");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(64, "div");
        builder.AddAttribute(65, "class", "container pt-2 pb-2");
        builder.OpenElement(66, "table");
        builder.AddAttribute(67, "class", "table border border-primary");
        builder.OpenElement(68, "tbody");
        builder.AddMarkupContent(69, @"<tr><td>件数</td>
                <td>数量</td>
                <td>重量</td>
                <td>余数</td>
                <td>余重</td></tr>
            ");
        builder.OpenElement(70, "tr");
        builder.OpenElement(71, "td");
        // Summary of the filtered set: count, then sums of quantity, weight, remaining quantity
        // and remaining weight, formatted with group separators and no decimals.
        builder.AddContent(72, $"{fcoils.Length}");
        builder.CloseElement();
        builder.OpenElement(73, "td");
        builder.AddContent(74, $"{fcoils.Sum(p => p.Quantity):N0}");
        builder.CloseElement();
        builder.OpenElement(75, "td");
        builder.AddContent(76, $"{fcoils.Sum(p => p.Weight):N0}");
        builder.CloseElement();
        builder.OpenElement(77, "td");
        builder.AddContent(78, $"{fcoils.Sum(p => p.RemainingQuantity):N0}");
        builder.CloseElement();
        builder.OpenElement(79, "td");
        builder.AddContent(80, $"{fcoils.Sum(p => p.Remaining):N0}");
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(81, "div");
        builder.AddAttribute(82, "class", "full container");
        builder.AddAttribute(83, "style", "overflow:hidden");
        builder.OpenElement(84, "div");
        builder.AddAttribute(85, "class", "full");
        builder.AddAttribute(86, "style", "overflow-y:auto");
        builder.OpenComponent<Virtualize<BomCoil>>(87);
        // The array is passed as an ICollection, which Virtualize takes as its in-memory item
        // source; a new array is built on each render.
        builder.AddAttribute(88, "Items", (ICollection<BomCoil>)fcoils);
        builder.AddAttribute(89, "ChildContent", (RenderFragment<BomCoil>)(m => b2 =>
        {
            b2.OpenElement(90, "div");
            b2.AddAttribute(91, "class", "container");
            // Clicking a row only changes selected; the highlight updates on the re-render that
            // the event callback triggers.
            b2.AddAttribute(92, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { selected = m; }));
            b2.OpenElement(93, "div");
            // Rows are highlighted by PackNo match, not by reference, so a copy made by new still
            // highlights its source row until its PackNo is cleared.
            b2.AddAttribute(94, "class", "row   " + (selected != null && selected.PackNo == m.PackNo ? "border border-warning  rounded-2" : "border  rounded-2  bg-light"));
            b2.OpenElement(95, "div");
            b2.AddAttribute(96, "class", "col");

            b2.OpenElement(97, "div");
            b2.AddAttribute(98, "class", "text-primary");
            // The product kind is shown only when the part id, after Cut(0), is a known key;
            // otherwise the line stays empty.
            if (g.server.parts.ContainsKey(m.ProcPartId.Cut(0)))
            {
                var part = g.server.parts[m.ProcPartId.Cut(0)];
                b2.OpenElement(99, "span");
                b2.AddContent(100, part.ProductKind);
                b2.CloseElement();
            }
            b2.CloseElement();

            b2.OpenElement(101, "div");
            b2.AddAttribute(102, "class", "text-black-50");
            // SingleOrDefault throws when two models share a 编号, which would break rendering, so
            // 编号 must be unique in mmodels.
            var model = m.原材信息编号 != null ? mmodels.SingleOrDefault(p => p.编号 == m.原材信息编号) : null;
            if (model != null)
            {
                b2.OpenElement(103, "span");
                b2.AddContent(104, model.Txt);
                b2.CloseElement();
            }
            else
            {
                b2.AddMarkupContent(105, "<span></span>");
            }
            b2.CloseElement();

            b2.OpenElement(106, "div");
            b2.AddContent(107, "捆包号：" + m.PackNo);
            b2.CloseElement();

            b2.OpenElement(108, "div");
            b2.AddAttribute(109, "class", "text-black-50");
            // InTime is shown as year, month and day with Chinese unit characters.
            b2.AddContent(110, $"日期：{m.InTime:yyyy年MM月dd日}");
            b2.CloseElement();
            b2.CloseElement();

            b2.OpenElement(111, "table");
            b2.AddAttribute(112, "class", "col table text-black-50");
            b2.AddMarkupContent(113, @"<thead><tr><th></th>
                                <th>数量</th>
                                <th>重量</th></tr></thead>
                        ");
            b2.OpenElement(114, "tbody");
            b2.OpenElement(115, "tr");
            b2.AddMarkupContent(116, "<td>入</td>");
            b2.OpenElement(117, "td");
            b2.AddContent(118, m.Quantity);
            b2.CloseElement();
            b2.OpenElement(119, "td");
            b2.AddContent(120, m.Weight);
            b2.CloseElement();
            b2.CloseElement();
            b2.OpenElement(121, "tr");
            b2.AddMarkupContent(122, "<td>余</td>");
            b2.OpenElement(123, "td");
            b2.AddContent(124, m.RemainingQuantity);
            b2.CloseElement();
            b2.OpenElement(125, "td");
            b2.AddContent(126, m.Remaining);
            b2.CloseElement();
            b2.CloseElement();
            b2.CloseElement();
            b2.CloseElement();

            b2.OpenElement(127, "div");
            b2.AddAttribute(128, "class", "col-12");
            b2.AddAttribute(129, "style", "display:flex;justify-content:space-between");
            b2.OpenElement(130, "div");
            b2.AddAttribute(131, "class", "p-2");
            b2.OpenElement(132, "button");
            b2.AddAttribute(133, "class", "btn text-primary");
            b2.AddAttribute(134, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () =>
            {
                selected = m;
                await toolbarclicked("edit");
            }));
            // Stops the click from reaching the row's own handler; the button sets selected itself
            // before running the action.
            b2.AddEventStopPropagationAttribute(135, "onclick", true);
            b2.AddAttribute(136, "type", "button");
            b2.AddMarkupContent(137, "<i class=\"fa fa-edit fa-lg\"></i>编辑");
            b2.CloseElement();
            b2.CloseElement();
            b2.OpenElement(138, "div");
            b2.AddAttribute(139, "class", "p-2");
            b2.OpenElement(140, "button");
            b2.AddAttribute(141, "class", "btn text-danger");
            b2.AddAttribute(142, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, async () =>
            {
                selected = m;
                await toolbarclicked("del");
            }));
            b2.AddEventStopPropagationAttribute(143, "onclick", true);
            b2.AddAttribute(144, "type", "button");
            b2.AddMarkupContent(145, "<i class=\"fa fa-close fa-lg\"></i>删除");
            b2.CloseElement();
            b2.CloseElement();
            b2.CloseElement();

            b2.CloseElement();
            b2.CloseElement();
        }));
        // Stores the Virtualize instance so that filldata can ask it to refresh after reloading.
        builder.AddComponentReferenceCapture(146, r => vt = (Virtualize<BomCoil>)r);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
    }


}
