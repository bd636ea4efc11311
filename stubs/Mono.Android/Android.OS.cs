// Stand-in for Mono.Android's Android.OS with no Java VM behind it: JNI calls reach the Java side (see Java.Interop.cs).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
	public partial interface IBinder : IJavaObject, IJavaPeerable { }

	public partial interface IInterface : IJavaObject, IJavaPeerable
	{
		IBinder AsBinder ();
	}

	public partial class Binder : Java.Lang.Object, IBinder
	{
		public Binder () { }
		protected Binder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public sealed partial class Bundle : Java.Lang.Object { }

	/// <summary>The stand-in device: no vendor, a current Android version.</summary>
	public static partial class Build
	{
		public static string Manufacturer => "Android";

		public static partial class VERSION
		{
			public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
		}
	}

	public enum BuildVersionCodes { Tiramisu = 33 }

	public abstract partial class Vibrator : Java.Lang.Object
	{
		public abstract void Vibrate (long milliseconds);
	}
	public sealed partial class Parcel : Java.Lang.Object { }

	[Flags]
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	public partial interface IParcelable : IJavaObject, IJavaPeerable
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	public partial interface IParcelableCreator : IJavaObject, IJavaPeerable { }
}
