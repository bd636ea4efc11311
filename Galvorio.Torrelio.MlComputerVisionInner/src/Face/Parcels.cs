/*
 * Exposes four Java parcel classes of the face common package as managed peers. Each maps to its
 * Java class by a JNI path given twice, in Register and in its static members object, and keeps
 * that object for all its instances. Each can be created only by wrapping an existing Java
 * reference through its protected constructor, and no other members are declared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Face {

	/// <summary>
	/// With DoNotGenerateAcw, no Java callable wrapper is generated, so this Java class has to ship
	/// with the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel", DoNotGenerateAcw=true)]
	public class FaceDetectorOptionsParcel : global::Java.Lang.Object {
		/// <summary>
		/// Resolves class lookups for this type only; the JniPeerMembers override hands it to the
		/// base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel", typeof (FaceDetectorOptionsParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		/// <summary>
		/// ThresholdClass and ThresholdType come from _members, so a subclass still reports this
		/// Java class and this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// transfer decides whether this peer takes over the JNI reference, as with
		/// TransferLocalRef, or leaves it with the caller, as with DoNotTransfer.
		/// </summary>
		protected FaceDetectorOptionsParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/FaceFrameParcel", DoNotGenerateAcw=true)]
	public class FaceFrameParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/FaceFrameParcel", typeof (FaceFrameParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected FaceFrameParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/FaceParcel", DoNotGenerateAcw=true)]
	public class FaceParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/FaceParcel", typeof (FaceParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected FaceParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// The point parcel follows the same pattern with its own path and members object.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/MLVisionPointParcel", DoNotGenerateAcw=true)]
	public class MLVisionPointParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/MLVisionPointParcel", typeof (MLVisionPointParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLVisionPointParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
