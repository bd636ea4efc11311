/*
 * Binds the Java class PreferHighestOrRemote, a subclass of AbstractContextPolicy, so .NET code
 * can create it and call its getPolicyContext method. Calls from C# go through GetPolicyContext,
 * which marshals the context and module name into JNI arguments and invokes the Java method
 * virtually. Calls from Java into a managed subclass arrive at the n_ callback, whose delegate
 * comes from the connector method. All of these resolve the Java class and methods through the
 * static _members table, which every instance shares.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Galvorio.Torrelio.Mlsdk.Dynamic.Policy {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='PreferHighestOrRemote']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dynamic/policy/PreferHighestOrRemote", DoNotGenerateAcw=true)]
	public class PreferHighestOrRemote : global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy {

		/// <summary>
		/// Hides the base class_ref, so code in this assembly gets the JNI class handle of this
		/// type's own Java class rather than its parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's _members makes member lookups resolve against the
		/// PreferHighestOrRemote Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type identify this binding type to the runtime, which compares
		/// them with an instance's actual type to tell a plain binding instance from a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This activation constructor wraps an existing Java object; transfer says whether this
		/// peer takes ownership of javaReference.
		/// </summary>
		protected PreferHighestOrRemote (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='PreferHighestOrRemote']/constructor[@name='PreferHighestOrRemote' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PreferHighestOrRemote () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second Java object
			// is created for this peer.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef lets the peer take over the local reference from
			// StartCreateInstance. Setting the handle before FinishCreateInstance runs the Java
			// constructor binds the peer to its object before that constructor executes.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetPolicyContext_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// The delegate is built on first request and cached in the static field, so later
			// requests reuse the same instance.
			if (cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetPolicyContext_Landroid_content_Context_Ljava_lang_String_);
			return cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_;
		}

		static IntPtr n_GetPolicyContext_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_moduleName)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.PreferHighestOrRemote __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.PreferHighestOrRemote> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because these references belong to the calling Java frame, so
			// the wrappers must not release them.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_moduleName, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands back a new local reference, which Java receives as the
			// method's result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPolicyContext (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='PreferHighestOrRemote']/method[@name='getPolicyContext' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPolicyContext", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", "GetGetPolicyContext_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe global::Android.Content.Context GetPolicyContext (global::Android.Content.Context context, string moduleName)
		{
			IntPtr native_moduleName = JNIEnv.NewString (moduleName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_moduleName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPolicyContext.(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even if the Java call throws, so the local string reference is always
				// deleted, and KeepAlive keeps context reachable until its handle has been used.
				JNIEnv.DeleteLocalRef (native_moduleName);
				global::System.GC.KeepAlive (context);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dynamic/policy/PreferHighestOrRemote", typeof (PreferHighestOrRemote));
	}
}
