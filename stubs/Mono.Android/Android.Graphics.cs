// Stand-in for Mono.Android's Android.Graphics with no Java VM behind it (see Java.Interop.cs).
namespace Android.Graphics
{
	public sealed partial class Bitmap : Java.Lang.Object { }
	public partial class Point : Java.Lang.Object { }
	public partial class PointF : Java.Lang.Object { }
	public sealed partial class Rect : Java.Lang.Object { }
}
