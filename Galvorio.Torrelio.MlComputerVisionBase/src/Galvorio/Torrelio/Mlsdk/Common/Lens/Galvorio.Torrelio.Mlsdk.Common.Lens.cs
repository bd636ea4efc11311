/*
 * Maps the Java request and response classes of the lens package to managed types without binding
 * their members. Each keeps a static lookup table and only wraps existing Java references, so
 * these objects are received and passed on rather than built or inspected from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Common.Lens {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/lens/LensRequest", DoNotGenerateAcw=true)]
	public class LensRequest : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/lens/LensRequest", typeof (LensRequest));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected LensRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// LensResponse has the same shape as LensRequest; the protected constructor is the only way a
	/// managed wrapper comes into being.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/lens/LensResponse", DoNotGenerateAcw=true)]
	public class LensResponse : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/lens/LensResponse", typeof (LensResponse));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected LensResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
