// Stand-in for Mono.Android's Android namespace (the manifest names) with no Java VM behind it (see Java.Interop.cs).
namespace Android
{
	public static partial class Manifest
	{
		public static partial class Permission
		{
			public const string Camera = "android.permission.CAMERA";
		}
	}
}
