/*
 * Exposes the image segmentation analyzer and its setting as managed peers that hold only the Java
 * class binding. Instances wrap references to objects that already exist on the Java side, handed
 * over through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Imgseg {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationAnalyzer", DoNotGenerateAcw=true)]
	public class MLImageSegmentationAnalyzer : global::Java.Lang.Object {
		/// <summary>
		/// One static members object per class; XAPeerMembers keeps the JNI path and managed type
		/// for class lookups shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationAnalyzer", typeof (MLImageSegmentationAnalyzer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLImageSegmentationAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting", DoNotGenerateAcw=true)]
	public class MLImageSegmentationSetting : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting", typeof (MLImageSegmentationSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// Takes a raw JNI handle and an ownership flag. DoNotTransfer leaves the caller owning the
		/// reference, while TransferLocalRef hands it to the peer.
		/// </summary>
		protected MLImageSegmentationSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
