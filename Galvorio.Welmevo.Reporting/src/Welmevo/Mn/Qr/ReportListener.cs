/*
 * Maps the managed ReportListener to the Java class com/galvorio/welmevo/mn/qr/mn, whose name
 * differs from it; Register and XAPeerMembers must both keep that Java name. It has no members and
 * only wraps references it receives.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Welmevo.Mn.Qr {

	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/qr/mn", DoNotGenerateAcw=true)]
	public class ReportListener : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/welmevo/mn/qr/mn", typeof (ReportListener));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected ReportListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
