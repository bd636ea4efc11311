/*
 * Exposes a Java abstract adapter class to managed code and lets managed subclasses override its
 * methods. Each Java method has a managed wrapper that packs its arguments into JNI values and
 * makes a virtual call through the shared _members table. Each method also has a static n_
 * callback that Java reaches for a managed override; it finds the managed peer for the Java object
 * and calls the managed virtual member. The Get...Handler methods build each callback delegate on
 * first use and cache it in a static field. MinTorrelioApkVersion has no managed body here, so a
 * subclass must supply its value.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter
{
	/// <summary>
	/// <para>Abstract adapter.</para>
	/// <para></para>
	/// </summary>
	/// <java-name>
	/// com/galvorio/torrelio/mlsdk/internal/client/adapter/AbstractAdapter
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/internal/client/adapter/AbstractAdapter", DoNotGenerateAcw=true)]
	public abstract class AbstractAdapter : global::Java.Lang.Object, global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapter
	{
		/// <summary>
		/// Returns the JNI handle of the Java class held by _members, so it can be read without any
		/// instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether this wrapper takes
		/// over the given reference or only borrows it.
		/// </summary>
		protected AbstractAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='AbstractAdapter']/constructor[@name='AbstractAdapter' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected unsafe AbstractAdapter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor; it must match the Register
			// attribute above.
			const string __id = "()V";

			// The base call passed a zero handle, so a non-zero Handle here means a Java peer is
			// already attached, and no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed rather than AbstractAdapter, so a managed subclass
				// gets a Java object of its own registered class. SetHandle takes ownership of the
				// returned local reference before FinishCreateInstance runs, so the wrapper is
				// bound to the new Java object when creation completes.
				JniObjectReference __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}


		/// <summary>
		/// Cached callback delegate for Java calls to getTorrelioAdapter; it stays null until
		/// GetGetTorrelioAdapterHandler first runs.
		/// </summary>
		static Delegate cb_getTorrelioAdapter;
#pragma warning disable 0169
		/// <summary>
		/// This method's name is given as the connector in the Register attribute of
		/// TorrelioAdapter. Renaming one without the other breaks calls from Java into managed
		/// overrides.
		/// </summary>
		static Delegate GetGetTorrelioAdapterHandler ()
		{
			// The first call wraps n_GetTorrelioAdapter with JNINativeWrapper, and later calls
			// return the cached delegate.
			if (cb_getTorrelioAdapter == null)
				cb_getTorrelioAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTorrelioAdapter);
			return cb_getTorrelioAdapter;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides TorrelioAdapter.
		/// </summary>
		static IntPtr n_GetTorrelioAdapter (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this without taking ownership (DoNotTransfer),
			// because Java still owns that reference. It then reads the managed property and
			// returns a new local JNI reference to the result, since Java expects a raw handle.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TorrelioAdapter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getTorrelioAdapter virtually on the Java object, so a Java-side override runs. A
		/// managed override replaces this body, and Java then reaches it through
		/// GetGetTorrelioAdapterHandler.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter TorrelioAdapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='AbstractAdapter']/method[@name='getTorrelioAdapter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTorrelioAdapter", "()Lcom/galvorio/torrelio/mlsdk/internal/client/adapter/TorrelioAdapter;", "GetGetTorrelioAdapterHandler")]
			get {
				const string __id = "getTorrelioAdapter.()Lcom/galvorio/torrelio/mlsdk/internal/client/adapter/TorrelioAdapter;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference returned by Java is transferred to the wrapper that
					// GetObject yields, so no separate DeleteLocalRef is needed.
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getMinTorrelioApkVersion, created on first use like
		/// the other handler fields.
		/// </summary>
		static Delegate cb_getMinTorrelioApkVersion;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the abstract MinTorrelioApkVersion getter; renaming
		/// one without the other breaks the Java-to-managed link.
		/// </summary>
		static Delegate GetGetMinTorrelioApkVersionHandler ()
		{
			if (cb_getMinTorrelioApkVersion == null)
				cb_getMinTorrelioApkVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinTorrelioApkVersion);
			return cb_getMinTorrelioApkVersion;
		}

		static int n_GetMinTorrelioApkVersion (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the subclass's int directly. An int crosses JNI as a plain value, so unlike
			// the object callbacks no JNI reference conversion is needed.
			return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MinTorrelioApkVersion;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to getModuleAdapter.
		/// </summary>
		static Delegate cb_getModuleAdapter;
#pragma warning disable 0169
		static Delegate GetGetModuleAdapterHandler ()
		{
			if (cb_getModuleAdapter == null)
				cb_getModuleAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModuleAdapter);
			return cb_getModuleAdapter;
		}

		/// <summary>
		/// Same shape as n_GetTorrelioAdapter: the peer is borrowed, its ModuleAdapter is read, and
		/// the result is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetModuleAdapter (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ModuleAdapter);
		}
#pragma warning restore 0169

		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.ModuleAdapter ModuleAdapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='AbstractAdapter']/method[@name='getModuleAdapter' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getModuleAdapter", "()Lcom/galvorio/torrelio/mlsdk/internal/client/adapter/ModuleAdapter;", "GetGetModuleAdapterHandler")]
			get {
				const string __id = "getModuleAdapter.()Lcom/galvorio/torrelio/mlsdk/internal/client/adapter/ModuleAdapter;";

					// Follows the same pattern as TorrelioAdapter: a virtual Java call, with the
					// returned local reference owned by the wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.ModuleAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}


		/// <summary>
		/// Cached delegate for Java calls to isAvailable(Context, IInitializer).
		/// </summary>
		static Delegate cb_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_;
#pragma warning disable 0169
		static Delegate GetIsAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_Handler ()
		{
			if (cb_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ == null)
				cb_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_);
			return cb_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides IsAvailable.
		/// </summary>
		static bool n_IsAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_initializer)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both incoming references are borrowed with DoNotTransfer, because Java still owns
			// them after the callback returns.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer initializer = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer> (native_initializer, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAvailable (context, initializer);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='AbstractAdapter']/method[@name='isAvailable' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.torrelio.mlsdk.dynamic.IInitializer']]"
		[global::Android.Runtime.Register ("isAvailable", "(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/dynamic/IInitializer;)Z", "GetIsAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_Handler")]
		public virtual unsafe bool IsAvailable (global::Android.Content.Context context, global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer initializer)
		{
			const string __id = "isAvailable.(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/dynamic/IInitializer;)Z";
			try {
				// Two stack slots in Java parameter order, context first and initializer second. A
				// null managed argument becomes a zero JNI handle, so Java receives null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (initializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) initializer).Handle);
				// Virtual dispatch, so a Java subclass override of isAvailable is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps both wrappers reachable until the Java call returns; their raw handles
				// were already copied into __args, so an early collection could release them
				// mid-call.
				GC.KeepAlive (context);
				GC.KeepAlive (initializer);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to notifyDownloadIfNeeded.
		/// </summary>
		static Delegate cb_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_;
#pragma warning disable 0169
		static Delegate GetNotifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_Handler ()
		{
			if (cb_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ == null)
				cb_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_NotifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_);
			return cb_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides NotifyDownloadIfNeeded; the arguments
		/// are borrowed and passed through, and nothing is returned.
		/// </summary>
		static void n_NotifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_initializer)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer initializer = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer> (native_initializer, JniHandleOwnership.DoNotTransfer);
			__this.NotifyDownloadIfNeeded (context, initializer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='AbstractAdapter']/method[@name='notifyDownloadIfNeeded' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.torrelio.mlsdk.dynamic.IInitializer']]"
		[global::Android.Runtime.Register ("notifyDownloadIfNeeded", "(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/dynamic/IInitializer;)V", "GetNotifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_Handler")]
		public virtual unsafe void NotifyDownloadIfNeeded (global::Android.Content.Context context, global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer initializer)
		{
			// Marshals its arguments the same way as IsAvailable, but calls a void Java method.
			const string __id = "notifyDownloadIfNeeded.(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/dynamic/IInitializer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (initializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) initializer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Same lifetime rule as in IsAvailable: both arguments stay alive until the JNI
				// call ends.
				GC.KeepAlive (context);
				GC.KeepAlive (initializer);
			}
		}


		/// <summary>
		/// Cached delegate for Java calls to release(Context).
		/// </summary>
		static Delegate cb_release_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetRelease_Landroid_content_Context_Handler ()
		{
			if (cb_release_Landroid_content_Context_ == null)
				cb_release_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Release_Landroid_content_Context_);
			return cb_release_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Release; the context is borrowed, not
		/// owned.
		/// </summary>
		static void n_Release_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Release (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='AbstractAdapter']/method[@name='release' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("release", "(Landroid/content/Context;)V", "GetRelease_Landroid_content_Context_Handler")]
		public virtual unsafe void Release (global::Android.Content.Context context)
		{
			const string __id = "release.(Landroid/content/Context;)V";
			try {
				// A single slot is enough because release takes only the context.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps context alive until the Java call has finished using its handle.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Binds this managed type to its Java class name. Every JNI call and every class_ref
		/// lookup in this class goes through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/internal/client/adapter/AbstractAdapter", typeof (global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter));

		/// <summary>
		/// Returns this level's _members, so calls made through JniPeerMembers, as in the
		/// constructor, target this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding level corresponds to. Both come from _members.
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
		/// A subclass must supply this value. Java calls to getMinTorrelioApkVersion reach it
		/// through GetGetMinTorrelioApkVersionHandler and n_GetMinTorrelioApkVersion.
		/// </summary>
		public abstract int MinTorrelioApkVersion {
			[global::Android.Runtime.Register ("getMinTorrelioApkVersion", "()I", "GetGetMinTorrelioApkVersionHandler")]
			get;
		}
	}
}
