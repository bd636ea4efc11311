/*
 * Renders a mobile profile page by hand as a layout, a password drawer and an optional privacy
 * overlay drawn after both. The layout's main area shows corp action buttons chosen from g.me, and
 * its footer holds the change-password and privacy buttons. Handlers send requests through g.put
 * with a string key and treat a result above zero as success. refreshme then reloads the user and
 * corp fields into g.me and queues a rerender. g.gdata.haspopup is set to true while an overlay or
 * dialog is up and reset on close. OnInitializedAsync installs g.gdata.qrcode, and Dispose clears
 * it again.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using punch.ClassLib;
using punch.Data;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace punch.Razor.Pages.M
{
    /// <summary>
    /// Profile page built by hand in BuildRenderTree. The buttons shown depend on g.me: the "hy"
    /// corp id, the role, and the TORRELIO and 隐私政策 flags. Each builder call carries a fixed sequence
    /// number. Blazor diffs renders by these numbers, so each one must stay constant and unique in
    /// its position, or input state and component instances get mixed up between renders.
    /// </summary>
    public class MyInfo : ComponentBase, IDisposable
    {
        /// <summary>
        /// Used only by regcorp, to show the edit dialog for a new corp.
        /// </summary>
        [Inject]
        private DialogService dialog { get; set; }
        /// <summary>
        /// Injected; the page reads g.me and g.gdata from it and sends all of its g.put requests
        /// through it.
        /// </summary>
        [Inject]
        grClient g { get; set; }

        /// <summary>
        /// When true, BuildRenderTree appends the privacy overlay. The footer's 隐私政策 button sets it
        /// and the overlay's 关闭 button clears it.
        /// </summary>
        bool showprivacy = false;
        /// <summary>
        /// A single instance is reused as the regcorp dialog model, so values typed into an earlier
        /// opening are still in the form.
        /// </summary>
        RegcorpModel mycorp = new RegcorpModel();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The Main fragment uses sequence numbers 5–49, the footer 51–69, the drawer 71–107
            // and the overlay 108–127; a new frame should take a number outside these ranges so
            // each number stays unique.
            builder.OpenComponent<BootstrapBlazor.Components.Layout>(0);
            builder.AddAttribute(1, "ShowFooter", true);
            builder.AddAttribute(2, "Header", (RenderFragment)(header =>
            {
                header.AddMarkupContent(3, "<div class=\"p-4\"></div>");
            }));
            builder.AddAttribute(4, "Main", (RenderFragment)RenderMain);
            builder.AddAttribute(50, "Footer", (RenderFragment)RenderFooter);
            builder.CloseComponent();

            builder.OpenComponent<Drawer>(71);
            builder.AddAttribute(72, "Placement", Placement.MiddleStart);
            builder.AddAttribute(73, "IsBackdrop", true);
            // Binding done by hand: IsOpen passes the field down, and IsOpenChanged on the next
            // line writes the Drawer's reported value back, so later renders do not pass a stale
            // state.
            builder.AddAttribute(74, "IsOpen", IsBackdropOpen);
            builder.AddAttribute(75, "IsOpenChanged", EventCallback.Factory.Create<bool>(this, value => { IsBackdropOpen = value; }));
            builder.AddAttribute(76, "ChildContent", (RenderFragment)RenderPasswordDrawer);
            builder.CloseComponent();

            // Emitted last, so the absolutely positioned overlay follows the layout and drawer in
            // the markup.
            if (showprivacy)
            {
                builder.OpenElement(108, "div");
                builder.AddAttribute(109, "style", "position:absolute;top:0;left:0");
                builder.AddAttribute(110, "class", "flex-col container bg-light");
                builder.OpenComponent<Privacy>(111);
                builder.CloseComponent();

                builder.OpenElement(113, "div");
                builder.AddAttribute(114, "class", "row text-center p-3 border-primary border-top ");

                builder.OpenElement(115, "div");
                builder.AddAttribute(116, "class", "col");
                builder.OpenElement(117, "button");
                builder.AddAttribute(118, "class", "btn btn-outline-danger");
                builder.AddAttribute(119, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, 不同意));
                builder.AddContent(120, "不同意并退出应用");
                builder.CloseElement();
                builder.CloseElement();

                builder.OpenElement(122, "div");
                builder.AddAttribute(123, "class", "col");
                builder.OpenElement(124, "button");
                builder.AddAttribute(125, "class", "btn btn-outline-primary");
                // Resets both flags that the footer's 隐私政策 button set together. This lets the
                // overlay disappear and clears haspopup in one click.
                builder.AddAttribute(126, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { g.gdata.haspopup = false; showprivacy = false; }));
                builder.AddContent(127, "关闭");
                builder.CloseElement();
                builder.CloseElement();

                builder.CloseElement();
                builder.CloseElement();
            }
        }

        private void RenderMain(RenderTreeBuilder main)
        {
            // The title is g.me.CorpName, which refreshme rewrites after bind and unbind actions.
            main.OpenComponent<GroupBox>(5);
            main.AddAttribute(6, "Title", g.me.CorpName);
            main.AddAttribute(7, "class", "h-50 container");
            main.AddAttribute(8, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(9, "div");
                content.AddAttribute(10, "class", "row");
                // Choosing the branch: a non-mobile user gets an empty row. On mobile, corp "hy"
                // gets 关联公司, role "系统" gets 注销公司 and 关联操作员, and anyone else gets 取消关联. For
                // example, IsMobile true, CorpId "abc" and role "系统" shows the two system buttons.
                if (g.me.IsMobile)
                {
                    if (g.me.CorpId == "hy")
                    {
                        if (!g.me.隐私政策)
                        {
                            content.AddMarkupContent(11, "<p class=\"textalert-danger\">同意隐私政策后才能操作</p>");
                        }
                        // An empty half-width column that pushes the 关联公司 button into the right
                        // half of the row.
                        content.AddMarkupContent(12, "<div class=\"col-6 p-2\"></div>");
                        content.OpenElement(13, "div");
                        content.AddAttribute(14, "class", "col-6 p-2");
                        content.OpenComponent<Button>(15);
                        content.AddAttribute(16, "IsBlock", true);
                        // && binds tighter than ||. The button is disabled when (not TORRELIO and corp
                        // is "hy"), or when the privacy policy has not been accepted.
                        content.AddAttribute(17, "IsDisabled", !g.me.TORRELIO && g.me.CorpId == "hy" || !g.me.隐私政策);
                        // getcode only fires g.gdata.takeqrcode. The g.gdata.qrcode handler
                        // installed in OnInitializedAsync posts "bindcorp" with its argument and
                        // then calls refreshme.
                        content.AddAttribute(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, getcode));
                        content.AddAttribute(19, "IsOutline", true);
                        content.AddAttribute(20, "ChildContent", (RenderFragment)(text => text.AddContent(21, "关联公司")));
                        content.CloseComponent();
                        content.CloseElement();
                    }
                    else if (g.me.role == "系统")
                    {
                        content.OpenElement(22, "div");
                        content.AddAttribute(23, "class", "col-6 p-2");
                        content.OpenComponent<Button>(24);
                        content.AddAttribute(25, "IsBlock", true);
                        content.AddAttribute(26, "IsDisabled", !g.me.IsMobile && g.me.CorpId == "hy");
                        content.AddAttribute(27, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, unregcorp));
                        content.AddAttribute(28, "IsOutline", true);
                        content.AddAttribute(29, "ChildContent", (RenderFragment)(text => text.AddContent(30, "注销公司")));
                        content.CloseComponent();
                        content.CloseElement();

                        content.OpenElement(32, "div");
                        content.AddAttribute(33, "class", "col-6 p-2");
                        content.OpenComponent<Button>(34);
                        content.AddAttribute(35, "IsBlock", true);
                        content.AddAttribute(36, "IsDisabled", !g.me.IsMobile && g.me.CorpId == "hy");
                        content.AddAttribute(37, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, binduser));
                        content.AddAttribute(38, "IsOutline", true);
                        content.AddAttribute(39, "ChildContent", (RenderFragment)(text => text.AddContent(40, "关联操作员")));
                        content.CloseComponent();
                        content.CloseElement();
                    }
                    else
                    {
                        content.OpenElement(41, "div");
                        content.AddAttribute(42, "class", "col-6 p-2");
                        content.OpenComponent<Button>(43);
                        content.AddAttribute(44, "IsBlock", true);
                        content.AddAttribute(45, "IsDisabled", !g.me.IsMobile && g.me.CorpId == "hy");
                        content.AddAttribute(46, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, unbindme));
                        content.AddAttribute(47, "IsOutline", true);
                        content.AddAttribute(48, "ChildContent", (RenderFragment)(text => text.AddContent(49, "取消关联")));
                        content.CloseComponent();
                        content.CloseElement();
                    }
                }
                content.CloseElement();
            }));
            main.CloseComponent();
        }

        private void RenderFooter(RenderTreeBuilder footer)
        {
            footer.OpenElement(51, "div");
            footer.AddAttribute(52, "class", "row p-3");
            // The change-password button is hidden for TORRELIO users. The privacy button is always
            // shown.
            if (!g.me.TORRELIO)
            {
                footer.OpenElement(53, "div");
                footer.AddAttribute(54, "class", "col");
                footer.OpenComponent<Button>(55);
                footer.AddAttribute(56, "IsBlock", true);
                footer.AddAttribute(57, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenDrawer));
                footer.AddAttribute(58, "IsOutline", true);
                footer.AddAttribute(59, "ChildContent", (RenderFragment)(text => text.AddContent(60, "修改密码")));
                footer.CloseComponent();
                footer.CloseElement();
            }
            footer.OpenElement(61, "div");
            footer.AddAttribute(62, "class", "col");
            footer.OpenComponent<Button>(63);
            footer.AddAttribute(64, "IsBlock", true);
            footer.AddAttribute(65, "Color", Color.Info);
            // An EventCallback built with this as receiver rerenders the component after the
            // handler, so the overlay shows without an explicit StateHasChanged.
            footer.AddAttribute(66, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
            {
                g.gdata.haspopup = true;
                showprivacy = true;
            }));
            footer.AddAttribute(67, "IsOutline", true);
            footer.AddAttribute(68, "ChildContent", (RenderFragment)(text => text.AddContent(69, "隐私政策")));
            footer.CloseComponent();
            footer.CloseElement();
            footer.CloseElement();
        }

        private void RenderPasswordDrawer(RenderTreeBuilder drawer)
        {
            drawer.OpenElement(77, "div");
            drawer.AddAttribute(78, "class", "container");
            drawer.AddMarkupContent(79, "<h4 class=\"mt-3 text-center\">更改密码</h4>");

            drawer.OpenElement(80, "div");
            drawer.AddAttribute(81, "class", "row p-4");
            drawer.OpenElement(82, "label");
            drawer.AddAttribute(83, "class", "col-12");
            drawer.AddContent(84, "新密码");
            drawer.OpenElement(85, "input");
            drawer.AddAttribute(86, "type", "text");
            drawer.AddAttribute(87, "class", "input-group form-control");
            // Manual two-way binding: the value is formatted from pwd here, and the oninput binder
            // on the next line writes every keystroke back into pwd.
            drawer.AddAttribute(88, "value", BindConverter.FormatValue(pwd));
            // Because this fires on input rather than change, the 变更 button's IsDisabled is
            // re-evaluated as the user types.
            drawer.AddAttribute(89, "oninput", EventCallback.Factory.CreateBinder(this, value => { pwd = value; }, pwd));
            // Marks value as updated by the element itself, so the diff does not overwrite text
            // the user is typing.
            drawer.SetUpdatesAttributeName("value");
            drawer.CloseElement();
            drawer.CloseElement();

            drawer.OpenElement(91, "div");
            drawer.AddAttribute(92, "class", "col-12 pt-4 text-end");
            drawer.OpenComponent<Button>(93);
            // Only hides the drawer; pwd keeps its text for the next opening.
            drawer.AddAttribute(94, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { IsBackdropOpen = false; }));
            drawer.AddAttribute(95, "IsAsync", true);
            drawer.AddAttribute(96, "IsOutline", true);
            drawer.AddAttribute(97, "Color", Color.Secondary);
            drawer.AddAttribute(98, "Text", "关闭");
            drawer.AddAttribute(99, "Icon", "fa fa-close fa-lg");
            drawer.CloseComponent();

            drawer.OpenComponent<Button>(101);
            drawer.AddAttribute(102, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, changepwd));
            // Disabled while pwd is null or empty; a password of only spaces still enables the
            // button.
            drawer.AddAttribute(103, "IsDisabled", string.IsNullOrEmpty(pwd));
            drawer.AddAttribute(104, "IsAsync", true);
            drawer.AddAttribute(105, "IsOutline", true);
            drawer.AddAttribute(106, "Text", "变更");
            drawer.AddAttribute(107, "Icon", "fa fa-check fa-lg");
            drawer.CloseComponent();
            drawer.CloseElement();

            drawer.CloseElement();
            drawer.CloseElement();
        }

        /// <summary>
        /// Resets haspopup, sends "deleteme" and ignores its result, then calls closeapp only if
        /// one is set. cancelprivacy performs the same steps in the same order.
        /// </summary>
        private async Task 不同意()
        {
            g.gdata.haspopup = false;
            g.put<int>("deleteme");
            g.gdata.closeapp?.Invoke();
            await Task.CompletedTask;
        }

        /// <summary>
        /// Set to true by binduser and back to false by procnotify when a matching "bindcorp"
        /// notice arrives.
        /// </summary>
        private bool popbinduser { get; set; } = false;

        private async Task regcorp()
        {
            try
            {
                g.gdata.haspopup = true;
                // Editor items whose Text is in this list are left out of the dialog.
                var hidden = new string[] { "入库单", "时间", "部件", "状态", "含税单价", "金额", "重量" };
                var allitems = Utility.GenerateEditorItems<RegcorpModel>().Where(p => !hidden.Contains(p.Text)).ToArray();
                var option = new BootstrapBlazor.Components.EditDialogOption<RegcorpModel>()
                {
                    Title = "新建公司",
                    Model = mycorp,
                    Items = allitems,

                    ItemsPerRow = 2,
                    OnCloseAsync = () =>
                    {
                        // The dialog can close after a save or a cancel; both paths clear haspopup
                        // and reload the user's corp fields.
                        g.gdata.haspopup = false;
                        refreshme();
                        return Task.CompletedTask;
                    },
                    OnEditAsync = econtext =>
                    {
                        int result = 0;
                        // Rejects a code that is already a key in g.gdata.corplist before any
                        // validation or request is made.
                        if (g.gdata.corplist.ContainsKey(mycorp.代码))
                        {
                            throw new Exception("代码已经占用！");
                        }

                        // A fresh EditContext over mycorp runs the model's data-annotation rules.
                        // The request is only sent when they all pass.
                        var context = new EditContext(mycorp);
                        context.EnableDataAnnotationsValidation();
                        if (context.Validate())
                        {
                            result = g.put<int>("regcorp", mycorp);
                        }
                        else
                        {
                            throw new Exception("数据不正确！");
                        }
                        // Returning true reports a successful save to the dialog; a put result of
                        // zero or less reports failure.
                        return Task.FromResult(result > 0);
                    }
                };
                await dialog.ShowEditDialog(option);
            }
            catch (Exception ex)
            {
                // Failures while building or showing the dialog are turned into a message by
                // ProcErrorEx and shown as an error toast.
                g.toast.Error(g.gdata.ProcErrorEx(ex));
            }
            await Task.CompletedTask;
        }

        private async Task unregcorp()
        {
            try
            {
                bool b = false;
                // Asks through the JS function zz.confirm; b stays false unless that call returns
                // true.
                if (await g.js.InvokeAsync<bool>("zz.confirm", "确认注销吗？", "确认") is { } b2)
                    b = b2;

                // Refreshes only when the user confirmed and the corp is not "hy"; otherwise
                // nothing changes.
                if (b && g.me.CorpId != "hy")
                {
                    refreshme();
                }
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex));
            }

            await Task.CompletedTask;
        }

        private async Task unbindme()
        {
            try
            {
                // Sends "unbindme" with an empty string. A result above zero counts as success.
                if (g.put<int>("unbindme", "") > 0)
                {
                    // For corp "hy" the success toast is skipped, but refreshme still runs.
                    if (g.me.CorpId != "hy")
                    {
                        g.toast.Success("取消成功！");
                    }
                    refreshme();

                }
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex));
            }
            await Task.CompletedTask;
        }

        private async Task getcode()
        {
            g.gdata.takeqrcode?.Invoke();
            await Task.CompletedTask;
        }

        private void refreshme()
        {
            // Acts only when Idiom is "Phone"; any other idiom leaves g.me untouched and triggers
            // no rerender.
            if (g.me.Idiom == "Phone")
            {
                // Brand joins the manufacturer into a fixed pattern. For
                // Manufacturer "X" it is "torrelio|X|ad".
                var u = g.put<UserInfo>("getappuser", new j<string, string>(g.me.UserId, "torrelio|" + g.me.Manufacturer + "|ad"));
                // Copies the reply into g.me: UserName becomes NickName, 浏览器 becomes CorpId and
                // 公司名称 becomes CorpName.
                g.me.NickName = u.UserName;
                g.me.CorpId = u.浏览器;
                g.me.CorpName = u.公司名称;
                g.gdata.UpdateUI("userinfo");
                // InvokeAsync queues the rerender on the component's dispatcher, including when
                // refreshme runs from the g.gdata.qrcode callback rather than from a UI event.
                InvokeAsync(StateHasChanged);
            }
        }

        string pwd = "";
        string qrcode = "";
        string qrcodeimg = "";

        private async Task binduser()
        {
            // Joins the corp id with a fixed suffix; CorpId "abc" gives "abc,操作员".
            qrcode = g.me.CorpId + ",操作员";
            using (MemoryStream imgstream = new MemoryStream())
            {
                byte[] b = imgstream.ToArray();
                // Builds a PNG data URL by prefixing the base64 form of the stream's bytes.
                qrcodeimg = "data:image/png;base64," + Convert.ToBase64String(b);
            }
            popbinduser = true;
            await Task.CompletedTask;
        }

        bool IsBackdropOpen { get; set; }
        /// <summary>
        /// Setting the flag is enough. The EventCallback rerender passes it to the Drawer's IsOpen.
        /// </summary>
        void OpenDrawer()
        {
            IsBackdropOpen = true;

        }

        /// <summary>
        /// On success pwd is cleared, which disables 变更 again. On failure the text is kept so the
        /// user can retry; the drawer stays open either way.
        /// </summary>
        private async Task changepwd()
        {
            if (g.put<int>("changepwd", pwd) > 0)
            {
                pwd = "";
                g.toast.Success("变更成功！");
            }
            else
            {
                g.toast.Error("变更失败！");
            }

            await Task.CompletedTask;
        }
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // Loads the flag that RenderMain reads for the hint text and for the 关联公司 button's
            // IsDisabled.
            g.me.隐私政策 = g.put<bool>("checkprivacy");
            // Replaces any handler already stored in g.gdata.qrcode. The argument is posted as
            // "bindcorp" and g.me is reloaded afterwards.
            g.gdata.qrcode = d =>
            {
                g.put<int>("bindcorp", d);
                refreshme();
            };
        }


        /// <summary>
        /// Filters notices by corp and user. An empty user matches everyone in the corp; for
        /// example corp "abc" with user "" applies to every user whose CorpId is "abc".
        /// </summary>
        private async Task procnotify(string corp, string user, string data)
        {
            if (corp == g.me.CorpId)
            {
                if (user == "" || user == g.me.UserId)
                {
                    if (data == "bindcorp")
                    {
                        popbinduser = false;
                        await InvokeAsync(StateHasChanged);
                    }
                }
            }

        }

        public void Dispose()
        {
            // Drops the handler so g.gdata no longer holds a delegate into this disposed
            // component.
            g.gdata.qrcode = null;
        }
        /// <summary>
        /// For "bindcorp" it posts the id and then calls BackTaskNotify if one is set. Any other
        /// method only rerenders. Exceptions become an error toast.
        /// </summary>
        private async Task do_apptevent(string method, string id, string v)
        {
            try
            {
                if (method == "bindcorp")
                {
                    g.put<int>("bindcorp", id);
                    g.me.BackTaskNotify?.Invoke();
                }

                await InvokeAsync(StateHasChanged);
            }
            catch (Exception ex)
            {
                g.toast.Error(g.gdata.ProcErrorEx(ex));
            }
        }


        /// <summary>
        /// Same sequence as 不同意: clear haspopup, send "deleteme", then call closeapp if it is set.
        /// </summary>
        private async Task cancelprivacy()
        {
            g.gdata.haspopup = false;
            g.put<int>("deleteme");
            g.gdata.closeapp?.Invoke();
            await Task.CompletedTask;
        }

    }
}
