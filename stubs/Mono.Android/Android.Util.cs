// Stand-in for Mono.Android's Android.Util with no Java VM behind it (see Java.Interop.cs).
namespace Android.Util
{
	/// <summary>No Java array is behind it: the items stay in this managed map.</summary>
	public partial class SparseArray : Java.Lang.Object
	{
		readonly System.Collections.Generic.Dictionary<int, Java.Lang.Object> items = new ();
		public virtual Java.Lang.Object Get (int key) => items.GetValueOrDefault (key);
		public virtual void Put (int key, Java.Lang.Object value) => items [key] = value;
	}
	public partial class SparseBooleanArray : Java.Lang.Object { }
	public partial class SparseIntArray : Java.Lang.Object { }
	public partial class SparseLongArray : Java.Lang.Object { }
}
