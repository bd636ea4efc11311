// Stands in for the host that starts punch.Client (Android, or a desktop host; neither is here): it does
// the host's part and no more. As Android (the default) it creates the app's MainApplication and runs its
// OnCreate, then MainActivity and its OnCreate; with --desktop it does the same without MainActivity, as
// the desktop host ("win"). Then it makes the app's window (App → MainPage → its BlazorWebView), starts the
// web view and prints the address to open in a browser. As Android, the phone under it is the stand-in
// in Phone.cs, whose touch screen and keys are the console's lines.
using Android.Runtime;
using Microsoft.AspNetCore.Components.WebView.Maui;
using punch.Client;
using punch.Data;

namespace punch.Launcher
{
	public static class Program
	{
		public static async Task Main(string[] args)
		{
			var window = 启动(args.Contains("--desktop"));
			var webView = window.Page.GetVisualTreeDescendants().OfType<BlazorWebView>().First();
			Console.WriteLine("punch.Client: open " + await webView.StartAsync());
			while (Console.ReadLine() is { } line)
			{
				Phone.Input(line.Trim());
			}
			await Task.Delay(Timeout.Infinite);
		}

		/// <summary>
		/// Starts the app as its host does and makes its window.
		/// </summary>
		public static Window 启动(bool desktop)
		{
			var app = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
			app.OnCreate();
			if (desktop)
			{
				app.Services.GetRequiredService<myInfo>().Manufacturer = "win";
			}
			else
			{
				Phone.Start();
				Phone.Activity = new MainActivity();
				Phone.Activity.PerformCreate(null);
			}
			return ((IApplication)app.Application).CreateWindow(new ActivationState(new MauiContext(app.Services))) as Window;
		}
	}
}
