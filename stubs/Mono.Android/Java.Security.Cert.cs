// Stand-in for Mono.Android's Java.Security.Cert with no Java VM behind it (see Java.Interop.cs).
namespace Java.Security.Cert
{
	public abstract partial class X509Certificate : Java.Lang.Object { }
}
