/*
 * Exposes the Java class WebViewSSLCheck to C#, chiefly its four static checkServerCertificateNew
 * overloads, which forward WebView SSL error data over JNI. Each overload is chosen by its JNI
 * signature. Object arguments cross as their handles, with null sent as Java null. C# strings are
 * copied into Java strings that are freed after the call. Overloads returning boolean pass back
 * the Java result, and the void ones return nothing. Constructors follow the same wrap-or-create
 * pattern as SSLUtil.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Galvorio.Secure.Mlkit.Net.Common.Ssl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='WebViewSSLCheck']"
	[global::Android.Runtime.Register ("com/galvorio/secure/mlkit/net/common/ssl/WebViewSSLCheck", DoNotGenerateAcw=true)]
	public class WebViewSSLCheck : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members for use by other code.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java WebViewSSLCheck class path; every method call below
		/// resolves through this cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/mlkit/net/common/ssl/WebViewSSLCheck", typeof (WebViewSSLCheck));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, lets the base Object tell a managed subclass from a plain
			// WebViewSSLCheck.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the passed reference.
		/// </summary>
		protected WebViewSSLCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='WebViewSSLCheck']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = "WebViewSSLCheck";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='WebViewSSLCheck']/constructor[@name='WebViewSSLCheck' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WebViewSSLCheck () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a peer was already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// The runtime type is used so a managed subclass gets a Java object of its own
				// class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Sets the handle before the Java constructor runs in FinishCreateInstance, so
				// callbacks from that constructor find this peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='WebViewSSLCheck']/method[@name='checkServerCertificateNew' and count(parameter)=3 and parameter[1][@type='android.webkit.SslErrorHandler'] and parameter[2][@type='android.net.http.SslError'] and parameter[3][@type='android.content.Context']]"
		[Register ("checkServerCertificateNew", "(Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;Landroid/content/Context;)V", "")]
		public static unsafe void CheckServerCertificateNew (global::Android.Webkit.SslErrorHandler p0, global::Android.Net.Http.SslError p1, global::Android.Content.Context p2)
		{
			// The three-object overload: handler, error and context are passed as handles and kept
			// alive in finally until Java returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod ("checkServerCertificateNew.(Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;Landroid/content/Context;)V", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='WebViewSSLCheck']/method[@name='checkServerCertificateNew' and count(parameter)=5 and parameter[1][@type='android.webkit.SslErrorHandler'] and parameter[2][@type='android.net.http.SslError'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.content.Context'] and parameter[5][@type='com.galvorio.secure.mlkit.net.common.ssl.WebViewSSLCheckThread.Callback']]"
		[Register ("checkServerCertificateNew", "(Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;Ljava/lang/String;Landroid/content/Context;Lcom/galvorio/secure/mlkit/net/common/ssl/WebViewSSLCheckThread$Callback;)V", "")]
		public static unsafe void CheckServerCertificateNew (global::Android.Webkit.SslErrorHandler p0, global::Android.Net.Http.SslError p1, string p2, global::Android.Content.Context p3, global::Galvorio.Secure.Mlkit.Net.Common.Ssl.WebViewSSLCheckThread.ICallback p4)
		{
			// Creates a Java string local reference from p2 before the try block. This method owns
			// it and deletes it in finally whether or not the call throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The callback is cast to Java.Lang.Object to get its handle, so an ICallback
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here.
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				_members.StaticMethods.InvokeVoidMethod ("checkServerCertificateNew.(Landroid/webkit/SslErrorHandler;Landroid/net/http/SslError;Ljava/lang/String;Landroid/content/Context;Lcom/galvorio/secure/mlkit/net/common/ssl/WebViewSSLCheckThread$Callback;)V", __args);
			} finally {
				// The string is deleted rather than kept alive because its Java copy is a separate
				// local reference created above, not a managed wrapper's handle.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='WebViewSSLCheck']/method[@name='checkServerCertificateNew' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.net.http.SslError']]"
		[Register ("checkServerCertificateNew", "(Ljava/lang/String;Landroid/net/http/SslError;)Z", "")]
		public static unsafe bool CheckServerCertificateNew (string p0, global::Android.Net.Http.SslError p1)
		{
			// In this overload the string comes first. Its Java copy is created here and released
			// in finally after the boolean result is read.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Returns the Java boolean for this string-and-error pair; the signature key
				// selects this overload among the four of the same name.
				return _members.StaticMethods.InvokeBooleanMethod ("checkServerCertificateNew.(Ljava/lang/String;Landroid/net/http/SslError;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='WebViewSSLCheck']/method[@name='checkServerCertificateNew' and count(parameter)=2 and parameter[1][@type='java.security.cert.X509Certificate'] and parameter[2][@type='android.net.http.SslError']]"
		[Register ("checkServerCertificateNew", "(Ljava/security/cert/X509Certificate;Landroid/net/http/SslError;)Z", "")]
		public static unsafe bool CheckServerCertificateNew (global::Java.Security.Cert.X509Certificate p0, global::Android.Net.Http.SslError p1)
		{
			// Takes an X509Certificate instead of a string. Both arguments go across as handles
			// and are kept alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Returns the Java boolean result for the certificate-and-error pair unchanged.
				return _members.StaticMethods.InvokeBooleanMethod ("checkServerCertificateNew.(Ljava/security/cert/X509Certificate;Landroid/net/http/SslError;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
