// Stand-in for Mono.Android's Android.Widget with no Java VM behind it (see Java.Interop.cs).
namespace Android.Widget
{
	public enum ToastLength { Short = 0, Long = 1 }

	public partial class Toast : Java.Lang.Object
	{
		public static Toast MakeText (Android.Content.Context context, string text, ToastLength duration) => null;
		public virtual void Show () { }
	}
}
