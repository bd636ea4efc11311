// Stand-in for Mono.Android's Android.Net.Http with no Java VM behind it (see Java.Interop.cs).
namespace Android.Net.Http
{
	public partial class SslError : Java.Lang.Object { }
}
