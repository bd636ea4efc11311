/*
 * Keeps the top bar in step with shared state. It re-renders when g.me changes or when a
 * notification for this user arrives. On logout it clears the stored login and forces a full
 * reload to the corp's root path.
 */
using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json.Linq;
using punch.ClassLib;
using punch.Data;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Unicode;

namespace punch.Razor.Shared;
public partial class Topbar : ComponentBase, IDisposable
{
    [Parameter]
    public EventCallback<string> ItemClicked { get; set; }
    [Inject]
    NavigationManager nav { get; set; }
    [Inject]
    grClient g { get; set; }
    static IEnumerable<int> PageItemsSource => new int[] { 4, 10, 20 };
    protected override void OnInitialized()
    {
        base.OnInitialized();
        // Each handler goes through InvokeAsync so that StateHasChanged runs on the component's
        // dispatcher even when the event is raised from another thread. procnotify is removed
        // again in Dispose.
        g.gdata.Notify += procnotify;
        g.me.BackTaskNotify = () => InvokeAsync(StateHasChanged);
        g.me.PropertyChanged += (s, e) => InvokeAsync(StateHasChanged);
    }

    void procnotify(string corp, string user, string data)
    {
        if (corp == g.me.CorpId) {
            if (user == "" || user == g.me.UserId)
            {
                if (corp == "topbar")
                {
                    // data must be a JSON int array of at least two items: "[3,10]" sets position
                    // 3 and maxsize 10.
                    int[] pos = JsonSerializer.Deserialize<int[]>(data);
                    g.me.position = pos[0];
                    g.me.maxsize = pos[1];
                    InvokeAsync(StateHasChanged);
                }
            }
        }
    }
    async Task logoutclicked()
    {
        string corpXTURL = g.me.CorpId.Cut() == "hy" ? "" : g.me.CorpId.Cut();
        await g.localStorage.DelItemAsync("punchinfo");
        nav.NavigateTo($"/{corpXTURL}", true);//'/{corpXTURL}/Login'不会刷新跳转，测试时有时候会导致登録不了
    }

    public void Dispose()
    {
        g.gdata.Notify -= procnotify;
    }
}
