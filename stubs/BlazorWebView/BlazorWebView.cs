// Stands in for the BlazorWebView control of Microsoft.AspNetCore.Components.WebView.Maui (not served here).
// There is no platform web view to start it, so StartAsync is its start: once the app window (App → MainPage)
// exists, the launcher calls it with the app's services (MauiProgram's; left out, they come from the control's
// Handler.MauiContext or IPlatformApplication.Current). It serves HostPage and the RootComponents on
// PUNCH_WEBVIEW_URL (default http://127.0.0.1:5082) and returns the URL to open in a browser.
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Microsoft.AspNetCore.Components.WebView.Maui
{
    public class BlazorWebView : View
    {
        public string HostPage { get; set; }
        public List<RootComponent> RootComponents { get; } = new();
        public BrowserWebViewManager WebViewManager { get; private set; }

        public async Task<Uri> StartAsync(IServiceProvider services = null)
        {
            services ??= Handler?.MauiContext?.Services ?? IPlatformApplication.Current?.Services;
            WebViewManager = await BrowserWebViewManager.StartAsync(services, Environment.GetEnvironmentVariable("PUNCH_WEBVIEW_URL") ?? "http://127.0.0.1:5082", HostPage);
            foreach (var c in RootComponents)
                await WebViewManager.AddRootComponentAsync(c.ComponentType, c.Selector, ParameterView.Empty);
            WebViewManager.Navigate("/");
            return WebViewManager.Url;
        }
    }
}
