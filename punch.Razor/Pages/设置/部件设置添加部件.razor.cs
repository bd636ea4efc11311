/*
 * A Blazor component that edits one BomPartModel in one of two views chosen by cmd. The "lib" view
 * lets the user tick the libraries the part belongs to and save it as a new part. The "name" view
 * lets the user change the customer, car kind and part name and send a rename. The part setter
 * resets the library checkbox items and works out the ticked set from cached parts of the same
 * ProductKind, while the selectedlibs setter refuses to untick a library whose part a process
 * still references. Both save handlers post through g.putAsync; on a positive result they write
 * the part into g.server.parts and raise uichanged so the parent can refresh.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using punch.ClassLib;
using punch.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
namespace punch.Razor.Pages.设置
{
    public class 部件设置添加部件 : ComponentBase
    {
        #region 参数
        /// <summary>
        /// g supplies the server caches (parts, procs, libs, customers, carkind, partnames), the
        /// toast service, error handling and putAsync, and the members below read their data
        /// through it.
        /// </summary>
        [Inject]
        private grClient g { get; set; }
        /// <summary>
        /// 添加部件UI界面
        /// name-添加部件名称
        /// lib-添加到部件库
        /// </summary>
        [Parameter]
        public string cmd { get; set; } = "name";
        /// <summary>
        /// 修改部件
        /// </summary>
        private BomPartModel _part;
        [Parameter]
        public BomPartModel part
        {
            get { return _part; }
            set
            {
                try
                {
                    // A new part is applied only when the ProcPartId differs or either side is
                    // null. Assigning another object with the same id is ignored, so the ticks are
                    // not reset, while two nulls in a row still pass and clear the list again.
                    if(_part==null || value == null || _part.ProcPartId!=value.ProcPartId)
                    {
                        // Every tick is cleared first, so with a null part no item stays active
                        // and the lib view's save button is disabled.
                        if (items != null) { foreach (var m in items) { m.Active = false; } }
                        _part = value;
                        if (value == null)
                        {
                            selectedlibs = null;
                        }
                        else
                        {
                            // Assigned through the selectedlibs property, so its removal check
                            // runs here too. The list holds the library names of every cached part
                            // with the same ProductKind and the part's own library, in sorted order.
                            selectedlibs = g.server.parts.Values.Where(p => p.ProductKind == value.ProductKind).Select(p => p.LibraryName).Append(value.LibraryName).Distinct().OrderBy(p => p).ToArray();

                            if (items != null)
                            {
                                foreach (var m in items)
                                {
                                    // Text holds the library name (see OnInitialized), so a box is
                                    // ticked when its library appears in selectedlibs.
                                    m.Active = selectedlibs.Contains(m.Text);
                                    // The lock matches the process LineKind against this library's
                                    // name, e.g. a process of kind A whose Allparts holds part 7
                                    // disables only the A box while part 7 is shown.
                                    if (m.Active)
                                    {
                                        //看一下m的引用情况，如果股还有别的部件在使用的用过，就不能删除
                                        m.IsDisabled = g.server.procs.Values.Where(p => p.LineKind == m.Text && p.Allparts.Contains(value.ProcPartId)).Count() > 0 ? true : false;
                                    }

                                    if (m.Text == part.LibraryName)
                                    {
                                        m.Active = true;
                                    }
                                }
                            }
                        }
                        // A setter can run outside a render, so the re-render is queued through
                        // InvokeAsync; the returned task is not awaited.
                        InvokeAsync(StateHasChanged);
                    }
                   
                }
                catch (Exception es)
                {
                    // Failures in the lookups become a toast instead of escaping the parameter
                    // setter.
                    g.toast.Error(g.gdata.ProcErrorEx(es) ?? "", es.Message, true);
                }
            }
        }
        /// <summary>
        /// 界面更新后，调用上一层组件刷新界面
        /// </summary>
        [Parameter]
        public EventCallback<string> uichanged { get; set; }
        /// <summary>
        /// Starts empty rather than null so the Except in the setter always has a source.
        /// </summary>
        private IEnumerable<string> _selectedlibs = new string[] { };

        private IEnumerable<string> selectedlibs
        {
            get { return _selectedlibs; }
            set
            {
                try
                {
                    // Null resets to an empty list and skips the removal check.
                    if (value == null)
                    {
                        _selectedlibs = new string[] { };
                        return;
                    }
                    // Entries present before but missing now, e.g. {A,B,C} -> {A,C} gives [B].
                    // Exactly one means a single box was unticked; zero (a tick added) or several
                    // (a new part's whole list) take the else branch and are accepted as they are.
                    var b1 = _selectedlibs.Except(value).ToArray();
                    if (b1.Length == 1)//本来有，不要了
                    {
                        var txt = b1[0];
                        // Finds the part stored in library txt for this ProductKind.
                        // SingleOrDefault throws if two cached parts match, which lands in the
                        // catch and leaves _selectedlibs unchanged.
                        var pp = g.server.parts.Values.SingleOrDefault(p => p.ProductKind == part.ProductKind && p.LibraryName == txt);
                        if (pp != null)
                        {
                            // Unlike the IsDisabled check in the part setter, this test ignores
                            // LineKind: any process referencing that part blocks the untick.
                            if (g.server.procs.Values.Where(p => p.Allparts.Contains(pp.ProcPartId)).Count() > 0)
                            {
                                //工程引用部件，不能删除
                                g.toast.Information("工程在使用，不能删除！", "", true);
                                // The item is ticked again and txt is appended back to the list,
                                // so both the checkbox and the bound set keep the library.
                                items.Single(p => p.Text == txt).Active = true;
                               _selectedlibs = value.ToArray().Concat(new string[] { txt });
                            }
                            else
                            {
                                _selectedlibs = value.ToArray();
                            }
                        }
                        else
                        {
                            // No cached part exists for that library, so no process can reference
                            // it and the untick is accepted.
                            _selectedlibs = value.ToArray();
                        }

                    }
                    else
                    {
                        _selectedlibs = value.ToArray();
                    }
                }
                catch (Exception ex)
                {
                    g.toast.Error(g.gdata.ProcErrorEx(ex) ?? "", ex.Message, true);

                }


            }

        }
        #endregion

        /// <summary>
        /// One SelectedItem per library: Active marks what addpartclick sends, IsDisabled locks
        /// referenced libraries. Null until OnInitialized.
        /// </summary>
        private SelectedItem[] items;
        private async Task addpartclick()
        {
            try
            {
                // An empty car kind is stored as "" rather than null before sending.
                if (string.IsNullOrEmpty(part.CarKind))
                {
                    part.CarKind = "";
                }
                if (string.IsNullOrEmpty(part.PartName))
                {
                    // Thrown so the message reaches the user through the same ProcError path as a
                    // failure of the server call.
                    throw new Exception("部件名称不能空!");
                }
                // The part is sent with the names of the ticked items; the Active flags, not
                // selectedlibs, decide which libraries are sent.
                var puts = new ap<BomPartModel, string[]>(part, items.Where(p => p.Active).Select(p => p.Text).ToArray());
                var n = await g.putAsync<int>("新增部件", puts);

                // Only a positive count updates the cache and notifies the parent; zero or less
                // returns without a message.
                if (n > 0)
                {
                    // The entry keyed by ProcPartId is set to this part object whether or not one
                    // existed.
                    g.server.parts.AddOrUpdate(part.ProcPartId, part, (k, v) => part);
                    g.toast.Success("保存成功", "", true);
                    if (uichanged.HasDelegate)
                    {
                        // The empty string carries no data; it only tells the parent to refresh.
                        await uichanged.InvokeAsync("");
                    }
                }
            }
            catch (Exception es)
            {
                g.gdata.ProcError(es);
            }
        }

        private async Task changepartnameclick()
        {
            try
            {
                if (string.IsNullOrEmpty(part.CarKind))
                {
                    part.CarKind = "";
                }
                if (string.IsNullOrEmpty(part.PartName))
                {
                    throw new Exception("部件名称不能空!");
                }
                // Only the part is sent; its Expand flag, set by the checkbox in the name view, is
                // a field of the same object.
                var n = await g.putAsync<int>("部件设置更改名称", part);

                if (n > 0)
                {
                    g.server.parts.AddOrUpdate(part.ProcPartId, part, (k, v) => part);
                    g.toast.Success("保存成功", "", true);
                    if (uichanged.HasDelegate)
                    {
                        await uichanged.InvokeAsync("");
                    }
                }
            }
            catch (Exception es)
            {
                g.gdata.ProcError(es);
            }
        }


        protected override void OnInitialized()
        {
            // Only libraries of Kind 1 are offered, with the library name as both Value and Text.
            items = g.server.libs.Values.Where(p => p.Kind == 1).Select((p, idx) => new SelectedItem { Value = p.Library, Text = p.Library }).ToArray();
            // The part setter ran before items existed; run it again so the part's areas are ticked.
            if (_part != null) { var p = _part; _part = null; part = p; }
            base.OnInitialized();
        }

        /// <summary>
        /// 客户、车种、部件三个输入框
        /// </summary>
        private void renderpartfields(RenderTreeBuilder builder, int seq)
        {
            // The region gives the three inputs their own sequence numbers, so the same helper can
            // sit under seq 20 in the lib view and seq 32 in the name view.
            builder.OpenRegion(seq);
            renderautocomplete(builder, 0, g.server.customers, "客户", part.CustomerId, v => part.CustomerId = v, () => part.CustomerId);
            // The car-kind input is left out for parts in the 辅料库 library.
            if (part.LibraryName != "辅料库")
            {
                renderautocomplete(builder, 1, g.server.carkind, "车种", part.CarKind, v => part.CarKind = v, () => part.CarKind);
            }
            renderautocomplete(builder, 2, g.server.partnames, "部件", part.PartName, v => part.PartName = v, () => part.PartName);
            builder.CloseRegion();
        }

        /// <summary>
        /// Each input writes back through setter, and expression names the bound property for the
        /// AutoComplete's field binding.
        /// </summary>
        private void renderautocomplete(RenderTreeBuilder builder, int seq, IEnumerable<string> source, string text, string value, Action<string> setter, Expression<Func<string>> expression)
        {
            builder.OpenRegion(seq);
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "form-group col-12");
            builder.OpenComponent<AutoComplete>(2);
            builder.AddAttribute(3, "ShowLabel", (bool?)true);
            builder.AddAttribute(4, "IgnoreCase", true);
            builder.AddAttribute(5, "IsLikeMatch", true);
            builder.AddAttribute(6, "Items", source);
            builder.AddAttribute(7, "DisplayText", text);
            builder.AddAttribute(8, "Value", value);
            builder.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<string>(this, setter));
            builder.AddAttribute(10, "ValueExpression", expression);
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseRegion();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // cmd picks the view, and any value other than "lib" or "name" renders nothing. The
            // sequence numbers are fixed literals, unique across both branches.
            if (cmd == "lib")
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", "row");
                builder.AddMarkupContent(2, "<div class=\"col-8\"><div class=\"p-3\">部件库生成</div></div>");
                builder.OpenElement(3, "div");
                builder.AddAttribute(4, "class", "col-4 p-2");
                builder.OpenComponent<Button>(5);
                // Save stays disabled until items exist and at least one is ticked.
                builder.AddAttribute(6, "IsDisabled", items == null || items.Count(p => p.Active) == 0);
                builder.AddAttribute(7, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, addpartclick));
                builder.AddAttribute(8, "IsAsync", true);
                builder.AddAttribute(9, "IsOutline", true);
                builder.AddAttribute(10, "Text", "保存");
                builder.CloseComponent();
                builder.CloseElement();
                builder.CloseElement();
                // The library list is hidden when no part is set and for 辅料库 parts.
                if (part != null && part.LibraryName != "辅料库")
                {
                    builder.OpenComponent<CheckboxList<IEnumerable<string>>>(11);
                    builder.AddAttribute(12, "Items", (IEnumerable<SelectedItem>)items);
                    builder.AddAttribute(13, "Value", selectedlibs);
                    // Changes go through the selectedlibs setter so an untick can be refused.
                    builder.AddAttribute(14, "ValueChanged", EventCallback.Factory.Create<IEnumerable<string>>(this, v => selectedlibs = v));
                    builder.AddAttribute(15, "ValueExpression", (Expression<Func<IEnumerable<string>>>)(() => selectedlibs));
                    builder.CloseComponent();
                }
                builder.OpenElement(16, "div");
                builder.AddAttribute(17, "class", "full");
                if (part != null)
                {
                    builder.OpenElement(18, "div");
                    builder.AddAttribute(19, "class", "row");
                    renderpartfields(builder, 20);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            if (cmd == "name")
            {
                builder.OpenElement(21, "div");
                builder.AddAttribute(22, "class", "full");
                if (part != null)
                {
                    builder.OpenElement(23, "div");
                    builder.AddAttribute(24, "class", "row");
                    builder.OpenElement(25, "div");
                    builder.AddAttribute(26, "class", "col-12 p-4 text-right");
                    builder.OpenComponent<Button>(27);
                    builder.AddAttribute(28, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, changepartnameclick));
                    builder.AddAttribute(29, "IsAsync", true);
                    builder.AddAttribute(30, "IsOutline", true);
                    builder.AddAttribute(31, "Text", "更改名称");
                    builder.CloseComponent();
                    builder.CloseElement();
                    renderpartfields(builder, 32);
                    builder.OpenElement(33, "div");
                    builder.AddAttribute(34, "class", "form-group col-12");
                    builder.OpenComponent<Checkbox<bool>>(35);
                    builder.AddAttribute(36, "ShowLabel", (bool?)false);
                    builder.AddAttribute(37, "ShowAfterLabel", true);
                    builder.AddAttribute(38, "DisplayText", "只修改当前库");
                    // The checkbox edits part.Expand in place, and changepartnameclick sends it
                    // with the rest of the part.
                    builder.AddAttribute(39, "Value", part.Expand);
                    builder.AddAttribute(40, "ValueChanged", EventCallback.Factory.Create<bool>(this, v => part.Expand = v));
                    builder.AddAttribute(41, "ValueExpression", (Expression<Func<bool>>)(() => part.Expand));
                    builder.CloseComponent();
                    builder.CloseElement();
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
        }

    }
}
