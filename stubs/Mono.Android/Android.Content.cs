// Stand-in for Mono.Android's Android.Content with no Java VM behind it (see Java.Interop.cs).
using System;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
