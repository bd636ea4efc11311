/*
 * Maps three Java classes, MLResultTrailer, MLApplication and MLPosition, to managed types that
 * bind no members. Each keeps its own static JniPeerMembers and can only wrap an existing Java
 * reference. Instances therefore come from other bound calls or from Java, not from managed
 * construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Common {

	/// <summary>
	/// MLResultTrailer is mapped by name only; its Java class must exist because DoNotGenerateAcw
	/// emits no wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/MLResultTrailer", DoNotGenerateAcw=true)]
	public class MLResultTrailer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/MLResultTrailer", typeof (MLResultTrailer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLResultTrailer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// MLApplication has no bound accessors here, so any setup it performs on the Java side is not
	/// reachable through this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/MLApplication", DoNotGenerateAcw=true)]
	public class MLApplication : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/MLApplication", typeof (MLApplication));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLApplication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// MLPosition is mapped by name only, and its lookups go through its own static table.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/MLPosition", DoNotGenerateAcw=true)]
	public class MLPosition : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/MLPosition", typeof (MLPosition));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
