using System.Runtime.CompilerServices;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Xunit;

// The tests set process-wide settings (PUNCH_*), so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace punch.Tests;

static class TestSetup
{
    /// <summary>
    /// No error report leaves the machine: by default it goes to a closed local port.
    /// </summary>
    [ModuleInitializer]
    internal static void Init() => Environment.SetEnvironmentVariable("PUNCH_ERRORLOG", "http://127.0.0.1:9");

    /// <summary>
    /// A web host on a free local port; map adds its endpoints. Returns the host and its address.
    /// </summary>
    public static async Task<(WebApplication app, string url)> Host(Action<WebApplication> map, Action<WebApplicationBuilder> services = null)
    {
        var b = WebApplication.CreateBuilder();
        b.WebHost.UseUrls("http://127.0.0.1:0");
        services?.Invoke(b);
        var app = b.Build();
        map(app);
        await app.StartAsync();
        return (app, app.Urls.First());
    }
}
