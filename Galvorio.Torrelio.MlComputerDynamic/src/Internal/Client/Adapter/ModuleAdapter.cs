/*
 * Maps the Java class ModuleAdapter to a managed type with no bound fields or methods. Instances
 * exist only by wrapping a Java reference through the protected constructor, and its static
 * JniPeerMembers serves the runtime's class lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/internal/client/adapter/ModuleAdapter", DoNotGenerateAcw=true)]
	public class ModuleAdapter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/internal/client/adapter/ModuleAdapter", typeof (ModuleAdapter));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected ModuleAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
