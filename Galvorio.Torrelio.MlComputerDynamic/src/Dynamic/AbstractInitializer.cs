/*
 * Wraps a Java abstract class so .NET code can call it and subclass it. Calls from .NET go through
 * the shared `_members` table. Each call uses a "name.descriptor" key and the JNI result is
 * wrapped as a managed object. Calls from Java into a managed subclass arrive at the static `n_`
 * callbacks, which find the managed peer for the Java `this` and forward to the matching property
 * or method. Each `n_` callback is reached through a handler that creates its delegate once and
 * caches it in a static field. The nested invoker type stands in for Java instances whose concrete
 * class has no managed subclass, so calls to abstract members still reach Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Dynamic
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dynamic/AbstractInitializer", DoNotGenerateAcw=true)]
	public abstract class AbstractInitializer : global::Java.Lang.Object, global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/field[@name='POLICY_LOCAL']"
		[Register ("POLICY_LOCAL")]
		public static global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy PolicyLocal {
			// Reads the Java static field again on every access; this getter keeps no managed
			// cache, so two reads can return different wrappers if Java reassigns the field.
			get {
				// The key joins the field name and its JNI type signature with a dot, and
				// `_members` uses it to resolve the static field on the Java class.
				const string __id = "POLICY_LOCAL.Lcom/galvorio/torrelio/mlsdk/dynamic/policy/IContextPolicy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// `TransferLocalRef` hands the returned local reference to the wrapper, which
				// releases it, so the caller must not release `__v` again.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/field[@name='POLICY_PREFER_HIGHEST_OR_LOCAL']"
		[Register ("POLICY_PREFER_HIGHEST_OR_LOCAL")]
		public static global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy PolicyPreferHighestOrLocal {
			// Same pattern as `PolicyLocal`: it reads one static `IContextPolicy` field through
			// `_members` and wraps the local reference, taking ownership of it.
			get {
				const string __id = "POLICY_PREFER_HIGHEST_OR_LOCAL.Lcom/galvorio/torrelio/mlsdk/dynamic/policy/IContextPolicy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/field[@name='POLICY_PREFER_HIGHEST_OR_REMOTE']"
		[Register ("POLICY_PREFER_HIGHEST_OR_REMOTE")]
		public static global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy PolicyPreferHighestOrRemote {
			// Same static-field read as the two policies above, keyed by this field's own name and
			// signature.
			get {
				const string __id = "POLICY_PREFER_HIGHEST_OR_REMOTE.Lcom/galvorio/torrelio/mlsdk/dynamic/policy/IContextPolicy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/field[@name='POLICY_REMOTE']"
		[Register ("POLICY_REMOTE")]
		public static global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy PolicyRemote {
			// Same static-field read as the other policy getters; only the key differs.
			get {
				const string __id = "POLICY_REMOTE.Lcom/galvorio/torrelio/mlsdk/dynamic/policy/IContextPolicy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The single lookup table for this class. Every field read, method call and constructor in
		/// the abstract type resolves its JNI member through it, keyed by the Java class name and
		/// bound to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dynamic/AbstractInitializer", typeof (AbstractInitializer));

		/// <summary>
		/// Exposes the raw JNI class handle held by `_members`, for code in this assembly that
		/// needs the class reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Tells the `Java.Lang.Object` base which member table to use, so members reached through
		/// the base resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type let the runtime compare the instance's actual managed type
		/// with this one. For a managed subclass, calls through `_members` can then target this
		/// class's Java implementation instead of dispatching back into the managed override.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type `_members` was built with, i.e. `AbstractInitializer`, not
			// the invoker's type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. The ownership value tells the base
		/// whether to take over or copy the incoming reference.
		/// </summary>
		protected AbstractInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/constructor[@name='AbstractInitializer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbstractInitializer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means Java constructed the object first and the managed peer
			// is being attached to it, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing `GetType()` makes the Java object be created for the actual managed
			// subclass, so Java calls to overridden methods route back into that subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before `FinishCreateInstance`, because finishing the
			// construction runs Java code that may already call back into this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Cached delegate for the `getApplicationContext` callback; it stays null until its
		/// handler is first asked for it.
		/// </summary>
		static Delegate cb_getApplicationContext;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in the getter's `Register` attribute. The runtime calls it when
		/// registering native methods for a managed subclass and gets the same delegate on every
		/// later call.
		/// </summary>
		static Delegate GetGetApplicationContextHandler ()
		{
			if (cb_getApplicationContext == null)
				cb_getApplicationContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationContext);
			return cb_getApplicationContext;
		}

		/// <summary>
		/// Entry point Java uses when a managed subclass overrides `getApplicationContext`.
		/// `DoNotTransfer` leaves the `this` reference owned by the JNI frame, and the result goes
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_GetApplicationContext (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ApplicationContext);
		}
#pragma warning restore 0169

		static Delegate cb_getContextPolicy;
#pragma warning disable 0169
		static Delegate GetGetContextPolicyHandler ()
		{
			if (cb_getContextPolicy == null)
				cb_getContextPolicy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContextPolicy);
			return cb_getContextPolicy;
		}

		/// <summary>
		/// Java-side entry for `getContextPolicy`. It reads the managed `ContextPolicy` of the peer
		/// and returns it as a fresh local reference, or zero when the property is null.
		/// </summary>
		static IntPtr n_GetContextPolicy (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ContextPolicy);
		}
#pragma warning restore 0169

		static Delegate cb_getCreatorClass;
#pragma warning disable 0169
		static Delegate GetGetCreatorClassHandler ()
		{
			if (cb_getCreatorClass == null)
				cb_getCreatorClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreatorClass);
			return cb_getCreatorClass;
		}

		static IntPtr n_GetCreatorClass (IntPtr jnienv, IntPtr native__this)
		{
			// `CreatorClass` is a managed string, so it is turned into a new Java string instead
			// of being wrapped as an object handle.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreatorClass);
		}
#pragma warning restore 0169

		static Delegate cb_getDynamicContext;
#pragma warning disable 0169
		static Delegate GetGetDynamicContextHandler ()
		{
			if (cb_getDynamicContext == null)
				cb_getDynamicContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDynamicContext);
			return cb_getDynamicContext;
		}

		/// <summary>
		/// Java-side entry for `getDynamicContext`; same lookup-and-return path as the application
		/// context callback.
		/// </summary>
		static IntPtr n_GetDynamicContext (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DynamicContext);
		}
#pragma warning restore 0169

		static Delegate cb_getDynamicDelegate;
#pragma warning disable 0169
		static Delegate GetGetDynamicDelegateHandler ()
		{
			if (cb_getDynamicDelegate == null)
				cb_getDynamicDelegate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDynamicDelegate);
			return cb_getDynamicDelegate;
		}

		/// <summary>
		/// Java-side entry for `getDynamicDelegate`. The `IInterface` value returned by the managed
		/// override is handed back as a local reference.
		/// </summary>
		static IntPtr n_GetDynamicDelegate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DynamicDelegate);
		}
#pragma warning restore 0169

		static Delegate cb_isLocalExisted;
#pragma warning disable 0169
		static Delegate GetIsLocalExistedHandler ()
		{
			if (cb_isLocalExisted == null)
				cb_isLocalExisted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLocalExisted);
			return cb_isLocalExisted;
		}

		/// <summary>
		/// Boolean results need no handle conversion; the value from `IsLocalExisted` passes
		/// straight back to Java.
		/// </summary>
		static bool n_IsLocalExisted (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsLocalExisted;
		}
#pragma warning restore 0169

		static Delegate cb_isOperational;
#pragma warning disable 0169
		static Delegate GetIsOperationalHandler ()
		{
			if (cb_isOperational == null)
				cb_isOperational = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOperational);
			return cb_isOperational;
		}

		/// <summary>
		/// Java-side entry for `isOperational`; returns the managed property value unchanged.
		/// </summary>
		static bool n_IsOperational (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsOperational;
		}
#pragma warning restore 0169

		static Delegate cb_isRemoteExisted;
#pragma warning disable 0169
		static Delegate GetIsRemoteExistedHandler ()
		{
			if (cb_isRemoteExisted == null)
				cb_isRemoteExisted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRemoteExisted);
			return cb_isRemoteExisted;
		}

		static bool n_IsRemoteExisted (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsRemoteExisted;
		}
#pragma warning restore 0169

		static Delegate cb_getLoadExceptionBundle;
#pragma warning disable 0169
		static Delegate GetGetLoadExceptionBundleHandler ()
		{
			if (cb_getLoadExceptionBundle == null)
				cb_getLoadExceptionBundle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLoadExceptionBundle);
			return cb_getLoadExceptionBundle;
		}

		/// <summary>
		/// Java-side entry for `getLoadExceptionBundle`. A null bundle from the override becomes a
		/// zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetLoadExceptionBundle (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LoadExceptionBundle);
		}
#pragma warning restore 0169

		static Delegate cb_getLocalVersion;
#pragma warning disable 0169
		static Delegate GetGetLocalVersionHandler ()
		{
			if (cb_getLocalVersion == null)
				cb_getLocalVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLocalVersion);
			return cb_getLocalVersion;
		}

		/// <summary>
		/// Int results such as `LocalVersion` cross JNI as plain values with no reference
		/// management.
		/// </summary>
		static int n_GetLocalVersion (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LocalVersion;
		}
#pragma warning restore 0169

		static Delegate cb_getMinApkVersion;
#pragma warning disable 0169
		static Delegate GetGetMinApkVersionHandler ()
		{
			if (cb_getMinApkVersion == null)
				cb_getMinApkVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMinApkVersion);
			return cb_getMinApkVersion;
		}

		/// <summary>
		/// Java-side entry for `getMinApkVersion`. It lets Java obtain the minimum version that a
		/// managed subclass supplies through the abstract property.
		/// </summary>
		static int n_GetMinApkVersion (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinApkVersion;
		}
#pragma warning restore 0169

		static Delegate cb_getModuleName;
#pragma warning disable 0169
		static Delegate GetGetModuleNameHandler ()
		{
			if (cb_getModuleName == null)
				cb_getModuleName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModuleName);
			return cb_getModuleName;
		}

		/// <summary>
		/// Java-side entry for `getModuleName`; like `CreatorClass`, the managed string is copied
		/// into a new Java string.
		/// </summary>
		static IntPtr n_GetModuleName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ModuleName);
		}
#pragma warning restore 0169

		static Delegate cb_getRemoteVersion;
#pragma warning disable 0169
		static Delegate GetGetRemoteVersionHandler ()
		{
			if (cb_getRemoteVersion == null)
				cb_getRemoteVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRemoteVersion);
			return cb_getRemoteVersion;
		}

		/// <summary>
		/// Java-side entry for `getRemoteVersion`; returns the managed int unchanged.
		/// </summary>
		static int n_GetRemoteVersion (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RemoteVersion;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the `generateDynamicDelegateBridge` callback; its handler and `n_`
		/// method appear after the virtual properties.
		/// </summary>
		static Delegate cb_generateDynamicDelegateBridge_Landroid_os_IBinder_;
		/// <summary>
		/// Abstract with no body here, so every managed subclass must supply it. Java reads it
		/// through `GetGetCreatorClassHandler`, and Java-only subclasses are reached through the
		/// invoker.
		/// </summary>
		protected abstract string CreatorClass {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getCreatorClass' and count(parameter)=0]"
			[Register ("getCreatorClass", "()Ljava/lang/String;", "GetGetCreatorClassHandler")] get;
		}
		/// <summary>
		/// Subclasses must supply this int. Java obtains it from managed code through
		/// `n_GetMinApkVersion`.
		/// </summary>
		protected abstract int MinApkVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getMinApkVersion' and count(parameter)=0]"
			[Register ("getMinApkVersion", "()I", "GetGetMinApkVersionHandler")] get;
		}
		/// <summary>
		/// Subclasses must supply this name. Java obtains it as a new Java string through
		/// `n_GetModuleName`.
		/// </summary>
		protected abstract string ModuleName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getModuleName' and count(parameter)=0]"
			[Register ("getModuleName", "()Ljava/lang/String;", "GetGetModuleNameHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='generateDynamicDelegateBridge' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("generateDynamicDelegateBridge", "(Landroid/os/IBinder;)Landroid/os/IInterface;", "GetGenerateDynamicDelegateBridge_Landroid_os_IBinder_Handler")]
		protected abstract global::Android.OS.IInterface GenerateDynamicDelegateBridge (global::Android.OS.IBinder p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getApplicationContext' and count(parameter)=0]"
		protected virtual unsafe global::Android.Content.Context ApplicationContext {
			// The third `Register` argument names the connector that lets a managed override of
			// this getter be called from Java.
			[Register ("getApplicationContext", "()Landroid/content/Context;", "GetGetApplicationContextHandler")]
			get {
				const string __id = "getApplicationContext.()Landroid/content/Context;";
				// Calls the Java `getApplicationContext` through `_members`. The threshold members
				// above decide whether a managed override is bypassed here in favour of the Java
				// implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getContextPolicy' and count(parameter)=0]"
		protected virtual unsafe global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy ContextPolicy {
			[Register ("getContextPolicy", "()Lcom/galvorio/torrelio/mlsdk/dynamic/policy/IContextPolicy;", "GetGetContextPolicyHandler")]
			get {
				const string __id = "getContextPolicy.()Lcom/galvorio/torrelio/mlsdk/dynamic/policy/IContextPolicy;";
				// The returned policy reference is wrapped with `TransferLocalRef`, so the wrapper
				// owns and releases it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getDynamicContext' and count(parameter)=0]"
		public virtual unsafe global::Android.Content.Context DynamicContext {
			[Register ("getDynamicContext", "()Landroid/content/Context;", "GetGetDynamicContextHandler")]
			get {
				const string __id = "getDynamicContext.()Landroid/content/Context;";
				// Calls Java `getDynamicContext` and wraps the result; a null Java result is
				// wrapped as a null managed reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getDynamicDelegate' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.IInterface DynamicDelegate {
			[Register ("getDynamicDelegate", "()Landroid/os/IInterface;", "GetGetDynamicDelegateHandler")]
			get {
				const string __id = "getDynamicDelegate.()Landroid/os/IInterface;";
				// Calls Java `getDynamicDelegate` and wraps the returned interface object, taking
				// ownership of the local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='isLocalExisted' and count(parameter)=0]"
		public virtual unsafe bool IsLocalExisted {
			[Register ("isLocalExisted", "()Z", "GetIsLocalExistedHandler")]
			get {
				const string __id = "isLocalExisted.()Z";
				// Boolean JNI call keyed by name and the `()Z` signature; there is no handle to
				// manage.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='isOperational' and count(parameter)=0]"
		public virtual unsafe bool IsOperational {
			[Register ("isOperational", "()Z", "GetIsOperationalHandler")]
			get {
				const string __id = "isOperational.()Z";
				// Same boolean call pattern as `IsLocalExisted`, for `isOperational`.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='isRemoteExisted' and count(parameter)=0]"
		public virtual unsafe bool IsRemoteExisted {
			[Register ("isRemoteExisted", "()Z", "GetIsRemoteExistedHandler")]
			get {
				const string __id = "isRemoteExisted.()Z";
				// Same boolean call pattern, for `isRemoteExisted`.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getLoadExceptionBundle' and count(parameter)=0]"
		public virtual unsafe global::Android.OS.Bundle LoadExceptionBundle {
			[Register ("getLoadExceptionBundle", "()Landroid/os/Bundle;", "GetGetLoadExceptionBundleHandler")]
			get {
				const string __id = "getLoadExceptionBundle.()Landroid/os/Bundle;";
				// Calls Java `getLoadExceptionBundle` and wraps the returned `Bundle`, taking over
				// its local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getLocalVersion' and count(parameter)=0]"
		public virtual unsafe int LocalVersion {
			[Register ("getLocalVersion", "()I", "GetGetLocalVersionHandler")]
			get {
				const string __id = "getLocalVersion.()I";
				// Int JNI call keyed by `getLocalVersion` and its `()I` signature.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getRemoteVersion' and count(parameter)=0]"
		public virtual unsafe int RemoteVersion {
			[Register ("getRemoteVersion", "()I", "GetGetRemoteVersionHandler")]
			get {
				const string __id = "getRemoteVersion.()I";
				// Int JNI call keyed by `getRemoteVersion` and its `()I` signature.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for the abstract `GenerateDynamicDelegateBridge`, named in that method's
		/// `Register` attribute; it creates and caches the delegate on first request.
		/// </summary>
		static Delegate GetGenerateDynamicDelegateBridge_Landroid_os_IBinder_Handler ()
		{
			if (cb_generateDynamicDelegateBridge_Landroid_os_IBinder_ == null)
				cb_generateDynamicDelegateBridge_Landroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateDynamicDelegateBridge_Landroid_os_IBinder_);
			return cb_generateDynamicDelegateBridge_Landroid_os_IBinder_;
		}

		/// <summary>
		/// Java-side entry for `generateDynamicDelegateBridge`. It wraps both `this` and the binder
		/// argument without taking ownership, since JNI owns argument references for the length of
		/// the call.
		/// </summary>
		static IntPtr n_GenerateDynamicDelegateBridge_Landroid_os_IBinder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.IBinder p0 = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed subclass builds the `IInterface` from the binder, and the result is
			// returned as a new local reference; a null result becomes zero.
			return JNIEnv.ToLocalJniHandle (__this.GenerateDynamicDelegateBridge (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the `initial(Context)` callback; its type is an `Action` because the
		/// Java method returns void.
		/// </summary>
		static Delegate cb_initial_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInitial_Landroid_content_Context_Handler ()
		{
			if (cb_initial_Landroid_content_Context_ == null)
				cb_initial_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Initial_Landroid_content_Context_);
			return cb_initial_Landroid_content_Context_;
		}

		/// <summary>
		/// Java-side entry for `initial`. A zero context handle wraps to a null `Context` before
		/// the managed `Initial` is called.
		/// </summary>
		static void n_Initial_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationContext)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context applicationContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_applicationContext, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed `Initial`, which can be an override in a subclass.
			__this.Initial (applicationContext);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='initial' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initial", "(Landroid/content/Context;)V", "GetInitial_Landroid_content_Context_Handler")]
		public virtual unsafe void Initial (global::Android.Content.Context applicationContext)
		{
			// The `try` block keeps `applicationContext` reachable until the JNI call has
			// returned.
			try {
				// A single stack-allocated argument slot holds the context handle for the duration
				// of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((applicationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) applicationContext).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initial.(Landroid/content/Context;)V", this, __args);
			} finally {
				// Without this, the managed context wrapper could be collected during the call and
				// its handle released while Java is still using it.
				GC.KeepAlive (applicationContext);
			}
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// Java-side entry for `release`; it finds the managed peer and calls its possibly
		/// overridden `Release`.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			// Calls Java `release()`; no arguments are passed, so the argument pointer is null.
			const string __id = "release.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_releaseDynamicContext;
#pragma warning disable 0169
		static Delegate GetReleaseDynamicContextHandler ()
		{
			if (cb_releaseDynamicContext == null)
				cb_releaseDynamicContext = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseDynamicContext);
			return cb_releaseDynamicContext;
		}

		/// <summary>
		/// Java-side entry for `releaseDynamicContext`, forwarding to the managed method.
		/// </summary>
		static void n_ReleaseDynamicContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseDynamicContext ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='releaseDynamicContext' and count(parameter)=0]"
		[Register ("releaseDynamicContext", "()V", "GetReleaseDynamicContextHandler")]
		protected virtual unsafe void ReleaseDynamicContext ()
		{
			// Calls Java `releaseDynamicContext()`. The method is protected, so it is intended for
			// subclasses and this type's own code.
			const string __id = "releaseDynamicContext.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_releaseDynamicDelegate;
#pragma warning disable 0169
		static Delegate GetReleaseDynamicDelegateHandler ()
		{
			if (cb_releaseDynamicDelegate == null)
				cb_releaseDynamicDelegate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseDynamicDelegate);
			return cb_releaseDynamicDelegate;
		}

		/// <summary>
		/// Java-side entry for `releaseDynamicDelegate`, forwarding to the managed method.
		/// </summary>
		static void n_ReleaseDynamicDelegate (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseDynamicDelegate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='releaseDynamicDelegate' and count(parameter)=0]"
		[Register ("releaseDynamicDelegate", "()V", "GetReleaseDynamicDelegateHandler")]
		protected virtual unsafe void ReleaseDynamicDelegate ()
		{
			// Calls Java `releaseDynamicDelegate()`; it is also protected and is called only from
			// subclasses or through Java.
			const string __id = "releaseDynamicDelegate.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_switchDynamicContext;
#pragma warning disable 0169
		static Delegate GetSwitchDynamicContextHandler ()
		{
			if (cb_switchDynamicContext == null)
				cb_switchDynamicContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SwitchDynamicContext);
			return cb_switchDynamicContext;
		}

		/// <summary>
		/// Java-side entry for `switchDynamicContext`; returns the managed boolean result to Java.
		/// </summary>
		static bool n_SwitchDynamicContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwitchDynamicContext ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='switchDynamicContext' and count(parameter)=0]"
		[Register ("switchDynamicContext", "()Z", "GetSwitchDynamicContextHandler")]
		public virtual unsafe bool SwitchDynamicContext ()
		{
			// Calls Java `switchDynamicContext()` and returns its boolean result.
			const string __id = "switchDynamicContext.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dynamic/AbstractInitializer", DoNotGenerateAcw=true)]
	internal class AbstractInitializerInvoker : AbstractInitializer {

		/// <summary>
		/// The only constructor; it wraps an existing Java instance and never creates a new one.
		/// </summary>
		public AbstractInitializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate member table bound to the invoker type. Calls through it therefore see no
		/// managed override to skip and dispatch to the Java object's own implementation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dynamic/AbstractInitializer", typeof (AbstractInitializerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the base at the invoker's table, so inherited virtual members also resolve
			// through it.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type as the threshold, which makes inherited calls dispatch
			// virtually on the Java object.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getCreatorClass' and count(parameter)=0]"
		protected override unsafe string CreatorClass {
			[Register ("getCreatorClass", "()Ljava/lang/String;", "GetGetCreatorClassHandler")]
			get {
				const string __id = "getCreatorClass.()Ljava/lang/String;";
				// Abstract JNI calls always dispatch virtually, reaching whichever concrete Java
				// subclass this instance really is.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the Java string to a managed string and releases the local reference; a
				// null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getMinApkVersion' and count(parameter)=0]"
		protected override unsafe int MinApkVersion {
			[Register ("getMinApkVersion", "()I", "GetGetMinApkVersionHandler")]
			get {
				const string __id = "getMinApkVersion.()I";
				// Int result from the Java subclass's `getMinApkVersion`, returned without
				// conversion.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='getModuleName' and count(parameter)=0]"
		protected override unsafe string ModuleName {
			[Register ("getModuleName", "()Ljava/lang/String;", "GetGetModuleNameHandler")]
			get {
				const string __id = "getModuleName.()Ljava/lang/String;";
				// Same call and string conversion as `CreatorClass`, for `getModuleName`.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/class[@name='AbstractInitializer']/method[@name='generateDynamicDelegateBridge' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("generateDynamicDelegateBridge", "(Landroid/os/IBinder;)Landroid/os/IInterface;", "GetGenerateDynamicDelegateBridge_Landroid_os_IBinder_Handler")]
		protected override unsafe global::Android.OS.IInterface GenerateDynamicDelegateBridge (global::Android.OS.IBinder p0)
		{
			// Forwards the binder to the Java subclass's `generateDynamicDelegateBridge` and wraps
			// the `IInterface` it returns.
			const string __id = "generateDynamicDelegateBridge.(Landroid/os/IBinder;)Landroid/os/IInterface;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null binder is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed binder wrapper alive until the call has returned, so its
				// handle stays valid during the Java call.
				GC.KeepAlive (p0);
			}
		}

	}
}
