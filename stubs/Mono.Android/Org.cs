// Stand-in for Mono.Android's Org.Json and Org.Apache.Http.Conn.Ssl with no Java VM behind it (see Java.Interop.cs).
using Android.Runtime;
using Java.Interop;

namespace Org.Json
{
	public partial class JSONObject : Java.Lang.Object { }
}

namespace Org.Apache.Http.Conn.Ssl
{
	public partial interface IX509HostnameVerifier : IJavaObject, IJavaPeerable { }
}
