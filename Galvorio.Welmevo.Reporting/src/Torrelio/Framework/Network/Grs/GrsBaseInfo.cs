/*
 * Wraps one Java class as a managed peer with no members, so references to it can be carried in
 * .NET code; its only constructor adopts a reference the runtime passes in, so app code never
 * creates one directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Framework.Network.Grs {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/framework/network/grs/GrsBaseInfo", DoNotGenerateAcw=true)]
	public class GrsBaseInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/framework/network/grs/GrsBaseInfo", typeof (GrsBaseInfo));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected GrsBaseInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
