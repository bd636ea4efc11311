/*
 * Exposes three parcel classes of the dsc common package as managed peers that carry only the Java
 * class binding. Each keeps its own static members object and wraps a reference obtained from
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlkit.Dsc.Common {

	/// <summary>
	/// Binds to the Java frame parcel class. No Java wrapper is generated, so the class must exist
	/// in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlkit/dsc/common/DscFrameParcel", DoNotGenerateAcw=true)]
	public class DscFrameParcel : global::Java.Lang.Object {
		/// <summary>
		/// Static per class: all DscFrameParcel instances share this one lookup of the class and
		/// its managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlkit/dsc/common/DscFrameParcel", typeof (DscFrameParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// The runtime uses this when a reference of this class enters managed code; transfer says
		/// whether the peer owns that reference afterwards.
		/// </summary>
		protected DscFrameParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel", DoNotGenerateAcw=true)]
	public class DscOptionsParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel", typeof (DscOptionsParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected DscOptionsParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Same pattern; the path and typeof here must both name DscParcel, or lookups go to a
	/// different class.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlkit/dsc/common/DscParcel", DoNotGenerateAcw=true)]
	public class DscParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlkit/dsc/common/DscParcel", typeof (DscParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected DscParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
