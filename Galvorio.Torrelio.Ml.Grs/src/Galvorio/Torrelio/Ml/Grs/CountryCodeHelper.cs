/*
 * Wraps a Java helper that reports a country code and the source of that code as strings. Calls
 * run in two directions. Managed getters and Prepare invoke the Java methods virtually through
 * JNI. Each of these members is registered with a connector method, so a managed subclass that
 * overrides one can be reached from Java through an n_ callback. That callback finds the managed
 * wrapper and calls the override. Instance comes from a Java static getter, and Prepare takes a
 * Context and a network flag and hands back a helper object.
 */
using System;
using System.Runtime;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Grs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.grs']/class[@name='CountryCodeHelper']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/grs/CountryCodeHelper", DoNotGenerateAcw=true)]
	public class CountryCodeHelper : global::Java.Lang.Object
	{
		/// <summary>
		/// One shared table per class; the getters, Prepare and the threshold overrides all resolve
		/// their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/grs/CountryCodeHelper", typeof (CountryCodeHelper));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example the one
		/// returned by Instance or Prepare.
		/// </summary>
		protected CountryCodeHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Cached delegate for the Java-to-managed callback; it stays null until the connector
		/// first runs.
		/// </summary>
		static Delegate cb_getCountryCode;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CountryCode, the runtime calls this when it binds a
		/// managed override to the Java method. The delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetCountryCodeHandler ()
		{
			if (cb_getCountryCode == null)
				cb_getCountryCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountryCode);
			return cb_getCountryCode;
		}

		/// <summary>
		/// Entry point when Java calls getCountryCode on an object backed by a managed subclass. It
		/// looks up the wrapper without taking ownership of native__this, reads the possibly
		/// overridden property, and returns a new Java string local reference to the caller.
		/// </summary>
		static IntPtr n_GetCountryCode (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Ml.Grs.CountryCodeHelper __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Grs.CountryCodeHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CountryCode);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Calls getCountryCode virtually on the Java object. GetString takes over the returned
		/// local reference, converts it to a managed string and releases it.
		/// </summary>
		public virtual unsafe string CountryCode {
			[global::Android.Runtime.Register ("getCountryCode", "()Ljava/lang/String;", "GetGetCountryCodeHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCountryCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy caching as cb_getCountryCode, but for getCountrySource.
		/// </summary>
		static Delegate cb_getCountrySource;
		#pragma warning disable 0169
		static Delegate GetGetCountrySourceHandler ()
		{
			if (cb_getCountrySource == null)
				cb_getCountrySource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountrySource);
			return cb_getCountrySource;
		}

		/// <summary>
		/// Mirrors n_GetCountryCode: the wrapper is fetched without ownership, and CountrySource is
		/// returned to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetCountrySource (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Ml.Grs.CountryCodeHelper __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Grs.CountryCodeHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CountrySource);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same call path as CountryCode, using the getCountrySource method signature.
		/// </summary>
		public virtual unsafe string CountrySource {
			[global::Android.Runtime.Register ("getCountrySource", "()Ljava/lang/String;", "GetGetCountrySourceHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCountrySource.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Calls the Java static getInstance. GetObject wraps the returned reference, or gives back
		/// the wrapper already paired with that Java object, and takes over the local reference. A
		/// null Java result comes back as null.
		/// </summary>
		public static unsafe global::Galvorio.Torrelio.Ml.Grs.CountryCodeHelper? Instance {
			[global::Android.Runtime.Register ("getInstance", "()Lcom/galvorio/torrelio/ml/grs/CountryCodeHelper;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Grs.CountryCodeHelper> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/galvorio/torrelio/ml/grs/CountryCodeHelper;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for prepare, filled on first use by the connector below.
		/// </summary>
		static Delegate cb_prepare_Landroid_content_Context_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in Prepare's Register attribute; it uses the two-argument delegate shape
		/// because prepare takes an object and a boolean.
		/// </summary>
		static Delegate GetPrepare_Landroid_content_Context_ZHandler ()
		{
			if (cb_prepare_Landroid_content_Context_Z == null)
				cb_prepare_Landroid_content_Context_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_Prepare_Landroid_content_Context_Z);
			return cb_prepare_Landroid_content_Context_Z;
		}

		/// <summary>
		/// Java-to-managed path for prepare. Both handles are turned into wrappers without taking
		/// ownership, the managed Prepare runs, and its result goes back to Java as a local JNI
		/// handle.
		/// </summary>
		static IntPtr n_Prepare_Landroid_content_Context_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_context, bool enableNetwork)
		{
			Galvorio.Torrelio.Ml.Grs.CountryCodeHelper __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Ml.Grs.CountryCodeHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Prepare (context!, enableNetwork));
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.grs']/class[@name='CountryCodeHelper']/method[@name='prepare' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("prepare", "(Landroid/content/Context;Z)Lcom/galvorio/torrelio/ml/grs/CountryCodeHelper;", "GetPrepare_Landroid_content_Context_ZHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Grs.CountryCodeHelper? Prepare (global::Android.Content.Context? context, bool enableNetwork)
		{
			// Two JNI arguments are packed into a stack buffer. A null context is passed as a zero
			// handle, and the boolean is passed as a JNI boolean.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (enableNetwork);
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("prepare.(Landroid/content/Context;Z)Lcom/galvorio/torrelio/ml/grs/CountryCodeHelper;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Grs.CountryCodeHelper> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the context wrapper reachable until the Java call has returned, so its handle
			// stays valid for the whole call.
			global::System.GC.KeepAlive (context);
		}
		}
	}
}
