/*
 * Exposes three Java parcel classes of the image segmentation common package as managed peers with
 * only the class binding. Each has a static members object keyed by its JNI path and type, and is
 * obtained by wrapping an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Imgseg {

	/// <summary>
	/// Register maps this type to the Java class. DoNotGenerateAcw stops the build from generating
	/// a Java wrapper, so the class must be present at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorFrameParcel", DoNotGenerateAcw=true)]
	public class ImageSegmentationDetectorFrameParcel : global::Java.Lang.Object {
		/// <summary>
		/// Static readonly and initialised once with this class's path and typeof; a copied class
		/// must update both.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorFrameParcel", typeof (ImageSegmentationDetectorFrameParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// This is the sole constructor: the runtime wraps an incoming reference with it, and
		/// transfer sets who owns that reference.
		/// </summary>
		protected ImageSegmentationDetectorFrameParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorParcel", DoNotGenerateAcw=true)]
	public class ImageSegmentationDetectorParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorParcel", typeof (ImageSegmentationDetectorParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected ImageSegmentationDetectorParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// The options parcel keeps its own members object, because static fields belong to their
	/// declaring class.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/imgseg/ImageSegmentationOptionsParcel", DoNotGenerateAcw=true)]
	public class ImageSegmentationOptionsParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/imgseg/ImageSegmentationOptionsParcel", typeof (ImageSegmentationOptionsParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected ImageSegmentationOptionsParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
