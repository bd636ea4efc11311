using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Net.Http.Json;
#if ANDROID
using punch.Platforms.Android;
using AndroidX.Activity;
using Android.Content;
using Android.Hardware;
using Android.Webkit;
using System.Text.Json;
using System.Text.Json.Serialization;
using AndroidX.Lifecycle;
using Android.App;
using Android.Nfc;
using Android.OS;
#endif
namespace punch.Client;

public class Main : ComponentBase {
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder) {
        __builder.OpenComponent<Router>(0);
        __builder.AddAttribute(1, "AppAssembly", (object)RuntimeHelpers.TypeCheck(typeof(global::punch.Razor._Imports).Assembly));
        __builder.AddAttribute(2, "Found", (RenderFragment<Microsoft.AspNetCore.Components.RouteData>)((Microsoft.AspNetCore.Components.RouteData routeData) => (__builder2) => {
            __builder2.OpenComponent<RouteView>(3);
            __builder2.AddAttribute(4, "RouteData", (object)RuntimeHelpers.TypeCheck(routeData));
            __builder2.AddAttribute(5, "DefaultLayout", (object)RuntimeHelpers.TypeCheck(typeof(global::punch.Razor.Shared.MainLayout)));
            __builder2.CloseComponent();
        }));
        __builder.AddAttribute(6, "NotFound", (RenderFragment)((__builder2) => {
            __builder2.OpenComponent<LayoutView>(7);
            __builder2.AddAttribute(8, "Layout", (object)RuntimeHelpers.TypeCheck(typeof(global::punch.Razor.Shared.MainLayout)));
            __builder2.AddAttribute(9, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.AddMarkupContent(10, "<p>Sorry, there's nothing at this address.</p>");
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
        __builder.AddMarkupContent(11, "\r\n");
        __builder.OpenComponent<Dialog>(12);
        __builder.CloseComponent();
        __builder.OpenComponent<ToastContainer>(13);
        __builder.CloseComponent();
    }
}
#pragma warning restore 1591
