/*
 * Binds the Java Language class of the document client package as a peer that declares no bound
 * members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/document/internal/client/bo/Language", DoNotGenerateAcw=true)]
	public class Language : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/document/internal/client/bo/Language", typeof (Language));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		/// <summary>
		/// A subclass inherits these values, so calls still resolve against this Java class and
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected Language (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
