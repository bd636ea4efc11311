// Stands in for AddMauiBlazorWebView of Microsoft.AspNetCore.Components.WebView.Maui (not served here):
// registers the services the web view's components get (navigation, JS runtime, …) in the app's services.
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.AspNetCore.Components.WebView.Maui
{
    public static class BlazorWebViewServiceCollectionExtensions
    {
        public static IServiceCollection AddMauiBlazorWebView(this IServiceCollection services) => services.AddBlazorWebView();
    }
}
