/*
 * Binds the Java frame type consumed by analyzers and exposes one static factory. The factory
 * builds a frame from an Android Bitmap through a JNI static call and wraps the returned reference
 * as an MLFrame.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Common {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/MLFrame", DoNotGenerateAcw=true)]
	public class MLFrame : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/MLFrame", typeof (MLFrame));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("fromBitmap", "(Landroid/graphics/Bitmap;)Lcom/galvorio/torrelio/mlsdk/common/MLFrame;", "")]
		public static unsafe global::Galvorio.Torrelio.Mlsdk.Common.MLFrame FromBitmap (global::Android.Graphics.Bitmap p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromBitmap.(Landroid/graphics/Bitmap;)Lcom/galvorio/torrelio/mlsdk/common/MLFrame;", __args);
				// TransferLocalRef gives the wrapper ownership of the returned reference, and a
				// null result yields null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the bitmap reachable until the static call returns, so its Java handle
				// stays valid during the call.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
