// Stands in for the platform web view behind the BlazorWebView of Microsoft.AspNetCore.Components.WebView.Maui
// (not served here): the web view is a browser page. A Kestrel server serves the host page, the static assets
// (the folder of the host page in the output folder, and every *.staticwebassets.runtime.json there: the app's
// wwwroot, _content/… of the Razor class libraries, _framework/blazor.webview.js) and carries the messages over a
// WebSocket at /_webview, which the script it puts at the top of the host page's head joins to
// window.external.sendMessage / receiveMessage (what blazor.webview.js uses); like the platform web view, it starts
// Blazor once the page has loaded when the host page asks for autostart="false". One browser tab at a time: a tab
// that connects attaches a new page and the one before gets no more messages.
using System.Net.WebSockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.StaticWebAssets;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.FileProviders;
using Microsoft.Extensions.Hosting;

namespace Microsoft.AspNetCore.Components.WebView.Maui
{
    public class BrowserWebViewManager : WebViewManager
    {
        const string 桥 = """
            <script>(function () {
                var ws = new WebSocket(location.origin.replace(/^http/, 'ws') + '/_webview'), q = [], fs = [];
                ws.onopen = function () { q.forEach(function (m) { ws.send(m); }); q = null; };
                ws.onmessage = function (e) { fs.forEach(function (f) { f(e.data); }); };
                window.external = { sendMessage: function (m) { q ? q.push(m) : ws.send(m); }, receiveMessage: function (f) { fs.push(f); } };
                addEventListener('load', function () { if (document.querySelector('script[autostart=false]')) Blazor.start(); });
            })();</script>
            """;
        readonly WebApplication app;
        readonly Uri baseUri;
        WebSocket socket;
        Task sending = Task.CompletedTask;

        public Uri Url { get; private set; }

        BrowserWebViewManager(WebApplication app, IServiceProvider services, Uri baseUri, string hostPage)
            : base(services, Dispatcher.CreateDefault(), baseUri, app.Environment.WebRootFileProvider, new JSComponentConfigurationStore(), hostPage)
        {
            this.app = app;
            this.baseUri = baseUri;
        }

        public static async Task<BrowserWebViewManager> StartAsync(IServiceProvider services, string url, string hostPage)
        {
            string folder = AppContext.BaseDirectory;
            var builder = WebApplication.CreateEmptyBuilder(new() { ContentRootPath = folder, WebRootPath = Path.Combine(folder, Path.GetDirectoryName(hostPage)) });
            builder.WebHost.UseKestrelCore().UseUrls(url);
            builder.Services.AddSingleton<IHostLifetime, LauncherLifetime>();
            var app = builder.Build();
            foreach (var manifest in Directory.GetFiles(folder, "*.staticwebassets.runtime.json"))
                StaticWebAssetsLoader.UseStaticWebAssets(app.Environment, new ConfigurationBuilder()
                    .AddInMemoryCollection([new(WebHostDefaults.StaticWebAssetsKey, manifest)]).Build());
            BrowserWebViewManager manager = null;
            app.UseWebSockets();
            app.Run(context => manager.ServeAsync(context));
            await app.StartAsync();
            return manager = new(app, services, new Uri(app.Urls.First() + "/"), Path.GetFileName(hostPage));
        }

        async Task ServeAsync(HttpContext context)
        {
            if (context.WebSockets.IsWebSocketRequest)
            {
                using var ws = socket = await context.WebSockets.AcceptWebSocketAsync();
                var message = new MemoryStream();
                var buffer = new byte[16384];
                try
                {
                    for (var r = await ws.ReceiveAsync(buffer, default); r.MessageType != WebSocketMessageType.Close; r = await ws.ReceiveAsync(buffer, default))
                    {
                        message.Write(buffer, 0, r.Count);
                        if (!r.EndOfMessage) continue;
                        if (ws == socket) MessageReceived(baseUri, Encoding.UTF8.GetString(message.ToArray()));
                        message.SetLength(0);
                    }
                }
                catch (WebSocketException) { }
                return;
            }
            string path = context.Request.Path.ToUriComponent();
            TryGetResponseContent(new Uri(baseUri, path.TrimStart('/')).AbsoluteUri, !Path.HasExtension(path), out int status, out _, out var content, out var headers);
            context.Response.StatusCode = status;
            foreach (var (name, value) in headers) context.Response.Headers[name] = value;
            if (content == null) return;
            if (!context.Response.ContentType.StartsWith("text/html")) { await content.CopyToAsync(context.Response.Body); return; }
            string page = await new StreamReader(content).ReadToEndAsync();
            var head = Regex.Match(page, "<head[^>]*>", RegexOptions.IgnoreCase);
            context.Response.Headers.ContentLength = null;
            await context.Response.WriteAsync(page.Insert(head.Success ? head.Index + head.Length : 0, 桥));
        }

        protected override void NavigateCore(Uri absoluteUri) => Url = absoluteUri;

        protected override void SendMessage(string message)
        {
            var ws = socket;
            var bytes = Encoding.UTF8.GetBytes(message);
            lock (app) sending = sending.ContinueWith(_ => ws.SendAsync(bytes, WebSocketMessageType.Text, true, default)).Unwrap();
        }

        // The app's process is the launcher's: Ctrl+C ends it, as it would without this server.
        class LauncherLifetime : IHostLifetime
        {
            public Task WaitForStartAsync(CancellationToken cancellationToken) => Task.CompletedTask;
            public Task StopAsync(CancellationToken cancellationToken) => Task.CompletedTask;
        }

        protected override async ValueTask DisposeAsyncCore()
        {
            await base.DisposeAsyncCore();
            await app.DisposeAsync();
        }
    }
}
