/*
 * Maps the Java class WebViewSSLCheckThread and its nested Callback interface to managed types, so
 * managed code can hold and pass existing Java instances of them. No Java methods are bound here,
 * and the only constructor wraps a handle the runtime already holds, so a new Java instance cannot
 * be created through this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Secure.Mlkit.Net.Common.Ssl {

	[global::Android.Runtime.Register ("com/galvorio/secure/mlkit/net/common/ssl/WebViewSSLCheckThread", DoNotGenerateAcw=true)]
	public class WebViewSSLCheckThread : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("com/galvorio/secure/mlkit/net/common/ssl/WebViewSSLCheckThread$Callback", "", "Galvorio.Secure.Mlkit.Net.Common.Ssl.WebViewSSLCheckThread/ICallbackInvoker")]
		public interface ICallback : IJavaObject, IJavaPeerable {
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/mlkit/net/common/ssl/WebViewSSLCheckThread", typeof (WebViewSSLCheckThread));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected WebViewSSLCheckThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
