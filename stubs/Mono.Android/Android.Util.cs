// Stand-in for Mono.Android's Android.Util with no Java VM behind it (see Java.Interop.cs).
namespace Android.Util
{
	public partial class SparseArray : Java.Lang.Object
	{
		public virtual Java.Lang.Object Get (int key) => null;
	}
	public partial class SparseBooleanArray : Java.Lang.Object { }
	public partial class SparseIntArray : Java.Lang.Object { }
	public partial class SparseLongArray : Java.Lang.Object { }
}
