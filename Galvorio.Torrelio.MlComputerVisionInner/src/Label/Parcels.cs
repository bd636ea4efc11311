/*
 * Exposes the image label parcel and the labeler frame and options parcels of the label common
 * package as managed peers. Each binds only its Java class, shares one static members object
 * across its instances and wraps references handed over from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Label {

	/// <summary>
	/// This is the JNI path for the Java class. With DoNotGenerateAcw no Java wrapper is generated,
	/// so the class must come from the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/label/ImageLabelParcel", DoNotGenerateAcw=true)]
	public class ImageLabelParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/label/ImageLabelParcel", typeof (ImageLabelParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		/// <summary>
		/// The base class resolves calls against this handle and ThresholdType; both come from
		/// _members, so subclasses keep this class's values.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// transfer tells the peer whether to take over the reference, as with TransferLocalRef, or
		/// not.
		/// </summary>
		protected ImageLabelParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/label/ImageLabelerFrameParcel", DoNotGenerateAcw=true)]
	public class ImageLabelerFrameParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/label/ImageLabelerFrameParcel", typeof (ImageLabelerFrameParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected ImageLabelerFrameParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Same binding, with its own path and members object.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/label/ImageLabelerOptionsParcel", DoNotGenerateAcw=true)]
	public class ImageLabelerOptionsParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/label/ImageLabelerOptionsParcel", typeof (ImageLabelerOptionsParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected ImageLabelerOptionsParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
