// Stand-in for the AndroidX Core library (Xamarin.AndroidX.Core, not served) that MainActivity calls,
// on the Android runtime stand-in: the stand-in device grants every permission.
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.Content
{
	public partial class ContextCompat : Java.Lang.Object
	{
		public static Permission CheckSelfPermission (Context context, string permission) => Permission.Granted;
	}

	public partial class FileProvider : Java.Lang.Object
	{
		// The stand-in device shares its files by their own path.
		public static Android.Net.Uri GetUriForFile (Context context, string authority, Java.IO.File file) => Android.Net.Uri.FromFile (file);
	}
}

namespace AndroidX.Core.App
{
	public partial class ActivityCompat : AndroidX.Core.Content.ContextCompat
	{
		// Every permission is granted already (ContextCompat), so nothing is asked.
		public static void RequestPermissions (Activity activity, string[] permissions, int requestCode) { }
	}
}
