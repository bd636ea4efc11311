// Stand-in for Mono.Android's Android.Content.PM with no Java VM behind it (see Java.Interop.cs).
namespace Android.Content.PM
{
	public enum Permission { Denied = -1, Granted = 0 }
}
