// Stand-in for the vendor's app-connect core config (namespace Galvorio.Agconnect.Config, not in the repo
// nor served), the members MainActivity calls. With no Java VM to hold it, a context's config is kept
// here: OverlayWith reads the JSON its stream gives (the app's agconnect-services.json) and keeps it for
// the values asked of the config (nothing asks here).
using System.Text.Json;
using Android.Content;
using Android.Runtime;

namespace Galvorio.Agconnect.Config
{
	[Register ("com/galvorio/agconnect/config/AGConnectServicesConfig", DoNotGenerateAcw = true)]
	public class AGConnectServicesConfig : Java.Lang.Object
	{
		static readonly AGConnectServicesConfig config = new ();

		Context context;

		public static AGConnectServicesConfig FromContext (Context context)
		{
			config.context = context;
			return config;
		}

		public JsonDocument Overlay { get; private set; }

		public void OverlayWith (LazyInputStream input)
		{
			using var stream = input.Get (context);
			if (stream != null)
				Overlay = JsonDocument.Parse (stream);
		}
	}

	[Register ("com/galvorio/agconnect/config/LazyInputStream", DoNotGenerateAcw = true)]
	public abstract class LazyInputStream : Java.Lang.Object
	{
		public LazyInputStream (Context context) { }

		public abstract System.IO.Stream Get (Context context);
	}
}
