/*
 * A Blazor page that shows an array of punch.Data.myInfo entries as cards and sends that array, or
 * single entries, through g.putAsync under different string keys. The corplist field is the only
 * state the methods share: fillcorp fills it at startup, updb replaces it with the array returned
 * by the call, and the render tree reads it on every render. Both save buttons send the whole
 * current array through savecorplist. Each card shows either a delete button or an update-database
 * button, depending on a check against g.me and the entry's dbname.
 */
using System;
using System.Threading.Tasks;
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.JSInterop;

namespace punch.Razor.Pages.设置
{
    public class 数据库 : ComponentBase
    {
        /// <summary>
        /// Filled by dependency injection before the first render; the default! initializer only
        /// silences the nullable warning.
        /// </summary>
        [Inject]
        private global::punch.Data.grClient g { get; set; } = default!;

        /// <summary>
        /// The integer sequence numbers are what Blazor's diffing uses to match frames between
        /// renders, so each must stay a fixed constant tied to its position in this code, never
        /// computed at runtime.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "row w-100");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "col-12 text-right p-2");
            builder.OpenComponent<Button>(4);
            builder.AddAttribute(5, "IsAsync", true);
            builder.AddAttribute(6, "IsOutline", true);
            builder.AddAttribute(7, "Color", Color.Light);
            // EventCallback bound to this component, so the component re-renders once savecorplist
            // completes; the footer button at the bottom wires the same handler.
            builder.AddAttribute(8, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, savecorplist));
            builder.AddAttribute(9, "Text", "保存");
            builder.AddAttribute(10, "Icon", "fa fa-save");
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();

            builder.OpenComponent<Layout>(12);
            builder.AddAttribute(13, "ShowFooter", true);
            builder.AddAttribute(14, "IsPage", true);
            builder.AddAttribute(15, "Header", (RenderFragment)(header => { }));
            builder.AddAttribute(16, "Main", (RenderFragment)(main =>
            {
                main.OpenElement(17, "div");
                main.AddAttribute(18, "class", "row p-0");
                main.OpenElement(19, "button");
                main.AddAttribute(20, "class", "btn");
                // A plain HTML button rather than the library Button, so it has no IsAsync busy
                // state while 数据纠正 runs.
                main.AddAttribute(21, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, 数据纠正));
                main.AddContent(22, "数据纠正");
                main.CloseElement();

                // Virtualize renders only the items in view and reads corplist as its Items;
                // reassigning the field and calling StateHasChanged is how a new array reaches it.
                main.OpenComponent<Virtualize<punch.Data.myInfo>>(24);
                main.AddAttribute(25, "Items", corplist);
                // In this RenderFragment<myInfo>, m is the current entry and item is the builder
                // for its markup.
                main.AddAttribute(26, "ChildContent", (RenderFragment<punch.Data.myInfo>)(m => item =>
                {
                    item.OpenElement(27, "div");
                    item.AddAttribute(28, "class", "col-3 p-1");
                    item.OpenComponent<Card>(29);
                    item.AddAttribute(30, "Class", "col-12 p-0");
                    item.AddAttribute(31, "CardHeader", (RenderFragment)(cardHeader =>
                    {
                        cardHeader.OpenElement(32, "div");
                        cardHeader.AddAttribute(33, "class", "row");
                        cardHeader.OpenElement(34, "div");
                        cardHeader.AddAttribute(35, "class", "col-7");
                        cardHeader.OpenElement(36, "h4");
                        cardHeader.AddContent(37, m.CorpName);
                        cardHeader.CloseElement();
                        cardHeader.CloseElement();
                        cardHeader.OpenElement(39, "div");
                        cardHeader.AddAttribute(40, "class", "col-5 text-right");
                        // Shows the delete button only when both g.me ids equal these literals and
                        // the entry's dbname differs from its literal; every other case gets the
                        // update button, e.g. an entry whose dbname equals that literal never
                        // offers deletion.
                        if (g.me.CorpId == "hy" && g.me.UserId == "zz" && m.dbname != "hypunch")
                        {
                            cardHeader.OpenComponent<Button>(41);
                            cardHeader.AddAttribute(42, "Color", Color.Danger);
                            cardHeader.AddAttribute(43, "IsOutline", true);
                            cardHeader.AddAttribute(44, "IsAsync", true);
                            // The lambda captures this card's m, so delcorp receives the entry
                            // whose button was clicked.
                            cardHeader.AddAttribute(45, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => { await delcorp(m); }));
                            cardHeader.AddAttribute(46, "ChildContent", (RenderFragment)(content =>
                            {
                                content.AddContent(47, "删除公司");
                            }));
                            cardHeader.CloseComponent();
                        }
                        else
                        {
                            cardHeader.OpenComponent<Button>(48);
                            cardHeader.AddAttribute(49, "IsAsync", true);
                            cardHeader.AddAttribute(50, "IsOutline", true);
                            // The lambda captures this card's dbname for updb.
                            cardHeader.AddAttribute(51, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => { await updb(m.dbname); }));
                            cardHeader.AddAttribute(52, "ChildContent", (RenderFragment)(content =>
                            {
                                content.AddContent(53, "更新数据库");
                            }));
                            cardHeader.CloseComponent();
                        }
                        cardHeader.CloseElement();
                        cardHeader.CloseElement();
                    }));
                    item.AddAttribute(54, "CardBody", (RenderFragment)(cardBody =>
                    {
                        cardBody.OpenElement(55, "div");
                        cardBody.AddAttribute(56, "class", "row");
                        cardBody.OpenElement(57, "div");
                        cardBody.AddAttribute(58, "class", "col-12");
                        // String interpolation turns a null Migration or dbname into an empty
                        // string, so such an entry shows empty brackets.
                        cardBody.AddContent(59, $"【{m.Migration}】【{m.dbname}】");
                        cardBody.CloseElement();
                        cardBody.CloseElement();
                    }));
                    item.AddAttribute(60, "CardFooter", (RenderFragment)(cardFooter => { }));
                    item.CloseComponent();
                    item.CloseElement();
                }));
                main.CloseComponent();
                main.CloseElement();
            }));
            builder.AddAttribute(61, "Footer", (RenderFragment)(footer =>
            {
                footer.OpenElement(62, "div");
                footer.AddAttribute(63, "class", "row");
                footer.OpenElement(64, "div");
                footer.AddAttribute(65, "class", "col-12 text-right");
                footer.OpenComponent<Button>(66);
                footer.AddAttribute(67, "IsAsync", true);
                footer.AddAttribute(68, "IsOutline", true);
                footer.AddAttribute(69, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, savecorplist));
                footer.AddAttribute(70, "Text", "保存");
                footer.AddAttribute(71, "Icon", "fa fa-save");
                footer.CloseComponent();
                footer.CloseElement();
                footer.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Sends the entire current array; a success toast appears only when the returned count is
        /// above zero, and zero or a negative result gives no feedback.
        /// </summary>
        private async Task savecorplist()
        {
            if (await g.putAsync<int>("保存公司列表", corplist) > 0)
            {
                g.toast.Success("保存成功！", "");
            }
        }

        /// <summary>
        /// Deletion needs the browser-side zz.confirm to return true; a false answer does nothing.
        /// An exception from the JS call or from putAsync is caught and shown as an error toast.
        /// </summary>
        async Task delcorp(punch.Data.myInfo me)
        {
            try
            {

                if (await g.js.InvokeAsync<bool>("zz.confirm", "确认删除"))
                {
                    if (await g.putAsync<int>("删除公司", me) > 0)
                    {
                        g.toast.Success("删除成功！", "");
                    }
                }
            }
            catch (Exception e)
            {
                g.toast.Error(g.gdata.ProcErrorEx(e), e.Message);
            }
        }
        /// <summary>
        /// Sends a null payload and shows the returned integer as an information toast whatever its
        /// value; unlike delcorp, it has no try/catch.
        /// </summary>
        async Task 数据纠正()
        {
            var r = await g.putAsync<int>("数据纠正", null);
            g.toast.Information(r.ToString(), "");
        }
        /// <summary>
        /// Starts as an empty array so Virtualize has a non-null collection for any render before
        /// fillcorp finishes.
        /// </summary>
        punch.Data.myInfo[] corplist = new punch.Data.myInfo[] { };
        /// <summary>
        /// Blazor can render while this awaits, so the list may first appear empty and fill in once
        /// fillcorp completes.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();

            await fillcorp();

        }




        /// <summary>
        /// Sends the whole corplist, not just one entry, and replaces the field with the array that
        /// comes back; InvokeAsync runs StateHasChanged on the renderer's dispatcher so the cards
        /// redraw.
        /// </summary>
        async Task updb(string? n)
        {
            var r = await g.putAsync<punch.Data.myInfo[]>("更新数据库", corplist);
            corplist = r;
            await InvokeAsync(StateHasChanged);

        }

        /// <summary>
        /// Loads the list with a null payload and triggers a re-render so Virtualize picks up the
        /// new array.
        /// </summary>
        async Task fillcorp()
        {
            corplist = await g.putAsync<punch.Data.myInfo[]>("公司列表", null);
            await InvokeAsync(StateHasChanged);

        }
    }
}
