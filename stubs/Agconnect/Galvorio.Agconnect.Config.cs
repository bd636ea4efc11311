// Stand-in for the vendor's app-connect core config (namespace Galvorio.Agconnect.Config, not in the repo
// nor served), the members MainActivity calls. With no Java VM to hold it, a context's config is kept
// here: OverlayWith keeps the stream that the config reads when a value is asked for (nothing asks here).
using Android.Content;
using Android.Runtime;

namespace Galvorio.Agconnect.Config
{
	[Register ("com/galvorio/agconnect/config/AGConnectServicesConfig", DoNotGenerateAcw = true)]
	public class AGConnectServicesConfig : Java.Lang.Object
	{
		static readonly AGConnectServicesConfig config = new ();

		public static AGConnectServicesConfig FromContext (Context context) => config;

		public LazyInputStream Overlay { get; private set; }

		public void OverlayWith (LazyInputStream input) => Overlay = input;
	}

	[Register ("com/galvorio/agconnect/config/LazyInputStream", DoNotGenerateAcw = true)]
	public abstract class LazyInputStream : Java.Lang.Object
	{
		public LazyInputStream (Context context) { }

		public abstract System.IO.Stream Get (Context context);
	}
}
