// Stand-in for MAUI's Android activity base class (Microsoft.Maui.MauiAppCompatActivity of MAUI's Android
// build): the app's window is made by the launcher (stubs/Launcher), as there is no Android screen.
namespace Microsoft.Maui
{
	public class MauiAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity { }
}
