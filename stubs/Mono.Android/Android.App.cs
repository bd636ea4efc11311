// Stand-in for Mono.Android's Android.App with no Java VM behind it (see Java.Interop.cs).
using System;
using Android.Runtime;

namespace Android.App
{
	public partial class Activity : Android.Content.Context
	{
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
