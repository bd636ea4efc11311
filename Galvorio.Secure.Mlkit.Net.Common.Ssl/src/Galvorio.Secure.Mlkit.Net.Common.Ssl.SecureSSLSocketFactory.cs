/*
 * Exposes a Java SSL socket factory class to .NET code through JNI, so C# callers can construct
 * it, read and write its Java fields, and call its socket-creation, cipher-suite,
 * certificate-chain and trust-manager methods. Field and method access goes through the shared
 * static _members table, which resolves Java members from "name.signature" strings and performs
 * the JNI calls. Calls from .NET go out through the public members, which turn arguments into JNI
 * references, invoke the Java method and wrap the returned reference. Calls from Java into a
 * managed subclass come in through the private n_ handlers, which are reached via delegates cached
 * in the cb_ fields. Local references created for arguments are deleted in finally blocks, and
 * GC.KeepAlive holds managed arguments until the Java call has returned.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Galvorio.Secure.Mlkit.Net.Common.Ssl
{
    /// <summary>
    /// Register binds this managed type to the named Java class. DoNotGenerateAcw = true means no
    /// Android callable wrapper is produced for this type, so the Java class must already exist at
    /// run time. Deriving from the binding of javax.net.ssl.SSLSocketFactory is what lets the
    /// CreateSocket and cipher-suite members below be overrides.
    /// </summary>
    [Register("com/galvorio/secure/mlkit/net/common/ssl/SecureSSLSocketFactory", DoNotGenerateAcw = true)]
    public class SecureSSLSocketFactory : Javax.Net.Ssl.SSLSocketFactory
    {
        /// <summary>
        /// The value is a C# compile-time constant copied into callers, so reading it makes no JNI
        /// call.
        /// </summary>
        [Register("TAG")]
        public const string Tag = "SecureSSLSocketFactory";

        /// <summary>
        /// Shared by all instances of this class. It caches the Java class reference and the field
        /// and method IDs, keyed by the "name.signature" strings used below. A wrong string is only
        /// detected when that member is first used, not at load time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/secure/mlkit/net/common/ssl/SecureSSLSocketFactory", typeof(SecureSSLSocketFactory));

        /// <summary>
        /// Each cb_ field caches the delegate built by its matching Get...Handler method. Holding
        /// the delegate in a static field means the same instance is returned on every lookup, and
        /// it cannot be collected while native code may still call it.
        /// </summary>
        private static Delegate cb_getContext;
        private static Delegate cb_setContext_Landroid_content_Context_;
        private static Delegate cb_getSslContext;
        private static Delegate cb_setSslContext_Ljavax_net_ssl_SSLContext_;
        private static Delegate cb_getSslSocket;
        private static Delegate cb_createSocket_Ljava_lang_String_I;
        private static Delegate cb_createSocket_Ljava_lang_String_ILjava_net_InetAddress_I;
        private static Delegate cb_createSocket_Ljava_net_InetAddress_I;
        private static Delegate cb_createSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I;
        private static Delegate cb_createSocket_Ljava_net_Socket_Ljava_lang_String_IZ;
        private static Delegate cb_getChain;
        private static Delegate cb_getDefaultCipherSuites;
        private static Delegate cb_getSupportedCipherSuites;
        private static Delegate cb_updateX509TrustManager_Ljava_lang_String_;

        /// <summary>
        /// Reads and writes the Java instance field registered as A, whose JNI type is SSLSocket.
        /// The property name has no effect on which Java field is touched.
        /// </summary>
        [Register("A")]
        public Javax.Net.Ssl.SSLSocket SocketField
        {
            get
            {
                // GetObjectValue returns a new local reference, which is a null reference when the
                // Java field holds null.
                var value = _members.InstanceFields.GetObjectValue("A.Ljavax/net/ssl/SSLSocket;", this);
                // TransferLocalRef hands the local reference to the wrapper lookup, which releases
                // it, so no DeleteLocalRef is needed in the getter. A null reference yields a null
                // result.
                return Java.Lang.Object.GetObject<Javax.Net.Ssl.SSLSocket>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A null value gives IntPtr.Zero, which stores Java null in the field.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("A.Ljavax/net/ssl/SSLSocket;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    // SetValue does not take ownership of the reference, so it is deleted here
                    // even when the write throws. Without this, each assignment would leave a
                    // local reference behind until the native frame unwinds.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Reads and writes the Java instance field registered as B, whose JNI type is String[].
        /// </summary>
        [Register("B")]
        public IList<string> Entries
        {
            get
            {
                var value = _members.InstanceFields.GetObjectValue("B.[Ljava/lang/String;", this);
                // Converts the Java array handle into an IList<string> and takes ownership of the
                // local reference.
                return JavaArray<string>.FromJniHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Builds a Java String[] from the managed list as a local reference. That
                // reference is released in the finally block once the field holds the array.
                IntPtr nativeValue = JavaArray<string>.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("B.[Ljava/lang/String;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Read-only static field of type X509HostnameVerifier. There is no setter, so C# code can
        /// read this Java static field but not replace it.
        /// </summary>
        [Register("BROWSER_COMPATIBLE_HOSTNAME_VERIFIER")]
        public static Org.Apache.Http.Conn.Ssl.IX509HostnameVerifier BrowserCompatibleHostnameVerifier
        {
            get
            {
                var value = _members.StaticFields.GetObjectValue("BROWSER_COMPATIBLE_HOSTNAME_VERIFIER.Lorg/apache/http/conn/ssl/X509HostnameVerifier;");
                return Java.Lang.Object.GetObject<Org.Apache.Http.Conn.Ssl.IX509HostnameVerifier>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Reads and writes the Java instance field registered as C. Because its type is an
        /// interface, the getter returns a wrapper implementing IX509TrustManager over the Java
        /// object.
        /// </summary>
        [Register("C")]
        public Javax.Net.Ssl.IX509TrustManager TrustManager
        {
            get
            {
                var value = _members.InstanceFields.GetObjectValue("C.Ljavax/net/ssl/X509TrustManager;", this);
                return Java.Lang.Object.GetObject<Javax.Net.Ssl.IX509TrustManager>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle accepts the interface value and yields IntPtr.Zero for null,
                // clearing the Java field.
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("C.Ljavax/net/ssl/X509TrustManager;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Reads and writes the Java static field registered as N, whose type is this class. The
        /// getter returns null when the Java side has not stored an instance there.
        /// </summary>
        [Register("N")]
        public static SecureSSLSocketFactory Instance
        {
            get
            {
                var value = _members.StaticFields.GetObjectValue("N.Lcom/galvorio/secure/mlkit/net/common/ssl/SecureSSLSocketFactory;");
                return Java.Lang.Object.GetObject<SecureSSLSocketFactory>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // Static fields take no instance argument. The new value is seen by all Java
                    // and managed code that reads this static afterwards.
                    _members.StaticFields.SetValue("N.Lcom/galvorio/secure/mlkit/net/common/ssl/SecureSSLSocketFactory;", new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Read-only static String[] field registered as O. Each read copies nothing back to Java,
        /// because there is no setter.
        /// </summary>
        [Register("O")]
        public static IList<string> StaticEntries
        {
            get
            {
                var value = _members.StaticFields.GetObjectValue("O.[Ljava/lang/String;");
                return JavaArray<string>.FromJniHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read-only static field of type X509HostnameVerifier. It follows the same ownership rules
        /// as BrowserCompatibleHostnameVerifier.
        /// </summary>
        [Register("STRICT_HOSTNAME_VERIFIER")]
        public static Org.Apache.Http.Conn.Ssl.IX509HostnameVerifier StrictHostnameVerifier
        {
            get
            {
                var value = _members.StaticFields.GetObjectValue("STRICT_HOSTNAME_VERIFIER.Lorg/apache/http/conn/ssl/X509HostnameVerifier;");
                return Java.Lang.Object.GetObject<Org.Apache.Http.Conn.Ssl.IX509HostnameVerifier>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Accesses the Java field registered as g directly. This bypasses the getSslContext and
        /// setSslContext methods that the SslContext property calls.
        /// </summary>
        [Register("g")]
        public Javax.Net.Ssl.SSLContext SslContextField
        {
            get
            {
                var value = _members.InstanceFields.GetObjectValue("g.Ljavax/net/ssl/SSLContext;", this);
                return Java.Lang.Object.GetObject<Javax.Net.Ssl.SSLContext>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("g.Ljavax/net/ssl/SSLContext;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Accesses the Java field registered as p directly. This bypasses the getContext and
        /// setContext methods that the Context property calls.
        /// </summary>
        [Register("p")]
        public Android.Content.Context ContextField
        {
            get
            {
                var value = _members.InstanceFields.GetObjectValue("p.Landroid/content/Context;", this);
                return Java.Lang.Object.GetObject<Android.Content.Context>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("p.Landroid/content/Context;", this, new JniObjectReference(nativeValue));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        /// <summary>
        /// Raw JNI class handle for the bound Java class, taken from _members. It is exposed to
        /// other code in this assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared table so that base-class infrastructure resolves members against this
        /// Java class rather than against SSLSocketFactory.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The Java class and managed type that this level of the hierarchy represents. The base
        /// infrastructure uses them together with an instance's runtime type when it dispatches
        /// calls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists, for example when
        /// GetObject meets a handle of this class that has no wrapper yet. The transfer argument
        /// says whether the wrapper takes ownership of javaReference.
        /// </summary>
        protected SecureSSLSocketFactory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe SecureSSLSocketFactory(Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;)V";
            // Handle is already set when the runtime or a derived constructor has bound this
            // object to a Java instance. Returning here prevents creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // Passing GetType() rather than this class means a managed subclass gets a Java
                // object of its own Java peer type, so Java calls can reach its overrides.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                // SetHandle binds this wrapper to the new local reference between the two creation
                // steps. The Java constructor has run by the time FinishCreateInstance returns.
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the managed Context wrapper reachable until the JNI call has used its
                // handle. Without this, the wrapper could be collected and its handle released
                // mid-call.
                GC.KeepAlive(p0);
            }
        }

        [Register(".ctor", "(Ljava/io/InputStream;Ljava/lang/String;)V", "")]
        public unsafe SecureSSLSocketFactory(System.IO.Stream p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/io/InputStream;Ljava/lang/String;)V";
            if (Handle != IntPtr.Zero)
                return;
            // Exposes the .NET Stream to Java as a java.io.InputStream local reference.
            IntPtr nativeStream = InputStreamAdapter.ToLocalJniHandle(p0);
            // Creates a Java string local reference; a null p1 is passed to Java as null.
            IntPtr nativeString = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeStream);
                args[1] = new JniArgumentValue(nativeString);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Both local references were created before the try block, and both are released
                // after the constructor call whether it succeeds or throws.
                JNIEnv.DeleteLocalRef(nativeStream);
                JNIEnv.DeleteLocalRef(nativeString);
                GC.KeepAlive(p0);
            }
        }

        [Register(".ctor", "(Ljavax/net/ssl/X509TrustManager;)V", "")]
        public unsafe SecureSSLSocketFactory(Javax.Net.Ssl.IX509TrustManager p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljavax/net/ssl/X509TrustManager;)V";
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The cast is how the handle is reached, so a non-null p0 must derive from
                // Java.Lang.Object or the cast throws InvalidCastException.
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Named in the Register attribute on the Context getter. The runtime calls it when a
        /// managed subclass overrides Context, so that Java calls to getContext reach the override.
        /// </summary>
        private static Delegate GetGetContextHandler()
        {
            if (cb_getContext == null)
                cb_getContext = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContext));
            return cb_getContext;
        }

        /// <summary>
        /// Entered from Java. DoNotTransfer is used because JNI owns native__this. Calling the
        /// virtual Context property lets an override supply the value, and ToLocalJniHandle returns
        /// a new local reference as the Java return value.
        /// </summary>
        private static IntPtr n_GetContext(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.Context);
        }

        private static Delegate GetSetContext_Landroid_content_Context_Handler()
        {
            if (cb_setContext_Landroid_content_Context_ == null)
                cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetContext_Landroid_content_Context_));
            return cb_setContext_Landroid_content_Context_;
        }

        /// <summary>
        /// Wraps the incoming Context without taking ownership and assigns it through the virtual
        /// setter, so a subclass override of the setter runs.
        /// </summary>
        private static void n_SetContext_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.Context = context;
        }

        /// <summary>
        /// Virtual so that subclasses can override it. The base getter calls Java getContext and
        /// the base setter calls setContext, rather than touching field p directly.
        /// </summary>
        public virtual unsafe Android.Content.Context Context
        {
            [Register("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
            get
            {
                // No arguments are passed because getContext takes none.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getContext.()Landroid/content/Context;", this, null);
                return Java.Lang.Object.GetObject<Android.Content.Context>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null value becomes IntPtr.Zero, passing Java null to setContext.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setContext.(Landroid/content/Context;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Handler for the SslContext getter. It follows the same create-once caching as the other
        /// Get...Handler methods.
        /// </summary>
        private static Delegate GetGetSslContextHandler()
        {
            if (cb_getSslContext == null)
                cb_getSslContext = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSslContext));
            return cb_getSslContext;
        }

        /// <summary>
        /// Entered from Java when a managed override exists. It returns the virtual SslContext
        /// result as a new local reference.
        /// </summary>
        private static IntPtr n_GetSslContext(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SslContext);
        }

        private static Delegate GetSetSslContext_Ljavax_net_ssl_SSLContext_Handler()
        {
            if (cb_setSslContext_Ljavax_net_ssl_SSLContext_ == null)
                cb_setSslContext_Ljavax_net_ssl_SSLContext_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetSslContext_Ljavax_net_ssl_SSLContext_));
            return cb_setSslContext_Ljavax_net_ssl_SSLContext_;
        }

        /// <summary>
        /// Wraps the incoming SSLContext without ownership and assigns it through the virtual
        /// setter.
        /// </summary>
        private static void n_SetSslContext_Ljavax_net_ssl_SSLContext_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var sslContext = Java.Lang.Object.GetObject<Javax.Net.Ssl.SSLContext>(native_p0, JniHandleOwnership.DoNotTransfer);
            self.SslContext = sslContext;
        }

        /// <summary>
        /// Virtual so that subclasses can override it. It goes through Java getSslContext and
        /// setSslContext, unlike SslContextField.
        /// </summary>
        public virtual unsafe Javax.Net.Ssl.SSLContext SslContext
        {
            [Register("getSslContext", "()Ljavax/net/ssl/SSLContext;", "GetGetSslContextHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSslContext.()Ljavax/net/ssl/SSLContext;", this, null);
                return Java.Lang.Object.GetObject<Javax.Net.Ssl.SSLContext>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSslContext", "(Ljavax/net/ssl/SSLContext;)V", "GetSetSslContext_Ljavax_net_ssl_SSLContext_Handler")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null context is passed to Java as null.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setSslContext.(Ljavax/net/ssl/SSLContext;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Handler for the read-only SslSocket getter.
        /// </summary>
        private static Delegate GetGetSslSocketHandler()
        {
            if (cb_getSslSocket == null)
                cb_getSslSocket = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSslSocket));
            return cb_getSslSocket;
        }

        private static IntPtr n_GetSslSocket(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SslSocket);
        }

        /// <summary>
        /// Getter only, because only getSslSocket is bound. The one managed way shown to write Java
        /// field A is SocketField.
        /// </summary>
        public virtual unsafe Javax.Net.Ssl.SSLSocket SslSocket
        {
            [Register("getSslSocket", "()Ljavax/net/ssl/SSLSocket;", "GetGetSslSocketHandler")]
            get
            {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSslSocket.()Ljavax/net/ssl/SSLSocket;", this, null);
                return Java.Lang.Object.GetObject<Javax.Net.Ssl.SSLSocket>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Registered for the createSocket(String, int) override. It is created once and reused.
        /// </summary>
        private static Delegate GetCreateSocket_Ljava_lang_String_IHandler()
        {
            if (cb_createSocket_Ljava_lang_String_I == null)
                cb_createSocket_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_CreateSocket_Ljava_lang_String_I));
            return cb_createSocket_Ljava_lang_String_I;
        }

        /// <summary>
        /// Converts the Java host string to a managed string without taking ownership. The port int
        /// arrives unchanged, then the managed result is returned to Java as a new local reference.
        /// </summary>
        private static IntPtr n_CreateSocket_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string host = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.CreateSocket(host, p1));
        }

        /// <summary>
        /// Calls Java createSocket(String host, int port). An int port such as 443 is placed in
        /// args[1] as a jint with no conversion.
        /// </summary>
        [Register("createSocket", "(Ljava/lang/String;I)Ljava/net/Socket;", "GetCreateSocket_Ljava_lang_String_IHandler")]
        public override unsafe Java.Net.Socket CreateSocket(string p0, int p1)
        {
            IntPtr nativeHost = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeHost);
                args[1] = new JniArgumentValue(p1);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("createSocket.(Ljava/lang/String;I)Ljava/net/Socket;", this, args);
                return Java.Lang.Object.GetObject<Java.Net.Socket>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The host string reference is released after the call. The returned socket
                // reference was already handed to GetObject with TransferLocalRef.
                JNIEnv.DeleteLocalRef(nativeHost);
            }
        }

        private static Delegate GetCreateSocket_Ljava_lang_String_ILjava_net_InetAddress_IHandler()
        {
            if (cb_createSocket_Ljava_lang_String_ILjava_net_InetAddress_I == null)
                cb_createSocket_Ljava_lang_String_ILjava_net_InetAddress_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLILI_L(n_CreateSocket_Ljava_lang_String_ILjava_net_InetAddress_I));
            return cb_createSocket_Ljava_lang_String_ILjava_net_InetAddress_I;
        }

        /// <summary>
        /// Converts the host string and the local InetAddress without ownership, then calls the
        /// four-argument managed overload.
        /// </summary>
        private static IntPtr n_CreateSocket_Ljava_lang_String_ILjava_net_InetAddress_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string host = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            var localAddress = Java.Lang.Object.GetObject<Java.Net.InetAddress>(native_p2, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.CreateSocket(host, p1, localAddress, p3));
        }

        /// <summary>
        /// Calls Java createSocket(String host, int port, InetAddress localAddress, int localPort).
        /// A null local address is passed to Java as null.
        /// </summary>
        [Register("createSocket", "(Ljava/lang/String;ILjava/net/InetAddress;I)Ljava/net/Socket;", "GetCreateSocket_Ljava_lang_String_ILjava_net_InetAddress_IHandler")]
        public override unsafe Java.Net.Socket CreateSocket(string p0, int p1, Java.Net.InetAddress p2, int p3)
        {
            IntPtr nativeHost = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeHost);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("createSocket.(Ljava/lang/String;ILjava/net/InetAddress;I)Ljava/net/Socket;", this, args);
                return Java.Lang.Object.GetObject<Java.Net.Socket>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeHost);
                // Only p2's handle was passed, so p2 is kept alive until the call has returned.
                GC.KeepAlive(p2);
            }
        }

        private static Delegate GetCreateSocket_Ljava_net_InetAddress_IHandler()
        {
            if (cb_createSocket_Ljava_net_InetAddress_I == null)
                cb_createSocket_Ljava_net_InetAddress_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_CreateSocket_Ljava_net_InetAddress_I));
            return cb_createSocket_Ljava_net_InetAddress_I;
        }

        /// <summary>
        /// Wraps the remote InetAddress without ownership and calls the managed (InetAddress, int)
        /// overload.
        /// </summary>
        private static IntPtr n_CreateSocket_Ljava_net_InetAddress_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var address = Java.Lang.Object.GetObject<Java.Net.InetAddress>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.CreateSocket(address, p1));
        }

        /// <summary>
        /// Calls Java createSocket(InetAddress, int). No string is created here, so there is no
        /// local reference to delete; only p0 needs KeepAlive.
        /// </summary>
        [Register("createSocket", "(Ljava/net/InetAddress;I)Ljava/net/Socket;", "GetCreateSocket_Ljava_net_InetAddress_IHandler")]
        public override unsafe Java.Net.Socket CreateSocket(Java.Net.InetAddress p0, int p1)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(p1);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("createSocket.(Ljava/net/InetAddress;I)Ljava/net/Socket;", this, args);
                return Java.Lang.Object.GetObject<Java.Net.Socket>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetCreateSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_IHandler()
        {
            if (cb_createSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I == null)
                cb_createSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLILI_L(n_CreateSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I));
            return cb_createSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I;
        }

        /// <summary>
        /// Wraps both InetAddress arguments without ownership and calls the managed four-argument
        /// address overload.
        /// </summary>
        private static IntPtr n_CreateSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var address = Java.Lang.Object.GetObject<Java.Net.InetAddress>(native_p0, JniHandleOwnership.DoNotTransfer);
            var localAddress = Java.Lang.Object.GetObject<Java.Net.InetAddress>(native_p2, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.CreateSocket(address, p1, localAddress, p3));
        }

        /// <summary>
        /// Calls Java createSocket(InetAddress, int, InetAddress, int), the remote address and port
        /// followed by the local address and port.
        /// </summary>
        [Register("createSocket", "(Ljava/net/InetAddress;ILjava/net/InetAddress;I)Ljava/net/Socket;", "GetCreateSocket_Ljava_net_InetAddress_ILjava_net_InetAddress_IHandler")]
        public override unsafe Java.Net.Socket CreateSocket(Java.Net.InetAddress p0, int p1, Java.Net.InetAddress p2, int p3)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(p1);
                args[2] = new JniArgumentValue(p2 == null ? IntPtr.Zero : p2.Handle);
                args[3] = new JniArgumentValue(p3);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("createSocket.(Ljava/net/InetAddress;ILjava/net/InetAddress;I)Ljava/net/Socket;", this, args);
                return Java.Lang.Object.GetObject<Java.Net.Socket>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both address wrappers are kept alive because only their handles went into the
                // argument array.
                GC.KeepAlive(p0);
                GC.KeepAlive(p2);
            }
        }

        private static Delegate GetCreateSocket_Ljava_net_Socket_Ljava_lang_String_IZHandler()
        {
            if (cb_createSocket_Ljava_net_Socket_Ljava_lang_String_IZ == null)
                cb_createSocket_Ljava_net_Socket_Ljava_lang_String_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIZ_L(n_CreateSocket_Ljava_net_Socket_Ljava_lang_String_IZ));
            return cb_createSocket_Ljava_net_Socket_Ljava_lang_String_IZ;
        }

        /// <summary>
        /// The delegate's shape matches this method's parameters: the environment, this, a socket,
        /// a host string, an int port and a bool. The existing socket and host are wrapped without
        /// ownership before the managed overload is called.
        /// </summary>
        private static IntPtr n_CreateSocket_Ljava_net_Socket_Ljava_lang_String_IZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var socket = Java.Lang.Object.GetObject<Java.Net.Socket>(native_p0, JniHandleOwnership.DoNotTransfer);
            string host = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.CreateSocket(socket, host, p2, p3));
        }

        /// <summary>
        /// Binds the standard SSLSocketFactory overload that layers over an existing socket. It
        /// takes the socket, host, port and a flag for closing the underlying socket, passed as a
        /// Java boolean in args[3].
        /// </summary>
        [Register("createSocket", "(Ljava/net/Socket;Ljava/lang/String;IZ)Ljava/net/Socket;", "GetCreateSocket_Ljava_net_Socket_Ljava_lang_String_IZHandler")]
        public override unsafe Java.Net.Socket CreateSocket(Java.Net.Socket p0, string p1, int p2, bool p3)
        {
            IntPtr nativeHost = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(nativeHost);
                args[2] = new JniArgumentValue(p2);
                args[3] = new JniArgumentValue(p3);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("createSocket.(Ljava/net/Socket;Ljava/lang/String;IZ)Ljava/net/Socket;", this, args);
                return Java.Lang.Object.GetObject<Java.Net.Socket>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the host string reference and keeps the socket wrapper alive until Java
                // has returned.
                JNIEnv.DeleteLocalRef(nativeHost);
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetGetChainHandler()
        {
            if (cb_getChain == null)
                cb_getChain = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetChain));
            return cb_getChain;
        }

        /// <summary>
        /// Builds a new Java X509Certificate[] from the managed result of the virtual GetChain and
        /// returns it as the Java return value.
        /// </summary>
        private static IntPtr n_GetChain(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray<Java.Security.Cert.X509Certificate>(self.GetChain());
        }

        /// <summary>
        /// Virtual so that subclasses can override it. The base call reaches Java getChain, which
        /// takes no arguments.
        /// </summary>
        [Register("getChain", "()[Ljava/security/cert/X509Certificate;", "GetGetChainHandler")]
        public virtual unsafe Java.Security.Cert.X509Certificate[] GetChain()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getChain.()[Ljava/security/cert/X509Certificate;", this, null);
            // GetArray copies the Java array into a managed X509Certificate[] and releases the
            // local reference. The cast is needed because GetArray returns a plain Array.
            return (Java.Security.Cert.X509Certificate[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(Java.Security.Cert.X509Certificate));
        }

        private static Delegate GetGetDefaultCipherSuitesHandler()
        {
            if (cb_getDefaultCipherSuites == null)
                cb_getDefaultCipherSuites = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDefaultCipherSuites));
            return cb_getDefaultCipherSuites;
        }

        /// <summary>
        /// Returns a new Java String[] built from the managed override's result.
        /// </summary>
        private static IntPtr n_GetDefaultCipherSuites(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.GetDefaultCipherSuites());
        }

        /// <summary>
        /// Overrides the abstract SSLSocketFactory member by calling the Java implementation and
        /// copying the String[] into a managed string array.
        /// </summary>
        [Register("getDefaultCipherSuites", "()[Ljava/lang/String;", "GetGetDefaultCipherSuitesHandler")]
        public override unsafe string[] GetDefaultCipherSuites()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getDefaultCipherSuites.()[Ljava/lang/String;", this, null);
            return (string[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
        }

        /// <summary>
        /// Calls the Java static getInstance(Context) through StaticMethods, so no instance is
        /// needed. The returned reference is wrapped as this class and the local reference is
        /// released by GetObject.
        /// </summary>
        [Register("getInstance", "(Landroid/content/Context;)Lcom/galvorio/secure/mlkit/net/common/ssl/SecureSSLSocketFactory;", "")]
        public static unsafe SecureSSLSocketFactory GetInstance(Android.Content.Context p0)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                var result = _members.StaticMethods.InvokeObjectMethod("getInstance.(Landroid/content/Context;)Lcom/galvorio/secure/mlkit/net/common/ssl/SecureSSLSocketFactory;", args);
                return Java.Lang.Object.GetObject<SecureSSLSocketFactory>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the Context wrapper alive until the static call has used its handle.
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetGetSupportedCipherSuitesHandler()
        {
            if (cb_getSupportedCipherSuites == null)
                cb_getSupportedCipherSuites = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSupportedCipherSuites));
            return cb_getSupportedCipherSuites;
        }

        /// <summary>
        /// Returns a new Java String[] built from the managed override's result.
        /// </summary>
        private static IntPtr n_GetSupportedCipherSuites(IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray(self.GetSupportedCipherSuites());
        }

        /// <summary>
        /// Overrides the abstract SSLSocketFactory member by calling Java getSupportedCipherSuites
        /// and copying the result into a managed string array.
        /// </summary>
        [Register("getSupportedCipherSuites", "()[Ljava/lang/String;", "GetGetSupportedCipherSuitesHandler")]
        public override unsafe string[] GetSupportedCipherSuites()
        {
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSupportedCipherSuites.()[Ljava/lang/String;", this, null);
            return (string[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
        }

        private static Delegate GetUpdateX509TrustManager_Ljava_lang_String_Handler()
        {
            if (cb_updateX509TrustManager_Ljava_lang_String_ == null)
                cb_updateX509TrustManager_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UpdateX509TrustManager_Ljava_lang_String_));
            return cb_updateX509TrustManager_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument without taking ownership and passes it to the virtual
        /// managed method, so an override receives it.
        /// </summary>
        private static void n_UpdateX509TrustManager_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var self = Java.Lang.Object.GetObject<SecureSSLSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            self.UpdateX509TrustManager(value);
        }

        /// <summary>
        /// Calls Java updateX509TrustManager with a single string. A null p0 is passed to Java as
        /// null.
        /// </summary>
        [Register("updateX509TrustManager", "(Ljava/lang/String;)V", "GetUpdateX509TrustManager_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateX509TrustManager(string p0)
        {
            IntPtr nativeValue = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateX509TrustManager.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Releases the string local reference whether or not the Java call throws.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }
}
