/*
 * Exposes a Java context-policy class hierarchy to managed code over JNI and lets Java call back
 * into managed overrides. AbstractContextPolicy and its two concrete subclasses, LocalPolicy and
 * PreferHighestOrLocal, each hold a handle to a Java object. Their public methods turn the
 * arguments into JNI values, invoke the Java method by name and signature, and wrap the returned
 * reference. In the other direction, each Register attribute names a handler method that caches a
 * delegate around a static n_ callback; the callback maps raw JNI handles back to managed objects
 * and calls the virtual managed method. The two Invoker classes wrap Java objects whose managed
 * type is abstract or an interface, so abstract members on them are forwarded to the Java
 * implementation.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Galvorio.Torrelio.Mlsdk.Dynamic.Policy {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='AbstractContextPolicy']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dynamic/policy/AbstractContextPolicy", DoNotGenerateAcw=true)]
	public abstract class AbstractContextPolicy : global::Java.Lang.Object, global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy {
		/// <summary>
		/// Handle of the Java class this type is registered for, read from the shared _members
		/// table; it is declared new so each subclass can expose its own class handle under the
		/// same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own member table so that method and constructor lookups run against
		/// the AbstractContextPolicy Java class and not against a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle the runtime compares against when it decides how a call on this instance is
		/// dispatched; here it is the fixed Java class of this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; together the two identify which Java class and
		/// managed type this peer's member table belongs to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether it takes over the
		/// given reference or only borrows it.
		/// </summary>
		protected AbstractContextPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table per class caches the Java class and method IDs looked up by name and
		/// signature; every invocation below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dynamic/policy/AbstractContextPolicy", typeof (AbstractContextPolicy));

		/// <summary>
		/// Maps the managed constructor to the Java no-argument constructor with signature ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AbstractContextPolicy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object first and this
			// managed peer is being attached to it; creating a second Java object would leave two
			// objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for this.GetType(), so a managed subclass gets an instance
			// of its own registered Java class rather than of AbstractContextPolicy.
			JniObjectReference native__historian_this_ref = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle must be set before the Java constructor runs, so that any callback the
			// constructor makes into managed code can find this peer.
			SetHandle (native__historian_this_ref.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the ()V constructor on the object allocated above; this has to follow
			// SetHandle, and together the three steps make up one construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cache for the delegate Java calls when its getDynamicContext reaches a managed override;
		/// it stays null until the handler below first runs.
		/// </summary>
		static Delegate cb_getDynamicContext_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given as the third argument of the Register attribute on
		/// GetDynamicContext, not by a direct call, which is why the unused-member warning is
		/// disabled around it.
		/// </summary>
		static Delegate GetGetDynamicContext_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			// Creates the delegate only once and reuses it afterwards; JNINativeWrapper wraps the
			// callback so that managed exceptions are handled before control returns to Java.
			if (cb_getDynamicContext_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getDynamicContext_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetDynamicContext_Landroid_content_Context_Ljava_lang_String_);
			return cb_getDynamicContext_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this come from the JNI call, and the two
		/// remaining handles are the context and the module name.
		/// </summary>
		static IntPtr n_GetDynamicContext_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_moduleName)
		{
			// Finds the existing managed peer for the Java object; DoNotTransfer because the
			// references belong to the calling JNI frame and are released by it.
			global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Java context arrives as IntPtr.Zero and becomes a null managed Context.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string without taking ownership of the
			// reference.
			string moduleName = JNIEnv.GetString (native_moduleName, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass override is the code that runs here.
			global::Android.Content.Context __ret = __this.GetDynamicContext (context, moduleName);
			// Hands Java a new local reference to the result; a null result is returned as
			// IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='AbstractContextPolicy']/method[@name='getDynamicContext' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDynamicContext", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", "GetGetDynamicContext_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.Content.Context GetDynamicContext (global::Android.Content.Context context, string moduleName)
		{
			// The module name must exist as a Java string before the call; it is a local reference
			// that this method owns and releases in finally.
			IntPtr native_moduleName = JNIEnv.NewString (moduleName);
			try {
				// Two arguments matching the Java signature, allocated on the stack so nothing has
				// to be freed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_moduleName);
				// The key is "name.signature"; the member table resolves and caches the method ID
				// from it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDynamicContext.(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", this, __args);
				// TransferLocalRef lets the wrapper take over the returned local reference, so it
				// must not be deleted here; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string reference is released on
				// every path.
				JNIEnv.DeleteLocalRef (native_moduleName);
				// Keeps the managed context wrapper reachable until after the call, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed GetLocalVersion override, created on first
		/// request.
		/// </summary>
		static Delegate cb_getLocalVersion_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by name through the Register attribute on GetLocalVersion; creates the
		/// delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetLocalVersion_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_getLocalVersion_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getLocalVersion_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetLocalVersion_Landroid_content_Context_Ljava_lang_String_);
			return cb_getLocalVersion_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Same argument mapping as the getDynamicContext callback, but returns a plain int, so no
		/// reference has to be created for the result.
		/// </summary>
		static int n_GetLocalVersion_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_moduleName)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The module name is copied into a managed string; the Java reference stays owned by
			// the caller.
			string moduleName = JNIEnv.GetString (native_moduleName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetLocalVersion (context, moduleName);
			// The int goes back to Java unchanged.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='AbstractContextPolicy']/method[@name='getLocalVersion' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getLocalVersion", "(Landroid/content/Context;Ljava/lang/String;)I", "GetGetLocalVersion_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe int GetLocalVersion (global::Android.Content.Context context, string moduleName)
		{
			// Follows the same sequence as GetDynamicContext: create the string, pass the
			// arguments, release the string in finally.
			IntPtr native_moduleName = JNIEnv.NewString (moduleName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_moduleName);
				// Returns the Java int directly; there is no reference to wrap or release.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLocalVersion.(Landroid/content/Context;Ljava/lang/String;)I", this, __args);
			} finally {
				// Released on both the normal and the exception path; the context is then kept
				// alive until this point.
				JNIEnv.DeleteLocalRef (native_moduleName);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getPolicyContext that reach a managed implementation;
		/// the abstract method has no body here, so subclasses or the invoker supply it.
		/// </summary>
		static Delegate cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPolicyContext_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetPolicyContext_Landroid_content_Context_Ljava_lang_String_);
			return cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Arguments named p0 and p1 stand for the context and the module name in the same order as
		/// the Java signature.
		/// </summary>
		static IntPtr n_GetPolicyContext_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the second argument without taking ownership; the managed override receives
			// a normal string.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context __ret = __this.GetPolicyContext (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls into a managed GetRemoteVersion override, created the
		/// first time the handler is asked for it.
		/// </summary>
		static Delegate cb_getRemoteVersion_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetRemoteVersion_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_getRemoteVersion_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getRemoteVersion_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetRemoteVersion_Landroid_content_Context_Ljava_lang_String_);
			return cb_getRemoteVersion_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Int-returning callback; it resolves the peer, context and name the same way as the
		/// local-version callback.
		/// </summary>
		static int n_GetRemoteVersion_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_moduleName)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string moduleName = JNIEnv.GetString (native_moduleName, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRemoteVersion (context, moduleName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='AbstractContextPolicy']/method[@name='getRemoteVersion' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getRemoteVersion", "(Landroid/content/Context;Ljava/lang/String;)I", "GetGetRemoteVersion_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe int GetRemoteVersion (global::Android.Content.Context context, string moduleName)
		{
			// Same outgoing pattern as GetLocalVersion, differing only in the Java method name
			// used in the lookup key.
			IntPtr native_moduleName = JNIEnv.NewString (moduleName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_moduleName);
				// Calls the Java getRemoteVersion on this object's handle and returns its int
				// result unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getRemoteVersion.(Landroid/content/Context;Ljava/lang/String;)I", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_moduleName);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='AbstractContextPolicy']/method[@name='getPolicyContext' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPolicyContext", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", "GetGetPolicyContext_Landroid_content_Context_Ljava_lang_String_Handler")]
		public abstract global::Android.Content.Context GetPolicyContext (global::Android.Content.Context p0, string p1);

	}

	/// <summary>
	/// Registered to the same Java class as AbstractContextPolicy; it is the concrete type used
	/// when a Java object of that class has to be wrapped and no more specific managed type is
	/// found.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dynamic/policy/AbstractContextPolicy", DoNotGenerateAcw=true)]
	internal class AbstractContextPolicyInvoker : AbstractContextPolicy {

		/// <summary>
		/// Only wraps existing Java references; it has no constructor that creates a Java object.
		/// </summary>
		public AbstractContextPolicyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own member table, which points to the same Java class but records
		/// the invoker as the managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass is not overridden here, so the base class's Java class handle is used for
		/// dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Separate table from the base class's: same Java class name, different managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dynamic/policy/AbstractContextPolicy", typeof (AbstractContextPolicyInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='AbstractContextPolicy']/method[@name='getPolicyContext' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPolicyContext", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", "GetGetPolicyContext_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe global::Android.Content.Context GetPolicyContext (global::Android.Content.Context p0, string p1)
		{
			// The string is created first because it must be a Java reference before it can be
			// passed as an argument.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// Abstract invocation always goes to the Java object's own implementation of
				// getPolicyContext, since no managed body exists to fall back on.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPolicyContext.(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", this, __args);
				// The wrapper takes over the returned local reference; a null Java result gives a
				// null Context.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string on every path and keeps p0 alive until the Java call has
				// finished.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Wraps any Java object that implements the IContextPolicy interface but has no managed class
	/// of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dynamic/policy/IContextPolicy", DoNotGenerateAcw=true)]
	internal class IContextPolicyInvoker : global::Java.Lang.Object, IContextPolicy {
		/// <summary>
		/// Global reference to the wrapped object's actual Java class, owned by this instance and
		/// released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, used only for the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get the result typed as IContextPolicy; the
		/// transfer flag decides who owns the handle.
		/// </summary>
		public static new IContextPolicy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface is rejected before any wrapper holds it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message includes the object's actual Java class name and the interface
			// name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.mlsdk.dynamic.policy.IContextPolicy"));
			// Returns the handle unchanged so it can be passed straight into the base constructor.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The check avoids deleting a zero handle when the constructor failed or Dispose runs
			// a second time.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing it makes a repeated Dispose do nothing for this field.
			this.class_ref = IntPtr.Zero;
			// Lets the base class release the object reference according to its ownership.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first inside the base-constructor call, so an invalid handle throws before
		/// this body runs.
		/// </summary>
		public IContextPolicyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Asks for the object's runtime class, not the interface, so method lookups find that
			// class's implementation.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference because local references stop being valid once the
			// current JNI frame ends, and this one is kept for the object's lifetime.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Member table for the interface type; it also provides the handle used by java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dynamic/policy/IContextPolicy", typeof (IContextPolicyInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the object's own class rather than the interface class, matching the class the
		/// method IDs below are looked up on.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns zero once Dispose has run.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached delegate for Java calls that reach a managed implementation of the interface's
		/// getDynamicContext.
		/// </summary>
		static Delegate cb_getDynamicContext_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDynamicContext_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_getDynamicContext_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getDynamicContext_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetDynamicContext_Landroid_content_Context_Ljava_lang_String_);
			return cb_getDynamicContext_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the target as the interface type, so any managed implementation of
		/// IContextPolicy can receive the call.
		/// </summary>
		static IntPtr n_GetDynamicContext_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Looks up the existing managed object for the Java reference without taking
			// ownership.
			global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context __ret = __this.GetDynamicContext (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, because it is looked up on this object's class and
		/// different instances can have different classes.
		/// </summary>
		IntPtr id_getDynamicContext_Landroid_content_Context_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java implementation directly through JNIEnv instead of through the member
		/// table.
		/// </summary>
		public unsafe global::Android.Content.Context GetDynamicContext (global::Android.Content.Context p0, string p1)
		{
			// The first call looks up and stores the ID; later calls reuse it.
			if (id_getDynamicContext_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getDynamicContext_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDynamicContext", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;");
			// Local reference to the module name passed to Java; it is deleted once the call has
			// returned.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// JValue array on the stack holding the context handle (zero for null) and the string
			// reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// CallObjectMethod dispatches on the object's own class; the wrapper then takes over
			// the returned local reference.
			global::Android.Content.Context __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod  (Handle, id_getDynamicContext_Landroid_content_Context_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Releases the string only after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='LocalPolicy']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dynamic/policy/LocalPolicy", DoNotGenerateAcw=true)]
	public class LocalPolicy : global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy {
		/// <summary>
		/// Own Java class handle; declared new so it hides the one on AbstractContextPolicy.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points lookups at the LocalPolicy Java class, so inherited and overridden calls resolve
		/// against it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java LocalPolicy object is wrapped; no new Java object is created.
		/// </summary>
		protected LocalPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed to the LocalPolicy Java class and managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dynamic/policy/LocalPolicy", typeof (LocalPolicy));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='LocalPolicy']/constructor[@name='LocalPolicy' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LocalPolicy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this managed peer is being attached to one that
			// Java already constructed.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates an object of the runtime type's Java class, which keeps managed subclasses
			// of LocalPolicy tied to their own Java class.
			JniObjectReference native__historian_this_ref = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (native__historian_this_ref.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate that lets Java's getPolicyContext reach a managed subclass override of
		/// LocalPolicy.
		/// </summary>
		static Delegate cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPolicyContext_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetPolicyContext_Landroid_content_Context_Ljava_lang_String_);
			return cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// The two trailing handles are the context and the module name, passed in the order of the
		/// Java signature.
		/// </summary>
		static IntPtr n_GetPolicyContext_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_module)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.LocalPolicy __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.LocalPolicy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string module = JNIEnv.GetString (native_module, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override of GetPolicyContext receives the converted
			// arguments.
			global::Android.Content.Context __ret = __this.GetPolicyContext (context, module);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='LocalPolicy']/method[@name='getPolicyContext' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPolicyContext", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", "GetGetPolicyContext_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe global::Android.Content.Context GetPolicyContext (global::Android.Content.Context context, string module)
		{
			// The module name string is owned here and released in finally.
			IntPtr native_module = JNIEnv.NewString (module);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_module);
				// Unlike the abstract invoker, this uses virtual invocation, because LocalPolicy's
				// Java class has a concrete implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPolicyContext.(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", this, __args);
				// The returned reference is owned by the new wrapper; a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_module);
				GC.KeepAlive (context);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='PreferHighestOrLocal']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dynamic/policy/PreferHighestOrLocal", DoNotGenerateAcw=true)]
	public class PreferHighestOrLocal : global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy {
		/// <summary>
		/// Own Java class handle for PreferHighestOrLocal, hiding the base class's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java PreferHighestOrLocal object using the given ownership.
		/// </summary>
		protected PreferHighestOrLocal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed to the PreferHighestOrLocal Java class; all lookups for this type use
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dynamic/policy/PreferHighestOrLocal", typeof (PreferHighestOrLocal));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='PreferHighestOrLocal']/constructor[@name='PreferHighestOrLocal' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PreferHighestOrLocal () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first; creating another would
			// orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate, set handle, then run the ()V constructor, in the same order and for the
			// same reasons as in the base class.
			JniObjectReference native__historian_this_ref = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (native__historian_this_ref.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of
		/// PreferHighestOrLocal.GetPolicyContext.
		/// </summary>
		static Delegate cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPolicyContext_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_ == null)
				cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetPolicyContext_Landroid_content_Context_Ljava_lang_String_);
			return cb_getPolicyContext_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Maps the context and module-name handles to managed values without taking ownership,
		/// then calls the override.
		/// </summary>
		static IntPtr n_GetPolicyContext_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_moduleName)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.PreferHighestOrLocal __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.PreferHighestOrLocal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string moduleName = JNIEnv.GetString (native_moduleName, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context __ret = __this.GetPolicyContext (context, moduleName);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/class[@name='PreferHighestOrLocal']/method[@name='getPolicyContext' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getPolicyContext", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", "GetGetPolicyContext_Landroid_content_Context_Ljava_lang_String_Handler")]
		public override unsafe global::Android.Content.Context GetPolicyContext (global::Android.Content.Context context, string moduleName)
		{
			// Same outgoing sequence as LocalPolicy.GetPolicyContext, targeting this class's Java
			// implementation.
			IntPtr native_moduleName = JNIEnv.NewString (moduleName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_moduleName);
				// Looked up through this type's member table, so it resolves getPolicyContext on
				// the PreferHighestOrLocal Java class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPolicyContext.(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_moduleName);
				// Keeps the context wrapper alive until after the Java call, so its handle stays
				// valid for the whole call.
				GC.KeepAlive (context);
			}
		}

	}
}
