/*
 * Declares managed peers for five Java classes, each only a typed handle with no members of its
 * own, so that Java instances can cross into .NET code. Every class has the same shape. Register
 * names the Java class, and a static XAPeerMembers caches its JNI class. The overrides hand that
 * cache and its class handle to the runtime, and the protected constructor wraps an existing
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Ocr {

	/// <summary>
	/// With DoNotGenerateAcw=true no Java wrapper is generated, so the Java class under this name
	/// has to ship with the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/ocr/ElementParcel", DoNotGenerateAcw=true)]
	public class ElementParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/ocr/ElementParcel", typeof (ElementParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// Called by the runtime, not by app code: javaReference is an existing JNI reference, and
		/// transfer says who frees the reference passed in.
		/// </summary>
		protected ElementParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/ocr/TextDetectorFrameParcel", DoNotGenerateAcw=true)]
	public class TextDetectorFrameParcel : global::Java.Lang.Object {
		/// <summary>
		/// Must stay identical to the Register name on TextDetectorFrameParcel; a mismatch makes
		/// member lookups go to another class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/ocr/TextDetectorFrameParcel", typeof (TextDetectorFrameParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected TextDetectorFrameParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/ocr/TextDetectorOptionsParcel", DoNotGenerateAcw=true)]
	public class TextDetectorOptionsParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/ocr/TextDetectorOptionsParcel", typeof (TextDetectorOptionsParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// There is no public constructor, so instances appear only when Java code hands one over.
		/// </summary>
		protected TextDetectorOptionsParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/ocr/TextParcel", DoNotGenerateAcw=true)]
	public class TextParcel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/ocr/TextParcel", typeof (TextParcel));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected TextParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
