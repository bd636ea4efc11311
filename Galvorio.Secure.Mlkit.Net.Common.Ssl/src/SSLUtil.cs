/*
 * Exposes the static members of the bound Java class SSLUtil to C# by forwarding each call over
 * JNI through the shared _members cache. Each static method packs its arguments into a
 * stack-allocated JniArgumentValue array. It then invokes the Java method by its name plus JNI
 * signature and turns any returned handle into a managed object or array. Argument wrappers are
 * kept alive until the call returns. The string constants are copied into this binding, while the
 * four string-array properties read their Java static field on every access. The two constructors
 * either wrap an existing Java reference or create a new Java object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Galvorio.Secure.Mlkit.Net.Common.Ssl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']"
	[global::Android.Runtime.Register ("com/galvorio/secure/mlkit/net/common/ssl/SSLUtil", DoNotGenerateAcw=true)]
	public abstract class SSLUtil : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members, so other code can reach the Java class
		/// without a fresh lookup; 'new' hides the base Object member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this wrapper to the Java class path given here and holds the method and field
		/// lookups for it. Every member of this class resolves through it, so the path must match
		/// the Java class exactly or the lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/mlkit/net/common/ssl/SSLUtil", typeof (SSLUtil));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base Java.Lang.Object at this class's member cache instead of the base
			// one, so instance lookups resolve against SSLUtil.
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base Object which Java class and managed type
			// this binding declares. The base uses this to tell an instance of a managed subclass
			// apart from a plain SSLUtil.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members, which is SSLUtil here and
			// SSLUtilInvoker in the invoker.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected SSLUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/field[@name='TLS']"
		[Register ("TLS")]
		public const string Tls = "TLS";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/field[@name='TAG']"
		[Register ("TAG")]
		public const string Tag = "SSLUtil";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/field[@name='E']"
		[Register ("E")]
		public const string E = "TLSv1.3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/field[@name='F']"
		[Register ("F")]
		public const string F = "TLSv1.2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/field[@name='G']"
		[Register ("G")]
		public const string G = "TLSv1.1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/field[@name='H']"
		[Register ("H")]
		public const string H = "TLSv1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/field[@name='I']"
		[Register ("I")]
		public static IList<string> I {
			get { return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("I.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/field[@name='J']"
		[Register ("J")]
		public static IList<string> J {
			// Same pattern as I, reading the static String[] field J on every access.
			get { return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("J.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/field[@name='K']"
		[Register ("K")]
		public static IList<string> K {
			// Same pattern as I, reading the static String[] field K.
			get { return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("K.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/field[@name='L']"
		[Register ("L")]
		public static IList<string> L {
			// Same pattern as I, reading the static String[] field L.
			get { return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("L.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/constructor[@name='SSLUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SSLUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java peer was already attached before this body ran,
			// so a second Java instance is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing the runtime type rather than typeof(SSLUtil) lets a managed subclass get
				// a Java object of its own class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor, so
				// calls made back from that constructor can find this managed peer;
				// TransferLocalRef makes the wrapper own the reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='a' and count(parameter)=2 and parameter[1][@type='javax.net.ssl.SSLSocket'] and parameter[2][@type='boolean']]"
		[Register ("a", "(Ljavax/net/ssl/SSLSocket;Z)Z", "")]
		public static unsafe bool A (global::Javax.Net.Ssl.SSLSocket p0, bool p1)
		{
			// Forwards to the Java static method a with the socket and the flag and returns its
			// boolean. A null socket reaches Java as null through the IntPtr.Zero branch.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				return _members.StaticMethods.InvokeBooleanMethod ("a.(Ljavax/net/ssl/SSLSocket;Z)Z", __args);
			} finally {
				// Keeps p0 reachable until the JNI call has returned. Otherwise the collector
				// could finalize the wrapper and release its Java reference while Java is still
				// using the raw handle.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='getEnabledCipherSuites' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSocket']]"
		[Register ("getEnabledCipherSuites", "(Ljavax/net/ssl/SSLSocket;)[Ljava/lang/String;", "")]
		public static unsafe string[] GetEnabledCipherSuites (global::Javax.Net.Ssl.SSLSocket p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The lookup key joins the Java method name and its JNI signature; a mismatch with
				// the Java class shows up only when the call is made.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getEnabledCipherSuites.(Ljavax/net/ssl/SSLSocket;)[Ljava/lang/String;", __args);
				// Copies the returned Java String[] into a new managed string[] and releases the
				// local reference, so later changes on either side are not shared.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='getEnabledProtocols' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSocket']]"
		[Register ("getEnabledProtocols", "(Ljavax/net/ssl/SSLSocket;)[Ljava/lang/String;", "")]
		public static unsafe string[] GetEnabledProtocols (global::Javax.Net.Ssl.SSLSocket p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same path as GetEnabledCipherSuites for the Java getEnabledProtocols method:
				// invoke, then copy the String[] result into a managed array.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getEnabledProtocols.(Ljavax/net/ssl/SSLSocket;)[Ljava/lang/String;", __args);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='printTLSAndCipher' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSocket']]"
		[Register ("printTLSAndCipher", "(Ljavax/net/ssl/SSLSocket;)V", "")]
		public static unsafe void PrintTLSAndCipher (global::Javax.Net.Ssl.SSLSocket p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Void call; whatever the Java method does stays on the Java side and nothing
				// comes back here.
				_members.StaticMethods.InvokeVoidMethod ("printTLSAndCipher.(Ljavax/net/ssl/SSLSocket;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='setBlackListCipherSuites' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSocket']]"
		[Register ("setBlackListCipherSuites", "(Ljavax/net/ssl/SSLSocket;)Z", "")]
		public static unsafe bool SetBlackListCipherSuites (global::Javax.Net.Ssl.SSLSocket p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns the Java method's boolean result unchanged; the meaning of true or false
				// is decided by the Java code.
				return _members.StaticMethods.InvokeBooleanMethod ("setBlackListCipherSuites.(Ljavax/net/ssl/SSLSocket;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='setEnableSafeCipherSuites' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSocket']]"
		[Register ("setEnableSafeCipherSuites", "(Ljavax/net/ssl/SSLSocket;)V", "")]
		public static unsafe void SetEnableSafeCipherSuites (global::Javax.Net.Ssl.SSLSocket p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same single-socket argument shape as the other socket methods, differing only in
				// the Java name and signature invoked.
				_members.StaticMethods.InvokeVoidMethod ("setEnableSafeCipherSuites.(Ljavax/net/ssl/SSLSocket;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='setEnableSafeCipherSuitesForVmall' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSocket']]"
		[Register ("setEnableSafeCipherSuitesForVmall", "(Ljavax/net/ssl/SSLSocket;)V", "")]
		public static unsafe void SetEnableSafeCipherSuitesForVmall (global::Javax.Net.Ssl.SSLSocket p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Differs from SetEnableSafeCipherSuites only in the Java method it calls;
				// arguments are passed the same way.
				_members.StaticMethods.InvokeVoidMethod ("setEnableSafeCipherSuitesForVmall.(Ljavax/net/ssl/SSLSocket;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='setEnabledProtocols' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSocket']]"
		[Register ("setEnabledProtocols", "(Ljavax/net/ssl/SSLSocket;)V", "")]
		public static unsafe void SetEnabledProtocols (global::Javax.Net.Ssl.SSLSocket p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java setEnabledProtocols(SSLSocket) of this class, not the socket's
				// own method of that name; only the socket is passed.
				_members.StaticMethods.InvokeVoidMethod ("setEnabledProtocols.(Ljavax/net/ssl/SSLSocket;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='setSSLContext' and count(parameter)=0]"
		[Register ("setSSLContext", "()Ljavax/net/ssl/SSLContext;", "")]
		public static unsafe global::Javax.Net.Ssl.SSLContext SetSSLContext ()
		{
			// With no arguments, null stands in for the argument array. GetObject wraps the
			// returned SSLContext handle and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.SSLContext> (_members.StaticMethods.InvokeObjectMethod ("setSSLContext.()Ljavax/net/ssl/SSLContext;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='setSSLSocketOptions' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSocket']]"
		[Register ("setSSLSocketOptions", "(Ljavax/net/ssl/SSLSocket;)V", "")]
		public static unsafe void SetSSLSocketOptions (global::Javax.Net.Ssl.SSLSocket p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards the socket to Java setSSLSocketOptions with no return value; p0 is kept
				// alive in finally as in the other calls.
				_members.StaticMethods.InvokeVoidMethod ("setSSLSocketOptions.(Ljavax/net/ssl/SSLSocket;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='setSSLSocketOptionsForVmall' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSocket']]"
		[Register ("setSSLSocketOptionsForVmall", "(Ljavax/net/ssl/SSLSocket;)V", "")]
		public static unsafe void SetSSLSocketOptionsForVmall (global::Javax.Net.Ssl.SSLSocket p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The variant of SetSSLSocketOptions with its own Java method; the argument
				// handling is identical.
				_members.StaticMethods.InvokeVoidMethod ("setSSLSocketOptionsForVmall.(Ljavax/net/ssl/SSLSocket;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']/method[@name='setWhiteListCipherSuites' and count(parameter)=1 and parameter[1][@type='javax.net.ssl.SSLSocket']]"
		[Register ("setWhiteListCipherSuites", "(Ljavax/net/ssl/SSLSocket;)Z", "")]
		public static unsafe bool SetWhiteListCipherSuites (global::Javax.Net.Ssl.SSLSocket p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Like SetBlackListCipherSuites, returns the Java boolean result directly to the
				// caller.
				return _members.StaticMethods.InvokeBooleanMethod ("setWhiteListCipherSuites.(Ljavax/net/ssl/SSLSocket;)Z", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
