using BootstrapBlazor.Components;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Extensions.Logging;
using punch.Data;
using punch.Razor;

namespace punch.Client
{
	public class MauiProgram
	{
		public static MauiApp CreateMauiApp()
		{
			var builder = MauiApp.CreateBuilder();
			builder
				.UseMauiApp<App>()
				.ConfigureFonts(fonts =>
				{
					fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
				});

			builder.Services.AddMauiBlazorWebView();
			// One shared HttpClient; relative request paths resolve against this base address.
			builder.Services.AddSingleton(sp => new HttpClient { BaseAddress = new Uri(Environment.GetEnvironmentVariable("PUNCH_API") ?? "https://api.example") });
			builder.Services.AddBootstrapBlazor();
			builder.Services.AddSingleton<ILocalStorageService, LocalStorageService>();
			// Scoped, as the ToastService it shows toasts through is the one of the web view's components.
			builder.Services.AddScoped<MyToast>();
			builder.Services.AddSingleton<qcloud>();
			builder.Services.AddSingleton<GlobalData>();
			builder.Services.AddSingleton<ServerData>();
			builder.Services.AddSingleton<XPrint>();
			// Singleton, so every consumer shares the instance MainPage binds to.
			builder.Services.AddSingleton<punch.Data.myInfo>();
			builder.Services.AddSingleton<hyData.代码>();
			// Transient: each resolution creates a new grClient, unlike the singletons above.
			builder.Services.AddTransient<grClient>();
			var app = builder.Build();
			// BootstrapBlazor's helpers (editor items, display names) read the CacheManager that its
			// ICacheManager service sets up; without a BootstrapBlazorRoot nothing else asks for it.
			app.Services.GetRequiredService<ICacheManager>();
			return app;
		}
	}
}
