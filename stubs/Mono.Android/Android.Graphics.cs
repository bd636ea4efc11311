// Stand-in for Mono.Android's Android.Graphics with no Java VM behind it (see Java.Interop.cs): a bitmap's
// pixels, decoding and encoding are SkiaSharp's.
using SkiaSharp;

namespace Android.Graphics
{
	public sealed partial class Bitmap : Java.Lang.Object
	{
		internal Bitmap (SKBitmap pixels) { Pixels = pixels; }
		internal SKBitmap Pixels { get; }

		public sealed partial class CompressFormat : Java.Lang.Object
		{
			CompressFormat (SKEncodedImageFormat format) { Format = format; }
			internal SKEncodedImageFormat Format { get; }
			/// <summary>
			/// Only JPEG is offered in this stub, unlike Android, whose CompressFormat also has PNG
			/// and WEBP.
			/// </summary>
			public static CompressFormat Jpeg { get; } = new (SKEncodedImageFormat.Jpeg);
		}

		public bool Compress (CompressFormat format, int quality, System.IO.Stream stream) => Pixels.Encode (stream, format.Format, quality);
	}

	public partial class BitmapFactory : Java.Lang.Object
	{
		public static Bitmap DecodeStream (System.IO.Stream stream) => SKBitmap.Decode (stream) is { } pixels ? new Bitmap (pixels) : null;
	}
	public partial class Point : Java.Lang.Object { }
	public partial class PointF : Java.Lang.Object { }
	public sealed partial class Rect : Java.Lang.Object { }
}
