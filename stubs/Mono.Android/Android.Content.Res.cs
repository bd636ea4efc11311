// Stand-in for Mono.Android's Android.Content.Res with no Java VM behind it (see Java.Interop.cs).
namespace Android.Content.Res
{
	public partial class Resources : Java.Lang.Object { }

	public sealed partial class AssetManager : Java.Lang.Object
	{
		public System.IO.Stream Open (string fileName) => null;
	}
}
