/*
 * Binds a Java class to a managed type that carries no members, so Java instances can be held as
 * .NET objects; the build generates no Java wrapper, so that Java class must already be present.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlkit.Common.Ha {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlkit/common/ha/WelmevoLog", DoNotGenerateAcw=true)]
	public class WelmevoLog : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlkit/common/ha/WelmevoLog", typeof (WelmevoLog));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected WelmevoLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
