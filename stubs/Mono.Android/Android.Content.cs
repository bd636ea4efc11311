// Stand-in for Mono.Android's Android.Content with no Java VM behind it (see Java.Interop.cs).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
	public abstract partial class Context : Java.Lang.Object
	{
		public const string VibratorService = "vibrator";

		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Null in this stub until an Application has been constructed, unlike Android, where the
		/// system supplies the application context.
		/// </summary>
		public virtual Context ApplicationContext => Android.App.Application.Context;
		/// <summary>
		/// This stub gives null, unlike Android, where a context returns the app's content
		/// resolver.
		/// </summary>
		public virtual ContentResolver ContentResolver => null;
		public virtual Android.Content.Res.AssetManager Assets { get; } = new ();
		// The system services are the device's (see Java.Interop.cs).
		public virtual Java.Lang.Object GetSystemService (string name) => Java.Interop.JavaSide.Call ("android/content/Context", "getSystemService.(Ljava/lang/String;)Ljava/lang/Object;", this, name) as Java.Lang.Object;
	}

	public abstract partial class ContentResolver : Java.Lang.Object { }

	[Flags]
	public enum ActivityFlags { GrantReadUriPermission = 1, GrantWriteUriPermission = 2 }

	public partial class DialogClickEventArgs : EventArgs { }

	/// <summary>An intent keeps what it is given here, so the device that answers it can read it.</summary>
	public partial class Intent : Java.Lang.Object
	{
		public Intent (string action) { Action = action; }
		public string Action { get; }
		public ActivityFlags Flags { get; private set; }
		public Android.Net.Uri Data { get; private set; }
		public string Type { get; private set; }
		public Dictionary<string, object> Extras { get; } = new ();

		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public Intent PutExtra (string name, Android.OS.IParcelable value) => Put (name, value);
		public Intent PutExtra (string name, bool value) => Put (name, value);
		public Intent PutExtra (string name, int value) => Put (name, value);
		public Intent PutExtra (string name, string value) => Put (name, value);
		public Java.Lang.Object GetParcelableExtra (string name) => Extras.GetValueOrDefault (name) as Java.Lang.Object;
		Intent Put (string name, object value) { Extras [name] = value; return this; }
	}
}
