/*
 * Wraps the Java Coord class of the cloud package as a peer with no bound members; its static
 * members object serves every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Cloud {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/cloud/Coord", DoNotGenerateAcw=true)]
	public class Coord : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/cloud/Coord", typeof (Coord));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// This is the sole constructor, so a Coord always wraps an existing JNI reference.
		/// </summary>
		protected Coord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
