// Stand-in for Mono.Android's Java.Net with no Java VM behind it (see Java.Interop.cs).
namespace Java.Net
{
	public partial class InetAddress : Java.Lang.Object { }
	public partial class Socket : Java.Lang.Object { }
}
