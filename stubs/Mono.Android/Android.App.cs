// Stand-in for Mono.Android's Android.App with no Java VM behind it (see Java.Interop.cs): finishing an
// activity and showing a dialog are Java calls, answered on the Java side by the device (stubs/Launcher).
using System;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Android.App
{
	public partial class Activity : Android.Content.Context
	{
		public Activity () { }
		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// The device that answers an activity started for a result (camera, crop, scan kit): it is
		/// given the activity, the intent and the request code, and answers through
		/// <see cref="DispatchActivityResult"/>. Unset, nothing answers, as when the user never comes back.
		/// </summary>
		public static Action<Activity, Intent, int> ResultHandler { get; set; }

		public ScreenOrientation RequestedOrientation { get; set; }

		protected virtual void OnCreate (Android.OS.Bundle savedInstanceState) { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
		public virtual bool OnKeyDown ([GeneratedEnum] Keycode keyCode, KeyEvent e) => false;
		public virtual void StartActivityForResult (Intent intent, int requestCode) => ResultHandler?.Invoke (this, intent, requestCode);

		// What the system does to start an activity, and to hand it the result of one it started.
		public void PerformCreate (Android.OS.Bundle savedInstanceState) => OnCreate (savedInstanceState);
		public void DispatchActivityResult (int requestCode, Result resultCode, Intent data) => OnActivityResult (requestCode, resultCode, data);
		public virtual void Finish () => JavaSide.Call ("android/app/Activity", "finish.()V", this);
		public virtual void FinishActivity (int requestCode) => JavaSide.Call ("android/app/Activity", "finishActivity.(I)V", this, requestCode);
	}

	public partial class Application : Android.Content.Context
	{
		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { Context = this; }

		/// <summary>The application's context.</summary>
		public static Context Context { get; private set; }
		public virtual void OnCreate () { }
	}

	public enum Result { Canceled = 0, FirstUser = 1, Ok = -1 }

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ApplicationAttribute : Attribute { }

	[AttributeUsage (AttributeTargets.Class)]
	public sealed partial class ActivityAttribute : Attribute
	{
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool ResizeableActivity { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public bool MultiProcess { get; set; }
		public LaunchMode LaunchMode { get; set; }
	}

	public partial class AlertDialog : Java.Lang.Object
	{
		public partial class Builder : Java.Lang.Object
		{
			public Builder (Context context) { }
			// What the dialog shows, for the device that shows it.
			public string Title { get; private set; }
			public string Message { get; private set; }
			public List<(string Text, EventHandler<DialogClickEventArgs> Click)> Buttons { get; } = new ();
			public Builder SetTitle (string title) { Title = title; return this; }
			public Builder SetMessage (string message) { Message = message; return this; }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { Buttons.Add ((text, handler)); return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { Buttons.Add ((text, handler)); return this; }
			public AlertDialog Show () => JavaSide.Call ("android/app/AlertDialog$Builder", "show.()Landroid/app/AlertDialog;", this) as AlertDialog;
		}
	}
}
