/*
 * Exposes the face analyzer setting, key point and shape Java classes as managed peers. Each has
 * its own static members object keyed by its JNI path and managed type, and none declares members
 * beyond the peer binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Face {

	/// <summary>
	/// DoNotGenerateAcw stops a Java callable wrapper from being generated, so the Java class with
	/// this name is expected to ship in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/face/MLFaceAnalyzerSetting", DoNotGenerateAcw=true)]
	public class MLFaceAnalyzerSetting : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/face/MLFaceAnalyzerSetting", typeof (MLFaceAnalyzerSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		/// <summary>
		/// ThresholdClass is the Java class handle resolved by _members, and ThresholdType is the
		/// type given to it, so both describe MLFaceAnalyzerSetting even in a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLFaceAnalyzerSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/face/MLFaceKeyPoint", DoNotGenerateAcw=true)]
	public class MLFaceKeyPoint : global::Java.Lang.Object {
		/// <summary>
		/// This is separate from the setting's _members, because a static field belongs to its
		/// declaring class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/face/MLFaceKeyPoint", typeof (MLFaceKeyPoint));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLFaceKeyPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/face/MLFaceShape", DoNotGenerateAcw=true)]
	public class MLFaceShape : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/face/MLFaceShape", typeof (MLFaceShape));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLFaceShape (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
