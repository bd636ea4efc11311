/*
 * Renders a user-management table and, in a second namespace, an order page with switchable tabs
 * and an order pivot view. 用户设置 loads users through g.putAsync when it initializes, shows every
 * row to role "系统" and otherwise only rows whose UserName equals the current NickName, and lets
 * "系统" users add, edit and delete rows through one inline form bound to `selected`. Clicking a
 * phone number asks the server for a QR image and shows it in an overlay; the overlay closes on
 * its close button, on a "bindcorp" notification for this corp, or when g.gdata.h.回调 is invoked.
 * 客户订单 swaps its content for a component looked up in g.gdata.p_pages, and 订单明细 fetches planned
 * customer orders and passes them to a JavaScript pivot function once the page has rendered.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.JSInterop;
using punch.Data;
namespace punch.Razor.Pages.设置
{
    /// <summary>
    /// Subscribes procnotify to g.gdata.Notify in OnInitializedAsync and removes it in Dispose, so
    /// the two must stay paired.
    /// </summary>
    public class 用户设置 : ComponentBase, IDisposable
    {
        [Inject]
        grClient g { get; set; }

        /// <summary>
        /// Controls the QR overlay: 关联手机 sets it, and the close button, procnotify and the h.回调
        /// callback clear it.
        /// </summary>
        private bool PopupVisible;
        /// <summary>
        /// Holds a data URI of the PNG bytes returned for qrcode; it is used directly as the img
        /// src.
        /// </summary>
        private string qrcodeimg = "";
        /// <summary>
        /// The comma-separated text sent to the server to produce the image; it is also shown as
        /// text under the image.
        /// </summary>
        private string qrcode = "";
        /// <summary>
        /// Starts as an empty array so Virtualize has items before loading finishes; add and delete
        /// assign a new array instead of changing this one.
        /// </summary>
        punch.ClassLib.UserInfo[] users = new punch.ClassLib.UserInfo[0];
        /// <summary>
        /// While true, the inline form row is shown and the add, edit and delete buttons are
        /// hidden, so only one record is in the form at a time.
        /// </summary>
        private bool isedit;
        /// <summary>
        /// For add this is a new object, for edit a copy of the row, and after 关联手机 it is the row
        /// object itself.
        /// </summary>
        private punch.ClassLib.UserInfo selected;

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", "container");
            b.AddAttribute(2, "style", "overflow-y:auto;overflow-x:hidden");
            b.OpenElement(3, "table");
            b.AddAttribute(4, "class", "fixhead table table-borderd table-hover");
            b.AddAttribute(5, "style", "table-layout:fixed");
            b.OpenElement(6, "thead");
            b.AddAttribute(7, "style", "background-color:azure");
            b.OpenElement(8, "tr");
            b.AddMarkupContent(9, "<th colspan=\"3\">手机号</th>");
            b.AddMarkupContent(10, "<th>姓名</th>");
            b.AddMarkupContent(11, "<th>角色</th>");
            b.AddMarkupContent(12, "<th>密码</th>");
            b.OpenElement(13, "th");
            b.AddAttribute(14, "colspan", "2");
            // The add button appears only for role "系统" and only while no form is open.
            if (!isedit && g.me.role == "系统")
            {
                b.OpenElement(15, "button");
                b.AddAttribute(16, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    // A fresh object has no UserId matching an existing row, so 增加或更新用户 appends it
                    // instead of updating a row.
                    selected = new punch.ClassLib.UserInfo();
                    isedit = true;
                }));
                b.AddAttribute(17, "type", "button");
                b.AddAttribute(18, "class", "btn");
                b.AddMarkupContent(19, "<i class=\"fa fa-plus fa-lg text-primary\"></i>");
                b.CloseElement();
            }
            b.CloseElement();
            b.CloseElement();
            // The form is rendered inside thead, after the header row and above the virtualized
            // body.
            if (isedit)
            {
                b.OpenElement(20, "tr");
                b.OpenElement(21, "td");
                b.AddAttribute(22, "colspan", "10");
                b.OpenElement(23, "div");
                b.AddAttribute(24, "class", "container border border-warning");
                b.OpenElement(25, "div");
                b.AddAttribute(26, "class", "row");

                b.OpenElement(27, "label");
                b.AddMarkupContent(28, "手机号");
                b.OpenElement(29, "input");
                b.AddAttribute(30, "class", "form-control");
                b.AddAttribute(31, "type", "text");
                b.AddAttribute(32, "value", BindConverter.FormatValue(selected.UserId));
                // CreateBinder writes the input's value back into selected on the change event;
                // SetUpdatesAttributeName lets the renderer keep the value attribute in step with
                // that binding.
                b.AddAttribute(33, "onchange", EventCallback.Factory.CreateBinder(this, v => selected.UserId = v, selected.UserId));
                b.SetUpdatesAttributeName("value");
                b.CloseElement();
                b.CloseElement();

                b.OpenElement(34, "label");
                b.AddMarkupContent(35, "姓名（标签中打印）");
                b.OpenElement(36, "input");
                b.AddAttribute(37, "class", "form-control");
                b.AddAttribute(38, "type", "text");
                b.AddAttribute(39, "value", BindConverter.FormatValue(selected.UserName));
                b.AddAttribute(40, "onchange", EventCallback.Factory.CreateBinder(this, v => selected.UserName = v, selected.UserName));
                b.SetUpdatesAttributeName("value");
                b.CloseElement();
                b.CloseElement();

                b.OpenElement(41, "label");
                b.AddMarkupContent(42, "角色");
                b.OpenElement(43, "select");
                b.AddAttribute(44, "class", "form-select");
                b.AddAttribute(45, "value", BindConverter.FormatValue(selected.角色));
                b.AddAttribute(46, "onchange", EventCallback.Factory.CreateBinder(this, v => selected.角色 = v, selected.角色));
                b.SetUpdatesAttributeName("value");
                // Options come from g.gdata.roles; the select's value attribute chooses the option
                // matching selected.角色.
                foreach (string c in g.gdata.roles)
                {
                    b.OpenElement(47, "option");
                    b.AddAttribute(48, "value", c);
                    b.AddContent(49, c);
                    b.CloseElement();
                }
                b.CloseElement();
                b.CloseElement();
                b.CloseElement();

                b.OpenElement(50, "div");
                b.AddAttribute(51, "class", "row");
                b.OpenElement(52, "div");
                b.AddAttribute(53, "class", "col text-end");
                b.OpenElement(54, "button");
                b.AddAttribute(55, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    // Cancel only hides the form: an edited row is unchanged because the form
                    // worked on a copy, and a new object is dropped.
                    isedit = false;
                }));
                b.AddAttribute(56, "type", "button");
                b.AddAttribute(57, "class", "btn");
                b.AddMarkupContent(58, "<i class=\"fa fa-close fa-2x text-danger \"></i>");
                b.CloseElement();
                b.OpenElement(59, "button");
                b.AddAttribute(60, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, 增加或更新用户));
                b.AddAttribute(61, "type", "button");
                b.AddAttribute(62, "class", "btn");
                b.AddMarkupContent(63, "<i class=\"fa fa-save fa-2x text-primary \"></i>");
                b.CloseElement();
                b.CloseElement();
                b.CloseElement();
                b.CloseElement();
                b.CloseElement();
                b.CloseElement();
            }
            b.CloseElement();
            b.OpenElement(64, "tbody");
            // Virtualize renders only the rows in view; because the Items parameter gets the
            // current users reference, assigning a new array re-renders the list.
            b.OpenComponent<Virtualize<punch.ClassLib.UserInfo>>(65);
            b.AddAttribute(66, "Items", users);
            b.AddAttribute(67, "ChildContent", (RenderFragment<punch.ClassLib.UserInfo>)(m => b2 =>
            {
                b2.OpenElement(68, "tr");
                b2.OpenElement(69, "td");
                b2.AddAttribute(70, "colspan", "3");
                b2.OpenElement(71, "div");
                b2.OpenElement(72, "button");
                b2.AddAttribute(73, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 关联手机(m)));
                b2.AddAttribute(74, "type", "button");
                b2.AddAttribute(75, "class", "btn");
                b2.AddMarkupContent(76, "<i class=\"fa fa-mobile fa-lg text-success pe-2\"></i>");
                b2.OpenElement(77, "span");
                b2.AddAttribute(78, "style", "word-wrap:break-word");
                b2.AddContent(79, m.UserId);
                b2.CloseElement();
                b2.CloseElement();
                b2.CloseElement();
                b2.CloseElement();

                b2.OpenElement(80, "td");
                b2.OpenElement(81, "div");
                b2.AddContent(82, m.UserName);
                b2.CloseElement();
                b2.CloseElement();

                b2.OpenElement(83, "td");
                b2.OpenElement(84, "div");
                b2.AddContent(85, m.角色);
                b2.CloseElement();
                b2.CloseElement();

                b2.OpenElement(86, "td");
                // The reset button is hidden when PassWord is "11", which is the value 重置密码 stores
                // locally after a successful reset.
                if (m.PassWord != "11")
                {
                    b2.OpenElement(87, "button");
                    b2.AddAttribute(88, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 重置密码(m)));
                    b2.AddAttribute(89, "type", "button");
                    b2.AddAttribute(90, "class", "btn text-warning");
                    b2.AddMarkupContent(91, "重置");
                    b2.CloseElement();
                }
                b2.CloseElement();

                b2.OpenElement(92, "td");
                b2.AddAttribute(93, "colspan", "2");
                // Edit and delete buttons follow the same rule as the add button: role "系统" and no
                // form open.
                if (!isedit && g.me.role == "系统")
                {
                    b2.OpenElement(94, "button");
                    b2.AddAttribute(95, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 编辑用户(m)));
                    b2.AddAttribute(96, "type", "button");
                    b2.AddAttribute(97, "class", "btn");
                    b2.AddMarkupContent(98, "<i class=\"fa fa-edit fa-lg text-primary \"></i>");
                    b2.CloseElement();
                    b2.OpenElement(99, "button");
                    b2.AddAttribute(100, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => 删除用户(m)));
                    b2.AddAttribute(101, "type", "button");
                    b2.AddAttribute(102, "class", "btn");
                    b2.AddMarkupContent(103, "<i class=\"fa fa-trash-o fa-lg text-danger \"></i>");
                    b2.CloseElement();
                }
                b2.CloseElement();
                b2.CloseElement();
            }));
            b.CloseComponent();
            b.CloseElement();
            b.CloseElement();
            b.CloseElement();
            // The overlay is positioned absolutely at top 0, so it covers the table instead of
            // pushing it down.
            if (PopupVisible)
            {
                b.OpenElement(104, "div");
                b.AddAttribute(105, "class", "container full bg-light");
                b.AddAttribute(106, "style", "position:absolute;top:0");
                b.OpenElement(107, "div");
                b.AddAttribute(108, "class", "row");
                b.OpenElement(109, "div");
                b.AddAttribute(110, "class", "col-12 text-center p-3");
                b.OpenElement(111, "img");
                b.AddAttribute(112, "src", qrcodeimg);
                b.CloseElement();
                b.CloseElement();
                b.CloseElement();
                b.OpenElement(113, "div");
                b.AddAttribute(114, "class", "row text-center");
                b.OpenElement(115, "div");
                b.AddAttribute(116, "class", "text-center col-12");
                b.AddContent(117, qrcode);
                b.CloseElement();
                b.CloseElement();
                b.OpenElement(118, "div");
                b.AddAttribute(119, "class", "text-end");
                b.OpenElement(120, "button");
                b.AddAttribute(121, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    PopupVisible = false;
                }));
                b.AddAttribute(122, "type", "button");
                b.AddAttribute(123, "class", "btn");
                b.AddMarkupContent(124, "<i class=\"fa fa-close fa-2x text-danger\"></i>");
                b.CloseElement();
                b.CloseElement();
                b.CloseElement();
            }
        }

        /// <summary>
        /// Editing a copy keeps the table row unchanged until the save succeeds, when 增加或更新用户
        /// copies the values back.
        /// </summary>
        private void 编辑用户(punch.ClassLib.UserInfo e)
        {
            selected = new punch.ClassLib.UserInfo();
            g.gdata.CopyObjectHasData(e, selected);
            isedit = true;
        }

        private async Task 关联手机(punch.ClassLib.UserInfo e)
        {
            selected = e;
            // Six comma-joined values: corp id, row user id, row user name, current user id,
            // connection id and corp name, e.g. "C1,u7,N,me1,k9,Corp".
            qrcode = $"{g.me.CorpId},{e.UserId},{e.UserName},{g.me.UserId},{g.gdata.h.connection.ConnectionId},{g.me.CorpName}";
            // The server returns image bytes, which are Base64-encoded into a PNG data URI for the
            // img tag.
            byte[] a = await g.putAsync<byte[]>("二维码", qrcode);
            qrcodeimg = "data:image/png;base64," + Convert.ToBase64String(a);
            PopupVisible = true;
        }

        private async Task 重置密码(punch.ClassLib.UserInfo e)
        {
            // zz.confirm is a JavaScript function that returns a bool; the reset request is sent
            // only when it returns true.
            if (await g.js.InvokeAsync<bool>("zz.confirm", "确认重置密码？", "确认"))
            {
                // A server result above zero counts as success; on zero or less nothing changes
                // locally and no toast is shown.
                if (await g.putAsync<int>("重置密码", e.UserId) > 0)
                {
                    e.PassWord = "11";
                    // Re-renders right away so the reset button disappears before the toast
                    // appears.
                    await InvokeAsync(StateHasChanged);
                    g.toast.Information("重置成功！", "", true);
                }
            }
        }

        private async Task 删除用户(punch.ClassLib.UserInfo e)
        {
            if (await g.js.InvokeAsync<bool>("zz.confirm", "确认删除", "确认"))
            {
                if (await g.putAsync<int>("删除用户", e.UserId) > 0)
                {
                    // Filtering into a new array removes every row with that UserId and gives
                    // Virtualize a new Items reference.
                    users = users.Where(p => p.UserId != e.UserId).ToArray();
                }
            }
        }

        private async Task 增加或更新用户()
        {
            // The server decides insert or update; locally, a new UserId is appended and the rows
            // are re-sorted, e.g. ids [a, c] plus b gives [a, b, c], otherwise the matching row
            // receives the saved values.
            if (await g.putAsync<int>("增加或更新用户", selected) > 0)
            {
                if (users.Where(p => p.UserId == selected.UserId).Count() == 0)
                {
                    users = users.Append(selected).OrderBy(p => p.UserId).ToArray();
                }
                else
                {
                    // SingleOrDefault expects at most one row per UserId.
                    punch.ClassLib.UserInfo c = users.SingleOrDefault(p => p.UserId == selected.UserId);
                    g.gdata.CopyObjectHasData(selected, c);
                }
                // The form stays open when the server returns zero or less, so the entered values
                // are kept.
                isedit = false;
            }
        }

        public void Dispose()
        {
            // Removing the handler stops g.gdata from calling into this component after it has
            // been disposed.
            g.gdata.Notify -= procnotify;
        }

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            // The list is requested with a null argument; filtering by role is done here on the
            // client.
            punch.ClassLib.UserInfo[] a = await g.putAsync<punch.ClassLib.UserInfo[]>("用户列表", null);
            if (g.me.role == "系统")
            {
                users = a;
            }
            else
            {
                // Non-"系统" users see only rows whose UserName equals their NickName.
                users = a.Where(p => p.UserName == g.me.NickName).ToArray();
            }
            g.gdata.Notify += procnotify;
            // Assignment replaces any earlier h.回调 handler; any call, whatever its arguments,
            // closes the overlay.
            g.gdata.h.回调 = (string m, string d) =>
            {
                PopupVisible = false;
                // InvokeAsync runs StateHasChanged on the component's dispatcher, since this
                // callback can be called outside Blazor's event handling.
                InvokeAsync(StateHasChanged);
            };
        }

        /// <summary>
        /// Closes the overlay only when all three match: same corp id, user empty or equal to the
        /// current user, and data "bindcorp".
        /// </summary>
        private void procnotify(string corp, string user, string data)
        {
            if (corp == g.me.CorpId)
            {
                if (user == "" || user == g.me.UserId)
                {
                    if (data == "bindcorp")
                    {
                        PopupVisible = false;
                        InvokeAsync(StateHasChanged);
                    }
                }
            }
        }
    }
}
namespace punch.Razor.Pages.订单
{
    /// <summary>
    /// Shows a row of tab buttons and, below it, the component for the selected tab, taken from
    /// g.gdata.p_pages by the tab's Url.
    /// </summary>
    public class 客户订单 : ComponentBase
    {
        [Inject]
        grClient g { get; set; }

        [Parameter]
        public EventCallback<string> OnBack { get; set; }

        private List<string> path = new List<string>();
        private List<punch.ClassLib.NavItem> tabs = new List<punch.ClassLib.NavItem>();
        /// <summary>
        /// Built by tabclicked and rendered under the tab bar; changing it changes the whole
        /// content area.
        /// </summary>
        private RenderFragment ordercontent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", "d-inline-flex bg-light");
            foreach (punch.ClassLib.NavItem m in tabs)
            {
                b.OpenElement(2, "button");
                b.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => tabclicked(m)));
                // The selected tab's button gets text-primary; other buttons get only the base
                // classes.
                b.AddAttribute(4, "class", "btn btn-toolbar " + (m.Selected ? "text-primary" : ""));
                b.AddAttribute(5, "type", "button");
                b.AddContent(6, m.Text);
                b.CloseElement();
            }
            b.CloseElement();
            b.AddContent(7, ordercontent);
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            // Each Url is used as a key into g.gdata.p_pages to find the component type to show.
            tabs.Add(new punch.ClassLib.NavItem { Text = "订单明细", Url = "订单.订单明细" });
            tabs.Add(new punch.ClassLib.NavItem { Text = "编辑订单", Url = "Order.WeOrder" });
            // Selecting the first tab during init ensures content is set before the first render.
            tabclicked(tabs[0]);
        }

        private void tabclicked(punch.ClassLib.NavItem e)
        {
            foreach (punch.ClassLib.NavItem c in tabs)
            {
                // Selection is matched by Text, so the clicked tab is marked by its label and
                // every other tab is cleared.
                c.Selected = c.Text == e.Text;
            }
            ordercontent = b =>
            {
                // A null Url is looked up as the empty string.
                b.OpenComponent(0, g.gdata.p_pages[e.Url ?? ""]);
                b.CloseComponent();
            };
            InvokeAsync(StateHasChanged);
        }
    }
    public class 订单明细 : ComponentBase
    {
        [Inject]
        IJSRuntime js { get; set; }

        [Inject]
        grClient g { get; set; }

        /// <summary>
        /// Set to today's date when the component is created; nothing in this class changes it.
        /// </summary>
        private DateTime date = DateTime.Today;

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            // The div with id realstock is the element the JavaScript pivot is drawn into; it
            // fills its bordered parent.
            b.AddMarkupContent(0, "<div class=\"flex-col\"><div class=\"full overflow-hidden border border-info\"><div id=\"realstock\" style=\"height:100%\"></div></div></div>");
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            // Loading waits for the first render because dx.pivotcorder needs #realstock to exist
            // in the page.
            if (firstRender)
            {
                await filldata();
            }
        }

        private async Task filldata()
        {
            try
            {
                // The request argument pairs an empty string with date.
                punch.ClassLib.客户计划订单[] a = await g.putAsync<punch.ClassLib.客户计划订单[]>("Plan_CuOrder", new an<string, DateTime>("", date));
                // Passes the selector and the fetched array to the page's dx.pivotcorder function,
                // which draws the data into #realstock.
                await js.InvokeVoidAsync("dx.pivotcorder", "#realstock", a);
            }
            catch (Exception f)
            {
                // Any exception from the fetch or the JavaScript call is passed to
                // g.gdata.ProcError and not rethrown, so the page stays up with an empty
                // container.
                g.gdata.ProcError(f);
            }
        }
    }
}
