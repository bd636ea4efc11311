// Stand-in for the AndroidX AppCompat library (Xamarin.AndroidX.AppCompat, not served): the activity base class.
namespace AndroidX.AppCompat.App
{
	public partial class AppCompatActivity : Android.App.Activity { }
}
