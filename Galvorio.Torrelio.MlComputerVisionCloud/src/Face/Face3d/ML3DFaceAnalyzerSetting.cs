/*
 * Binds the Java 3D face analyzer setting class as a managed peer. Like the other settings here,
 * it declares only the class binding and a wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Face.Face3d {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzerSetting", DoNotGenerateAcw=true)]
	public class ML3DFaceAnalyzerSetting : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzerSetting", typeof (ML3DFaceAnalyzerSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// transfer decides ownership: with TransferLocalRef, the peer takes the local reference
		/// over and the caller must not delete it.
		/// </summary>
		protected ML3DFaceAnalyzerSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
