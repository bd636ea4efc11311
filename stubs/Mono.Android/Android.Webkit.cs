// Stand-in for Mono.Android's Android.Webkit with no Java VM behind it (see Java.Interop.cs).
namespace Android.Webkit
{
	public partial class SslErrorHandler : Java.Lang.Object { }
}
