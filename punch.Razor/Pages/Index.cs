/*
 * Routes the app's start page by an optional company segment and swaps the inner page content on
 * request. Initialization installs callbacks on g.me and g.gdata: a Back-key handler and a render
 * callback that maps a page key to a component type. The first render then chooses what to show.
 * For the "wasm" and "win" manufacturers, it shows the guest demo, restores saved info or shows a
 * login form. For other manufacturers, it shows a privacy panel or restores saved "u" data. The
 * flags showprivacy, needlogin and neterr and the maincontent fragment are the state the render
 * tree reads.
 */
using hyData;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Threading.Tasks;
using punch.ClassLib;
using punch.Data;

namespace punch.Razor.Pages
{
    /// <summary>
    /// The optional segment picks the company. When it is absent the parameter keeps the default
    /// "fenvevex", which leads to the guest demo.
    /// </summary>
    [Route("/{corp?}")]
    public class Index : ComponentBase
    {

        /// <summary>
        /// Set when accepting the privacy policy or the first-render load fails. It draws an
        /// overlay over whichever layout is showing.
        /// </summary>
        private bool neterr;
        /// <summary>
        /// Set when a non-guest company has no matching saved info. It hides the Topbar, the
        /// Sidebar and the phone header, so only the login content shows. The render callback
        /// clears it again.
        /// </summary>
        private bool needlogin;
        /// <summary>
        /// Set only outside the "wasm"/"win" manufacturers when no "u" key is stored. While true,
        /// the privacy panel replaces the whole main layout.
        /// </summary>
        private bool showprivacy;
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The privacy panel's two buttons call 不同意 and 同意. No other way out of this panel
            // exists in this component.
            if (showprivacy)
            {
                __builder.OpenElement(0, "div");
                __builder.AddAttribute(1, "style", "position:absolute;top:0;left:0");
                __builder.AddAttribute(2, "class", "flex-col container bg-light");
                __builder.OpenComponent<punch.Razor.Pages.M.Privacy>(3);
                __builder.CloseComponent();
                __builder.AddMarkupContent(4, "\r\n        ");
                __builder.OpenElement(5, "div");
                __builder.AddAttribute(6, "class", "row text-center p-3 border-primary border-top ");
                __builder.OpenElement(7, "div");
                __builder.AddAttribute(8, "class", "col");
                __builder.OpenElement(9, "button");
                __builder.AddAttribute(10, "class", "btn btn-outline-danger");
                __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(11, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, 不同意));
                __builder.AddMarkupContent(12, "不同意并退出应用");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.AddMarkupContent(13, "\r\n            ");
                __builder.OpenElement(14, "div");
                __builder.AddAttribute(15, "class", "col");
                __builder.OpenElement(16, "button");
                __builder.AddAttribute(17, "class", "btn btn-outline-primary");
                __builder.AddAttribute<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(18, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, 同意));
                __builder.AddMarkupContent(19, "同意隐私政策");
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }

            // This branch is the main layout. Which header appears depends on g.me.Idiom,
            // g.me.IsHome and needlogin.
            if (!showprivacy)
            {
                __builder.OpenElement(20, "div");
                __builder.AddAttribute(21, "class", "flex-col");
                // Any Idiom other than "Phone" gets the Topbar. For example, Idiom "Phone" with
                // IsHome false and needlogin false renders only 手机顶部, titled with NavName.
                if (g.me.Idiom != "Phone" && !needlogin)
                {
                    __builder.OpenComponent<punch.Razor.Shared.Topbar>(22);
                    // The clicked item's string is ignored; any click flips sidebaropen, which the
                    // Sidebar receives as Opened on the next render.
                    __builder.AddAttribute<System.String>(23, "ItemClicked", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<System.String>>(EventCallback.Factory.Create<System.String>((object)this, () =>
                   {
                       sidebaropen = !sidebaropen;
                   })));
                    __builder.CloseComponent();
                }
                if (g.me.Idiom == "Phone" && !g.me.IsHome && !needlogin)
                {
                    __builder.OpenComponent<punch.Razor.Shared.手机顶部>(24);
                    __builder.AddAttribute(25, "Title", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(g.me.NavName));
                    __builder.CloseComponent();
                }
                __builder.OpenElement(26, "div");
                __builder.AddAttribute(27, "class", "main-content d-inline-flex p-1");
                if (g.me.Idiom != "Phone" && !needlogin)
                {
                    __builder.OpenComponent<punch.Razor.Shared.Sidebar>(28);
                    __builder.AddAttribute(29, "Opened", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(sidebaropen));
                    // Clicks on Sidebar nodes go to NodeClicked, which replaces maincontent.
                    __builder.AddAttribute(30, "OnNodeClicked", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<punch.ClassLib.TreeData>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<punch.ClassLib.TreeData>((object)this, NodeClicked)));
                    __builder.CloseComponent();
                }
                __builder.OpenElement(31, "div");
                __builder.AddAttribute(32, "class", "box-out");
                __builder.AddAttribute(33, "style", "position:relative");
                // maincontent is null until a handler assigns it, so this box stays empty until
                // then.
                __builder.AddContent(34, maincontent);
                __builder.CloseElement();
                __builder.CloseElement();
                __builder.CloseElement();
            }

            // The error overlay is emitted after both branches, so it covers whichever layout is
            // showing.
            if (neterr)
            {
                __builder.AddMarkupContent(35, "<div style=\"position:absolute;justify-content:center;text-align:center;background-color:#cccc\" class=\"flex-col\"><h1>网络错误！</h1></div>");
            }

        }
        /// <summary>
        /// The order matters here. The server is registered under "fenvevex" and 初始化数据 is awaited
        /// before g.me is saved under "u". If anything throws, neterr is set instead and the
        /// privacy panel is already hidden.
        /// </summary>
        private async Task 同意()
        {
            try
            {
                showprivacy = false;
                g.gdata.haspopup = false;
                g.me.应用 = "punch";
                g.gdata.serverdata.TryAdd("fenvevex", server);
                await server.初始化数据(g);

                // Storing "u" is what the first-render check looks for, so later starts skip the
                // privacy panel and take the restore branch.
                await g.localStorage.SetItemAsync("u", g.me);
                maincontent = (b) =>
                {
                    b.OpenComponent<IndexM>(0);
                    b.CloseComponent();
                };
                await InvokeAsync(StateHasChanged);
                // loading is cleared only after the re-render has been requested.
                g.me.loading = false;
            }
            catch
            {
                neterr = true;
                await InvokeAsync(StateHasChanged);
            }
            await Task.CompletedTask;
        }
        /// <summary>
        /// Only closeapp is invoked, if it is set; the panel and all flags stay as they were.
        /// </summary>
        private async Task 不同意()
        {
            g.gdata.closeapp?.Invoke();
            await Task.CompletedTask;
        }
        /// <summary>
        /// Holds the current inner page. Each handler replaces it with a fragment that opens a
        /// single component.
        /// </summary>
        RenderFragment? maincontent { get; set; }
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            await base.OnAfterRenderAsync(firstRender);
            // All the choices below run only once, after the first render.
            if (firstRender == true)
            {
                try
                {
                    if (g.me.Manufacturer == "wasm" || g.me.Manufacturer == "win")
                    {
                        // When fromlogin is true, nothing in this branch runs and no re-render is
                        // requested.
                        if (g.me.fromlogin == false)
                        {
                            showprivacy = false;
                            if (await g.localStorage.ContainKeyAsync("punchid") == true)
                            {
                                g.me.UserId = await g.localStorage.GetItemAsync<string>("punchid");
                            }
                            else
                            {
                                // A new id is the GUID's 32 hex digits without dashes. It is saved
                                // under "punchid", so later visits reuse it.
                                g.me.UserId = Guid.NewGuid().ToString().Replace("-", "");
                                await g.localStorage.SetItemAsync("punchid", g.me.UserId);
                            }
                            if (await g.localStorage.ContainKeyAsync("cloudprinter") == true)
                            {
                                g.me.CloudPrinters = await g.localStorage.GetItemAsync<XPrinterModel[]>("cloudprinter");
                            }
                            // A Cut(0) result of "" or "fenvevex" means guest mode, which fills in
                            // the demo names and opens "IndexPC".
                            if (corp.Cut(0) == "" || corp.Cut(0) == "fenvevex")
                            {
                                g.me.NickName = "游客";
                                g.me.CorpName = "示例五金厂";
                                // This goes through the render callback installed in
                                // OnInitializedAsync, so the "IndexPC" key must exist in p_pages.
                                g.me.render?.Invoke("IndexPC");
                            }
                            else
                            {
                                if (await g.localStorage.ContainKeyAsync("punchinfo") == true)
                                {
                                    var c = await g.localStorage.GetItemAsync<punch.Data.myInfo>("punchinfo");
                                    // The comparison uses the raw corp, not Cut(0). For route
                                    // "/abc", saved CorpId "abc" restores g.me and opens IndexPC;
                                    // any other value leads to login.
                                    if (c.CorpId == corp)
                                    {
                                        g.gdata.CopyObjectHasData(c, g.me);
                                        g.me.render?.Invoke("IndexPC");
                                    }
                                    else
                                    {
                                        needlogin = true;
                                    }

                                }
                                else
                                {
                                    needlogin = true;
                                }
                                if (needlogin)
                                {
                                    // The login form gets the same corp value, and needlogin keeps
                                    // the surrounding chrome hidden around it.
                                    maincontent = (b) =>
                                    {
                                        b.OpenComponent<punch.Razor.Pages.Account.Login>(0);
                                        b.AddAttribute(0, "corp", corp);
                                        b.CloseComponent();
                                    };
                                }
                            }
                            await InvokeAsync(StateHasChanged);
                        }
                    }
                    // This runs for every manufacturer except "wasm" and "win", whatever the
                    // branch above did.
                    if (g.me.Manufacturer != "wasm" && g.me.Manufacturer != "win")
                    {
                        // A missing "u" key is the only case that shows the privacy panel.
                        if (!await g.localStorage.ContainKeyAsync("u"))
                        {
                            g.me.loading = false;
                            showprivacy = true;
                            await InvokeAsync(StateHasChanged);
                        }
                        else
                        {
                            // Only NickName, CorpName and CorpId are copied from "u". The server
                            // is registered under the restored CorpId rather than "fenvevex"
                            // before its data is initialized.
                            var c = await g.localStorage.GetItemAsync<punch.Data.myInfo>("u");
                            g.me.NickName = c.NickName;
                            g.me.CorpName = c.CorpName;
                            g.me.CorpId = c.CorpId;
                            g.getcloudprinter();
                            g.gdata.serverdata.TryAdd(g.me.CorpId, server);
                            await server.初始化数据(g);
                            maincontent = (b) =>
                            {
                                b.OpenComponent<IndexM>(0);
                                b.CloseComponent();
                            };
                            await InvokeAsync(StateHasChanged);
                        }
                    }
                }
                catch
                {
                    // Any failure during the first-render setup ends in the network-error overlay.
                    neterr = true;
                    await InvokeAsync(StateHasChanged);
                }
            }
        }

        [Inject] private punch.Data.ServerData server { get; set; }

        /// <summary>
        /// Stays "fenvevex" when the route has no segment, which the guest check treats as the
        /// demo.
        /// </summary>
        [Parameter] public string corp { get; set; } = "fenvevex";
        /// <summary>
        /// The sidebar starts open, and Topbar clicks toggle it.
        /// </summary>
        private bool sidebaropen { get; set; } = true;
        [Inject] private grClient g { get; set; }
        /// <summary>
        /// The callbacks are installed here, before the first render, so OnAfterRenderAsync and
        /// child pages can already call g.me.render.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // This uses the same default as the guest check, so an empty segment still yields
            // "fenvevex".
            g.me.CorpId = corp.Cut(0) == "" ? "fenvevex" : corp.Cut(0);
            await base.OnInitializedAsync();
            // Lets code outside this component trigger a re-render through InvokeAsync.
            g.me.BackTaskNotify = () => { InvokeAsync(StateHasChanged); };
            g.gdata.keydown = (d) =>
            {
                // Back returns to IndexM, except from the PlanFinish page, where it goes to
                // "加工.产品入库". Both keys are resolved by the render callback.
                if (d == "Back")
                {
                    string nn = "IndexM";
                    if (g.me.path == "punch.Razor.Pages.M.PlanFinish")
                    {
                        nn = "加工.产品入库";
                    }
                    g.me.render?.Invoke(nn);
                }
            };
            // Resolves a page key into maincontent and updates the navigation state on g.me.
            g.me.render = (d) =>
            {
                // Any key starting with "printlabel" skips p_pages and opens 世阳标签; the rest of the
                // key is ignored.
                if (d.StartsWith("printlabel"))
                {
                    g.me.IsHome = false;
                    maincontent = (b) =>
                    {
                        b.OpenComponent<punch.Razor.Pages.报表.世阳标签>(0);
                        b.CloseComponent();
                    };
                    InvokeAsync(StateHasChanged);
                    return;
                }
                // For a known key, path, NavName and IsHome are set and toptool is emptied.
                // NavName falls back to "" when treedata lacks the key, and IsHome is true only
                // for "IndexM". needlogin is cleared, so a successful navigation after login
                // brings back the Topbar and the Sidebar.
                if (g.gdata.p_pages.ContainsKey(d))
                {
                    Type pp = g.gdata.p_pages[d];
                    g.me.path = pp.FullName;
                    if (g.gdata.treedata.ContainsKey(d))
                    {
                        g.me.NavName = g.gdata.treedata[d].nodeText;
                    }
                    else
                    {
                        g.me.NavName = "";
                    }
                    g.me.IsHome = d == "IndexM";
                    g.gdata.toptool = new NavItem[0];
                    needlogin = false;
                    maincontent = (b) =>
                    {
                        b.OpenComponent(0, pp);
                        b.CloseComponent();
                    };
                    InvokeAsync(StateHasChanged);
                }
                else
                {
                    // An unknown key only raises a toast; the current content stays.
                    g.toast.Error("无效页面！", "", true);
                }

            };

            // Requests a render once the callbacks are in place.
            await InvokeAsync(StateHasChanged);
        }
        /// <summary>
        /// Unlike the render callback, this leaves NavName, IsHome and toptool untouched. g.me.path
        /// is assigned inside the fragment, so it changes only when the fragment actually renders.
        /// Because it is wired as an EventCallback, the component re-renders after each click
        /// without an explicit StateHasChanged.
        /// </summary>
        private void NodeClicked(punch.ClassLib.TreeData e)
        {
            maincontent = (b) =>
            {
                g.me.path = g.gdata.p_pages[e.nodeId].FullName;
                b.OpenComponent(0, g.gdata.p_pages[e.nodeId]);
                b.CloseComponent();
            };
        }
    }
}
