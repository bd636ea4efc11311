// Stands in for RootComponent of Microsoft.AspNetCore.Components.WebView.Maui (not served here):
// a component the BlazorWebView renders into the host page element that Selector names.
namespace Microsoft.AspNetCore.Components.WebView.Maui
{
    public class RootComponent
    {
        public string Selector { get; set; }
        public Type ComponentType { get; set; }
    }
}
