/*
 * Exposes a Java build-information class to .NET. Each constant is a compile-time copy of a Java
 * static field, so reading one never crosses JNI. The static peer-member table ties the Java class
 * name to this managed type, and every handle lookup in the class reads from it. The public
 * constructor builds a matching Java object through JNI only when no handle has been attached yet.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Ml.Grs;

/// <java-name>com/galvorio/torrelio/ml/grs/BuildConfig</java-name>
[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/grs/BuildConfig", DoNotGenerateAcw=true)]
public sealed class BuildConfig : global::Java.Lang.Object {
	/// <java-name>APPLICATION_ID</java-name>
	[global::Android.Runtime.Register ("APPLICATION_ID")]
	public const string ApplicationId = (string) "com.galvorio.torrelio.ml.grs";

	/// <java-name>BUILD_TYPE</java-name>
	[global::Android.Runtime.Register ("BUILD_TYPE")]
	public const string BuildType = (string) "release";

	/// <java-name>DEBUG</java-name>
	[global::Android.Runtime.Register ("DEBUG")]
	public const bool Debug = (bool) false;

	/// <java-name>FLAVOR</java-name>
	[global::Android.Runtime.Register ("FLAVOR")]
	public const string Flavor = (string) "";

	/// <java-name>GRS_MODE</java-name>
	[global::Android.Runtime.Register ("GRS_MODE")]
	public const string GrsMode = (string) "com.galvorio.cloud.mlkitservice";
	/// <java-name>VERSION_CODE</java-name>
	[global::Android.Runtime.Register ("VERSION_CODE")]
	public const int VersionCode = (int) 20005300;

	/// <java-name>VERSION_NAME</java-name>
	[global::Android.Runtime.Register ("VERSION_NAME")]
	public const string VersionName = (string) "2.0.5.300";

	/// <summary>
	/// Returns the JNI class handle that the shared peer-member table resolved from the registered
	/// Java class name.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// The runtime reads this table to find the Java class and managed type that member calls on
	/// this object should go through.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Both threshold overrides point at this class, so the base Java.Lang.Object treats
	/// BuildConfig itself as the boundary type for the Java peer.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap an existing Java reference; transfer decides
	/// whether the wrapper takes over that reference or only borrows it.
	/// </summary>
	internal BuildConfig (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Static, so it is created once and shared by all instances and by the class-level properties
	/// above.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/grs/BuildConfig", typeof (global::Galvorio.Torrelio.Ml.Grs.BuildConfig));

	/// <java-name>&lt;init&gt;</java-name>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe BuildConfig () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already attached, and creating a second one
		// here would orphan it.
		if (Handle != IntPtr.Zero)
			return;

		// The no-argument Java constructor is run first, then SetHandle takes over the local
		// reference, then FinishCreateInstance completes the pairing; the handle has to be set
		// before that last step.
		global::Java.Interop.JniObjectReference _o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
		SetHandle (_o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}
}
