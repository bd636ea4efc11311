/*
 * Login page component. It first looks up the company given by the corp parameter through a web
 * API, then sends the phone number and password typed into the form to the "userlogin" endpoint.
 * Both steps write into g.me, which the render tree also reads, so the heading, the login button's
 * enabled state and the remember-me box all follow that object. A successful login copies the
 * returned name and role into g.me and, if remember-me is on, saves g.me to local storage under
 * "punchinfo". On non-phone devices it then asks g.me.render to show IndexPC.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using BootstrapBlazor.Components;
using Microsoft.JSInterop;
using System.Threading.Tasks;
using System.Net.Http.Json;
using punch.Data;
using Newtonsoft.Json;
using static System.Ext;
namespace punch.Razor.Pages.Account
{
    public class Login : ComponentBase
    {
        [Inject]
        private grClient g { get; set; }
        [Inject]
        private NavigationManager nav { get; set; }
        [Parameter]
        public string corp { get; set; } = "hy";
        /// <summary>
        /// Reads and writes g.me.记住我 directly, since me returns g.me, and is bound to the
        /// remember-me checkbox. Only an actual change does anything. Turning it off removes the
        /// "punchinfo" entry that login_click writes, so info saved by an earlier login does not
        /// stay in local storage.
        /// </summary>
        bool rememberme { set {
                if (me.记住我 != value)
                {
                    g.me.记住我 = value;
                    if (!value)
                    {
                        // The setter cannot await, so the removal is started here and completes
                        // after the setter returns.
                        g.localStorage.DelItemAsync("punchinfo");
                    }
                }
            } get { return me.记住我; } }   
        /// <summary>
        /// When non-empty, the card body shows a 300x300 iframe of this address in place of the
        /// username and password form. It starts empty, so the form shows.
        /// </summary>
        string src = "";

        /// <summary>
        /// Builds a card with a heading, a body holding either the iframe or the form, and a footer
        /// with the checkbox and the login button. Blazor diffs renders by these sequence numbers,
        /// so each number must stay tied to its position; new elements need new numbers, not reused
        /// ones.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "box-out");
            __builder.AddAttribute(2, "b-v4jbu6elwq");
            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "style", "height:100%;display:flex;align-items:center;justify-content:center;width:100%;background:url(https://assets.example/tic-tac-toe.png);");
            __builder.AddAttribute(5, "b-v4jbu6elwq");
            __builder.OpenElement(6, "div");
            __builder.AddAttribute(7, "class", "card shadow-lg p-0 mb-5 bg-white rounded");
            __builder.AddAttribute(8, "b-v4jbu6elwq");
            __builder.OpenElement(9, "div");
            __builder.AddAttribute(10, "class", "card-body border-bottom");
            __builder.AddAttribute(11, "b-v4jbu6elwq");
            __builder.OpenElement(12, "div");
            __builder.AddAttribute(13, "style", "display:flex;");
            __builder.AddAttribute(14, "b-v4jbu6elwq");
            __builder.AddMarkupContent(15, "<div class=\"pe-2\" b-v4jbu6elwq>登陆</div>");
            // Until CorpName is set, the heading shows nav.BaseUri in orange. After a failed
            // lookup, CorpName is "无效公司", so that text shows in blue instead.
            if (string.IsNullOrEmpty(me.CorpName))
            {
                __builder.OpenElement(16, "div");
                __builder.AddAttribute(17, "style", "color:#d83b01");
                __builder.AddAttribute(18, "b-v4jbu6elwq");
                __builder.AddContent(19, nav.BaseUri);
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(20, "div");
                __builder.AddAttribute(21, "style", "color:#0078d7");
                __builder.AddAttribute(22, "b-v4jbu6elwq");
                __builder.AddContent(23, me.CorpName);
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(24, "\r\n\r\n            ");
            __builder.OpenElement(25, "div");
            __builder.AddAttribute(26, "class", "card-body");
            __builder.AddAttribute(27, "style", " align-self: center;");
            __builder.AddAttribute(28, "b-v4jbu6elwq");
            // src decides between the iframe and the credential inputs.
            if (src != "")
            {
                __builder.OpenElement(29, "iframe");
                __builder.AddAttribute(30, "frameborder", "0");
                __builder.AddAttribute(31, "src", src);
                __builder.AddAttribute(32, "scrolling", "no");
                __builder.AddAttribute(33, "style", "width:300px;height:300px");
                __builder.AddAttribute(34, "b-v4jbu6elwq");
                __builder.CloseElement();
            }
            else
            {
                __builder.OpenElement(35, "div");
                __builder.AddAttribute(36, "b-v4jbu6elwq");
                __builder.OpenElement(37, "div");
                __builder.AddAttribute(38, "style", "display:flex; align-items: center");
                __builder.AddAttribute(39, "b-v4jbu6elwq");
                __builder.OpenElement(40, "label");
                __builder.AddAttribute(41, "b-v4jbu6elwq");
                __builder.AddMarkupContent(42, "\r\n                                用户名\r\n                                ");
                __builder.OpenElement(43, "input");
                __builder.AddAttribute(44, "class", "form-control");
                __builder.AddAttribute(45, "type", "text");
                __builder.AddAttribute(46, "maxlength", "20");
                __builder.AddAttribute(47, "placeholder", "请输入手机号");
                __builder.AddAttribute(48, "value", BindConverter.FormatValue(user.手机号));
                // The binder updates user.手机号 on the change event, not on every keystroke; the
                // same holds for the password input below.
                __builder.AddAttribute<ChangeEventArgs>(49, "onchange", EventCallback.Factory.CreateBinder(this, (string __value) => user.手机号 = __value, user.手机号));
                __builder.SetUpdatesAttributeName("value");
                __builder.AddAttribute(50, "b-v4jbu6elwq");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(51, "\r\n                        ");
                __builder.OpenElement(52, "div");
                __builder.AddAttribute(53, "style", "display:flex;align-items: center;");
                __builder.AddAttribute(54, "b-v4jbu6elwq");
                __builder.OpenElement(55, "label");
                __builder.AddAttribute(56, "b-v4jbu6elwq");
                __builder.AddMarkupContent(57, "\r\n                                密码\r\n                                ");
                __builder.OpenElement(58, "input");
                __builder.AddAttribute(59, "class", "form-control");
                __builder.AddAttribute(60, "type", "password");
                __builder.AddAttribute(61, "maxlength", "20");
                __builder.AddAttribute(62, "placeholder", "请输入密码");
                __builder.AddAttribute(63, "value", BindConverter.FormatValue(user.密码));
                __builder.AddAttribute<ChangeEventArgs>(64, "onchange", EventCallback.Factory.CreateBinder(this, (string __value) => user.密码 = __value, user.密码));
                __builder.SetUpdatesAttributeName("value");
                __builder.AddAttribute(65, "b-v4jbu6elwq");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(66, "\r\n            ");
            __builder.OpenElement(67, "div");
            __builder.AddAttribute(68, "class", "card-footer");
            __builder.AddAttribute(69, "b-v4jbu6elwq");
            __builder.OpenElement(70, "div");
            __builder.AddAttribute(71, "class", "row");
            __builder.AddAttribute(72, "b-v4jbu6elwq");
            __builder.OpenElement(73, "div");
            __builder.AddAttribute(74, "class", "col-6 align-self-center text-center p-0");
            __builder.AddAttribute(75, "b-v4jbu6elwq");
            __builder.OpenElement(76, "div");
            __builder.AddAttribute(77, "class", "form-check form-check-inline");
            __builder.AddAttribute(78, "b-v4jbu6elwq");
            __builder.OpenElement(79, "label");
            __builder.AddAttribute(80, "b-v4jbu6elwq");
            __builder.OpenElement(81, "input");
            __builder.AddAttribute(82, "class", "form-check-input");
            __builder.AddAttribute(83, "type", "checkbox");
            // Bound through rememberme, so each toggle runs that property's setter, including its
            // local-storage cleanup.
            __builder.AddAttribute(84, "checked", BindConverter.FormatValue(rememberme));
            __builder.AddAttribute<ChangeEventArgs>(85, "onchange", EventCallback.Factory.CreateBinder(this, (bool __value) => rememberme = __value, rememberme));
            __builder.SetUpdatesAttributeName("checked");
            __builder.AddAttribute(86, "b-v4jbu6elwq");
            __builder.CloseElement();
            __builder.AddMarkupContent(87, "\r\n                                ");
            __builder.AddMarkupContent(88, "<span class=\"form-check-label\" b-v4jbu6elwq>记住我</span>");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.AddMarkupContent(89, "\r\n                    ");
            __builder.OpenElement(90, "div");
            __builder.AddAttribute(91, "class", "col-6 text-center p-0");
            __builder.AddAttribute(92, "b-v4jbu6elwq");
            __builder.OpenElement(93, "button");
            __builder.AddAttribute(94, "class", "btn btn-outline-primary");
            __builder.AddAttribute<MouseEventArgs>(95, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, login_click));
            // The button is disabled when CorpId, after Cut, is empty or equals "hy". For example,
            // a failed lookup sets CorpId to "", which keeps it disabled, while a lookup returning
            // 编号 "abc" enables it.
            __builder.AddAttribute(96, "disabled", g.me.CorpId.Cut() == "" || g.me.CorpId == "hy");
            __builder.AddAttribute(97, "type", "button");
            __builder.AddAttribute(98, "b-v4jbu6elwq");
            __builder.AddMarkupContent(99, "登录");
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
            __builder.CloseElement();
        }

        /// <summary>
        /// Resolves the company once per component instance before the user can log in.
        /// </summary>
        protected async override Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
            
            // A new HttpClient is created for this single request and disposed when the block
            // ends.
            using (var wc = new System.Net.Http.HttpClient())
            {
                try
                {

                    // Uses the PUNCH_WORKWX environment variable as the base address and falls
                    // back to a fixed address when it is unset.
                    wc.BaseAddress = new Uri(Environment.GetEnvironmentVariable("PUNCH_WORKWX") ?? "https://workwx.corp.example");
                    // The corp value is appended to the query string exactly as given.
                    var re = await wc.GetFromJsonAsync<hyData.公司名称>("api/workwx/getcorp?app=punch&corpid=" + corp);
                    g.me.CorpName = re.名称;
                    g.me.CorpId = re.编号;

                }
                catch
                {
                    // Any failure lands here: a network error, bad JSON, or a null result that
                    // makes re.名称 throw. The marker name and the empty CorpId leave the login
                    // button disabled.
                    me.CorpName = "无效公司";
                    me.CorpId = "";
                }
            }
          
           

        }
        /// <summary>
        /// Shorthand for g.me. Reads through me and writes through g.me reach the same object.
        /// </summary>
        private punch.Data.myInfo me { get { return g.me; } }
        /// <summary>
        /// Starts with empty strings, so the inputs render blank and the Cut checks in login_click
        /// receive strings.
        /// </summary>
        hyData.UserInfoModel user { get; set; } = new hyData.UserInfoModel
        {
            手机号 = "",
            密码 = ""
        };
        /// <summary>
        /// Checks the inputs, sends them, and on success fills g.me and moves on. The loading flag
        /// is set for the whole call.
        /// </summary>
        private async Task login_click()
        {
            // The finally block resets this flag even when a call below throws.
            g.me.loading = true;
            try
            {
                // Both fields must be non-empty after Cut; the password is checked with Cut(10).
                // Otherwise the click only toggles loading.
                if (user.手机号.Cut() != "" && user.密码.Cut(10) != "")
                {
                    // The value stored under "punchid" goes into user.移动设备, so it is sent together
                    // with the credentials.
                    user.移动设备 = await g.localStorage.GetItemAsync<string>("punchid");
                    // A null result is treated as rejected credentials.
                    var re = await g.putAsync<hyData.UserInfoModel>("userlogin", user);
                    if (re != null)
                    {

                        g.me.NickName = re.姓名;
                        g.me.role = re.角色;
                        g.me.应用 = "punch";
                        // Saves the whole g.me after NickName, role and 应用 are set, so the stored
                        // copy includes them.
                        if (g.me.记住我)
                            await g.localStorage.SetItemAsync<punch.Data.myInfo>("punchinfo", g.me);
                        // On non-phone devices, sets fromlogin and asks render to show IndexPC; if
                        // render is null, nothing happens. On "Phone", no navigation happens here.
                        if (g.me.Idiom != "Phone")
                        {
                            g.me.fromlogin = true;
                            g.me.render?.Invoke("IndexPC");
                        }


                    }
                    else
                    {
                        g.alert("错误", "无效用户或者密码");
                    }


                }
            }
            finally
            {
                g.me.loading = false;
            }
        }
    }
}
