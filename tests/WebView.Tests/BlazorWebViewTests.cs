using System.Net.WebSockets;
using System.Text;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Extensions.DependencyInjection;

namespace WebView.Tests;

public class BlazorWebViewTests
{
    class 你好 : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddMarkupContent(0, "你好");
    }

    [Fact]
    public async Task 服务宿主页和框架脚本并经WebSocket渲染()
    {
        Environment.SetEnvironmentVariable("PUNCH_WEBVIEW_URL", "http://127.0.0.1:0");
        var view = new BlazorWebView { HostPage = "wwwroot/index.html", RootComponents = { new RootComponent { Selector = "app", ComponentType = typeof(你好) } } };
        var url = await view.StartAsync(new ServiceCollection().AddMauiBlazorWebView().BuildServiceProvider());
        await using var manager = view.WebViewManager;
        var http = new HttpClient { BaseAddress = url };
        string page = await http.GetStringAsync("/");
        Assert.Contains("window.external", page);
        Assert.Contains("<app></app>", page);
        Assert.Equal(page, await http.GetStringAsync("/IndexM"));
        Assert.Contains("AttachPage", await http.GetStringAsync("_framework/blazor.webview.js"));

        using var ws = new ClientWebSocket();
        await ws.ConnectAsync(new Uri("ws" + url.AbsoluteUri[4..] + "_webview"), default);
        await ws.SendAsync(Encoding.UTF8.GetBytes($"__bwv:[\"AttachPage\",\"{url}\",\"{url}\"]"), WebSocketMessageType.Text, true, default);
        var buffer = new byte[65536];
        using var 超时 = new CancellationTokenSource(TimeSpan.FromSeconds(30));
        string message;
        do message = Encoding.UTF8.GetString(buffer, 0, (await ws.ReceiveAsync(buffer, 超时.Token)).Count);
        while (!message.StartsWith("__bwv:[\"RenderBatch\""));
        Assert.Contains("你好", Encoding.UTF8.GetString(Convert.FromBase64String(message.Split('"')[^2])));
    }
}
