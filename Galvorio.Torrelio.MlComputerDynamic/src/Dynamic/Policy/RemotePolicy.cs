/*
 * Wraps the Java RemotePolicy class, another AbstractContextPolicy subclass, with the same two-way
 * JNI plumbing as PreferHighestOrRemote. GetPolicyContext converts its arguments to JNI values and
 * calls the Java getPolicyContext. When Java calls a managed override, the runtime gets a delegate
 * from the connector method and enters through the n_ callback, which wraps the raw handles and
 * forwards them to GetPolicyContext. The static _members table ties this managed type to its Java
 * class name and is shared by every member.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Galvorio.Torrelio.Mlsdk.Dynamic.Policy {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='RemotePolicy']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dynamic/policy/RemotePolicy", DoNotGenerateAcw=true)]
	public class RemotePolicy : global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy {

		/// <summary>
		/// This is declared with new so that lookups use RemotePolicy's own Java class handle
		/// rather than AbstractContextPolicy's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// The runtime calls this constructor when it wraps a Java object that already exists,
		/// instead of creating a new one.
		/// </summary>
		protected RemotePolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='RemotePolicy']/constructor[@name='RemotePolicy' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RemotePolicy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object through the no-argument signature
			// "()V"; passing GetType lets a managed subclass resolve its own Java class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// This runs the Java constructor only after SetHandle has attached the new object to
			// this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetPolicyContext_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// The delegate is created once, and the cast gives it a native signature matching the
			// four IntPtr parameters and IntPtr return of n_GetPolicyContext.
			if (cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetPolicyContext_Landroid_content_Context_Ljava_lang_String_);
			return cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_;
		}

		static IntPtr n_GetPolicyContext_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_moduleName)
		{
			// GetObject returns the managed peer for the Java this reference, so the call reaches
			// the overriding managed method.
			global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.RemotePolicy __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.RemotePolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a .NET string.
			string p1 = JNIEnv.GetString (native_moduleName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPolicyContext (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='RemotePolicy']/method[@name='getPolicyContext' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPolicyContext", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", "GetGetPolicyContext_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe global::Android.Content.Context GetPolicyContext (global::Android.Content.Context context, string moduleName)
		{
			// This creates a JNI local reference for the module name, and the finally block
			// deletes it after the call.
			IntPtr native_moduleName = JNIEnv.NewString (moduleName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_moduleName);
				// The Java method is looked up by name plus JNI signature and dispatched virtually
				// on the Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPolicyContext.(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", this, __args);
				// TransferLocalRef gives the wrapper ownership of the local reference that the
				// call returns.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_moduleName);
				// This keeps the managed peer of context alive until after its raw handle has been
				// passed to Java.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// This is created once for the type, and every member above resolves the Java class and
		/// its methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dynamic/policy/RemotePolicy", typeof (RemotePolicy));
	}
}
