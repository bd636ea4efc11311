// Stand-in for MAUI's Android application class (Microsoft.Maui.MauiApplication of MAUI's Android build,
// which needs the Android workload that is not here): OnCreate builds the app's MauiApp and its
// IApplication, which everything Android-side reads through Current.Services.
using Android.Runtime;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Hosting;

namespace Microsoft.Maui
{
	public abstract class MauiApplication : Android.App.Application, IPlatformApplication
	{
		protected MauiApplication (IntPtr handle, JniHandleOwnership ownership) : base (handle, ownership)
		{
			Current = this;
		}

		public static MauiApplication Current { get; private set; }

		public IServiceProvider Services { get; protected set; }

		public IApplication Application { get; protected set; }

		protected abstract MauiApp CreateMauiApp ();

		public override void OnCreate ()
		{
			DispatcherProvider.SetCurrent (new AndroidDispatcherProvider ());
			AndroidFileSystem.SetCurrent ();
			Services = CreateMauiApp ().Services;
			Application = Services.GetRequiredService<IApplication> ();
			IPlatformApplication.Current = this;
			base.OnCreate ();
		}
	}
}
