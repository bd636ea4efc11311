// Stand-in for Mono.Android's Android.Graphics with no Java VM behind it (see Java.Interop.cs).
namespace Android.Graphics
{
	public sealed partial class Bitmap : Java.Lang.Object
	{
		public sealed partial class CompressFormat : Java.Lang.Object
		{
			public static CompressFormat Jpeg => null;
		}

		public bool Compress (CompressFormat format, int quality, System.IO.Stream stream) => false;
	}

	public partial class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeStream (System.IO.Stream stream) => null;
	}
	public partial class Point : Java.Lang.Object { }
	public partial class PointF : Java.Lang.Object { }
	public sealed partial class Rect : Java.Lang.Object { }
}
