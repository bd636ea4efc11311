/*
 * Gives a Java class a managed peer with no methods of its own: Register and the static
 * XAPeerMembers tie it to that Java name, and instances exist only by wrapping a reference handed
 * over from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlkit.Common.Ha.Event {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlkit/common/ha/event/BaseInfoGatherEvent", DoNotGenerateAcw=true)]
	public class BaseInfoGatherEvent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlkit/common/ha/event/BaseInfoGatherEvent", typeof (BaseInfoGatherEvent));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected BaseInfoGatherEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
