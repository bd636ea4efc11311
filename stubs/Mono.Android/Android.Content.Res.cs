// Stand-in for Mono.Android's Android.Content.Res with no Java VM behind it (see Java.Interop.cs).
namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object { }

	public sealed partial class AssetManager : Java.Lang.Object
	{
		// The app's assets are the files of its Platforms/Android/Assets, which its build copies beside the program.
		public System.IO.Stream Open (string fileName) => System.IO.File.OpenRead (System.IO.Path.Combine (System.AppContext.BaseDirectory, "Platforms", "Android", "Assets", fileName));
	}
}
