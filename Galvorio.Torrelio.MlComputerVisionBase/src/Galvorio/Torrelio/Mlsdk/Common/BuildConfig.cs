/*
 * Exposes the Java BuildConfig class to managed code as a sealed Java.Lang.Object peer. The peer
 * carries the Java class's constant build values and a parameterless constructor that creates the
 * Java object through JNI. A single static XAPeerMembers instance, keyed by the JNI class name and
 * the managed type, backs the class handle, the threshold properties and instance creation, so all
 * of them resolve to the same Java class. The constants are compile-time values on the managed
 * side, each registered under its Java field name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Common {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Returns the raw JNI handle of the Java class held by _members, the same handle that
		/// ThresholdClass reports.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared static _members means every instance uses one per-class member
			// cache for its method and field lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType together tell the base class which Java class and
			// managed type this binding belongs to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once when the type is initialized; the JNI name here must match the Register
		/// attribute on the class for lookups to reach the right Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/BuildConfig", typeof (BuildConfig));

		/// <summary>
		/// Used to wrap a Java reference that already exists; transfer states whether this wrapper
		/// takes ownership of that reference.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "com.galvorio.torrelio.mlsdk.common";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 20005300;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "2.0.5.300";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here; if a handle is
			// already set, the constructor returns without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Calls the no-argument Java constructor, signature "()V", for this object's runtime
			// type and yields the new local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands that local reference to this wrapper, which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishing comes after SetHandle because it needs this wrapper with its handle
			// already recorded; the order start, set handle, finish must be kept.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
