// Stand-in for Mono.Android's Android.Views with no Java VM behind it (see Java.Interop.cs).
namespace Android.Views
{
	public enum Keycode { Back = 4 }

	public partial class KeyEvent : Java.Lang.Object { }
}
