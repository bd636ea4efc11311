/*
 * Declares managed peers for three Java classes so that Java objects of those classes can be held
 * and passed around as .NET objects, with no members of their own. All three follow one pattern. A
 * Register attribute ties the type to its Java class name. A static XAPeerMembers caches that
 * class for JNI access. A protected handle constructor wraps a reference the runtime already
 * holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Object {

	/// <summary>
	/// DoNotGenerateAcw=true means the build makes no Java callable wrapper, so the named Java
	/// class must already exist in the app's Java code.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/ObjectDetectorFrameParcel", DoNotGenerateAcw=true)]
	public class ObjectDetectorFrameParcel : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type; the Java class name here must match the Register attribute above,
		/// or member lookups go to a different class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/object/ObjectDetectorFrameParcel", typeof (ObjectDetectorFrameParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell a call on this exact type from one
		/// on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected ObjectDetectorFrameParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel", DoNotGenerateAcw=true)]
	public class ObjectDetectorOptionsParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel", typeof (ObjectDetectorOptionsParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected ObjectDetectorOptionsParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/ObjectDetectorParcel", DoNotGenerateAcw=true)]
	public class ObjectDetectorParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/object/ObjectDetectorParcel", typeof (ObjectDetectorParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected ObjectDetectorParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
