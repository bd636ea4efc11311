/*
 * Exposes the Java adapter classes of the com.galvorio.torrelio.mlsdk.internal.client.adapter
 * package to C# through JNI. Each managed call finds its Java method through a shared static
 * JniPeerMembers, using an id built from the method name and JNI signature. It packs the arguments
 * into a stack array, calls Java, and returns a primitive or a wrapped peer. For virtual members,
 * Java can also call back into C#: a static Get...Handler named in the Register attribute builds
 * and caches a delegate to a static n_ method, which finds the managed peer and runs the C#
 * member, so managed overrides take effect. Two invoker classes give a concrete managed type for
 * Java objects typed only as the abstract AbstractAdapter or the IAdapter interface.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Galvorio.Torrelio.Mlsdk.Dynamic;
using Java.Interop;
using Java.Lang;

namespace Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='AbstractAdapter']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/internal/client/adapter/AbstractAdapter", DoNotGenerateAcw=true)]
	internal class AbstractAdapterInvoker : global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter {
		/// <summary>
		/// Binds this invoker to the Java AbstractAdapter class. Method lookups made through it are
		/// cached by their "name.signature" id, so each id is resolved against the class once and
		/// reused on later calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/internal/client/adapter/AbstractAdapter", typeof (AbstractAdapterInvoker));

		/// <summary>
		/// Wraps an existing Java object and never creates one. With TransferLocalRef the wrapper
		/// takes over the caller's local reference; with DoNotTransfer it makes its own reference
		/// and leaves the caller's alone.
		/// </summary>
		public AbstractAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The runtime base class uses this type to tell a call on the bound type itself from a
			// call on a managed subclass.
			get { return _members.ManagedPeerType; }
		}



		// Metadata.xml XPath abstract method declaration: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='AbstractAdapter']/method[@name='getMinTorrelioApkVersion' and count(parameter)=0]"
		public override unsafe int MinTorrelioApkVersion {
			// The handler is found by this string name. Renaming GetGetMinTorrelioApkVersionHandler
			// without changing this breaks override registration for managed subclasses.
			[Register ("getMinTorrelioApkVersion", "()I", "GetGetMinTorrelioApkVersionHandler")]
			get {
				// The id has the form "javaName.jniSignature". "()I" means no parameters and an
				// int return, and it must match the Java declaration exactly, or the method lookup
				// fails at run time.
				const string __id = "getMinTorrelioApkVersion.()I";
				
					// The Java method is abstract, so there is no Java body to call non-virtually.
					// The abstract form always dispatches virtually to whatever concrete Java
					// class the wrapped object really has.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='AvailableAdapterManager']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/internal/client/adapter/AvailableAdapterManager", DoNotGenerateAcw=true)]
	public class AvailableAdapterManager : global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter {
		/// <summary>
		/// Shared by every AvailableAdapterManager wrapper. It holds the Java class reference and
		/// the cached method ids that Instance and MinTorrelioApkVersion use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/internal/client/adapter/AvailableAdapterManager", typeof (AvailableAdapterManager));
		/// <summary>
		/// Raw handle of the Java class, exposed internally so other binding code in the assembly
		/// can reach the class without looking it up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the handle of the Java class this type binds, not the class of the wrapped
			// object, so subclass wrappers still resolve calls against AvailableAdapterManager.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor is protected and only wraps an existing handle. Managed code gets
		/// an instance through Instance or through a subclass, not by calling new.
		/// </summary>
		protected AvailableAdapterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Holds the callback delegate once it has been built. Keeping it in a static field keeps
		/// it reachable for as long as Java may still call through the native pointer made from it.
		/// </summary>
		static Delegate cb_getMinTorrelioApkVersion;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='AvailableAdapterManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe AvailableAdapterManager Instance {
			// The empty third Register argument means no handler is registered. A static Java
			// method cannot be overridden from C#.
			[Register ("getInstance", "()Lcom/galvorio/torrelio/mlsdk/internal/client/adapter/AvailableAdapterManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/galvorio/torrelio/mlsdk/internal/client/adapter/AvailableAdapterManager;";
			try {
				// Calls the static Java getInstance() and receives a local JNI reference to the
				// object it returns.
				JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the local reference over to the wrapper, so the caller
				// does not free it. If a managed peer already exists for that Java object,
				// GetObject returns that peer instead of building a new one.
				return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AvailableAdapterManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Called by name through the Register attribute on MinTorrelioApkVersion when a managed
		/// subclass overrides it. The delegate is built on first use and the same one is returned
		/// each time after that.
		/// </summary>
		static Delegate GetGetMinTorrelioApkVersionHandler ()
		{
			if (cb_getMinTorrelioApkVersion == null)
				cb_getMinTorrelioApkVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinTorrelioApkVersion);
			return cb_getMinTorrelioApkVersion;
		}

		/// <summary>
		/// Entry point that Java calls for an overridden getMinTorrelioApkVersion. jnienv is the
		/// calling thread's JNI environment and native__this is the Java object the call was made
		/// on.
		/// </summary>
		static int n_GetMinTorrelioApkVersion (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame and is
			// released when the frame returns. The wrapper must not take it over or free it.
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AvailableAdapterManager __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AvailableAdapterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so the subclass override runs rather than the Java
			// implementation.
			return __this.MinTorrelioApkVersion;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='AvailableAdapterManager']/method[@name='getMinTorrelioApkVersion' and count(parameter)=0]"
		public override unsafe int MinTorrelioApkVersion {
			[Register ("getMinTorrelioApkVersion", "()I", "GetGetMinTorrelioApkVersionHandler")]
			get {
				const string __id = "getMinTorrelioApkVersion.()I";
				
					// If the object is exactly AvailableAdapterManager, this makes a normal
					// virtual Java call. For a managed subclass the call goes non-virtually to
					// this class's Java body, so an override that calls base gets the Java result
					// instead of calling itself again.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/internal/client/adapter/TorrelioAdapter", DoNotGenerateAcw=true)]
	public class TorrelioAdapter : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java TorrelioAdapter class. Each virtual member can be overridden in C#: Java
		/// reaches the override through a static n_ entry point, which its Get...Handler registers.
		/// Static members have no such path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/internal/client/adapter/TorrelioAdapter", typeof (TorrelioAdapter));
		/// <summary>
		/// Raw handle of the Java TorrelioAdapter class, taken from the shared member cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a wrapper is needed around an existing Java object, for example one returned
		/// from a Java call. It does not run the Java constructor.
		/// </summary>
		protected TorrelioAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']/constructor[@name='TorrelioAdapter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TorrelioAdapter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime is activating this managed object for a
			// Java instance that already exists. Creating a second Java object would then leave
			// two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// The Java class comes from GetType, so for a managed subclass StartCreateInstance
			// allocates that subclass's own Java class rather than TorrelioAdapter.
			try {
				// The Java class comes from GetType rather than being fixed to TorrelioAdapter. A
				// managed subclass therefore gets an instance of its own Java peer class, and Java
				// calls reach its overrides.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle must be set before the Java constructor runs. This registers the
				// managed peer, so any override the Java constructor calls back into can find it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above. After this
				// call the object is fully built on both sides.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Caches the delegate for isTorrelioInstalled callbacks. It stays null until a managed
		/// override is registered with Java.
		/// </summary>
		static Delegate cb_isTorrelioInstalled;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']/method[@name='isTorrelioInstalled' and count(parameter)=0]"
		public virtual unsafe bool IsTorrelioInstalled {
			[Register ("isTorrelioInstalled", "()Z", "GetIsTorrelioInstalledHandler")]
			get {
				const string __id = "isTorrelioInstalled.()Z";
				
					// A boolean result comes back as the Java boolean. The virtual or non-virtual
					// choice is the same as for the other instance calls.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
			}
		}

		/// <summary>
		/// Built lazily with a check and then an assignment, without a lock. Two threads can both
		/// build a delegate on the first call; both delegates call the same n_ method.
		/// </summary>
		static Delegate GetIsTorrelioInstalledHandler ()
		{
			if (cb_isTorrelioInstalled == null)
				cb_isTorrelioInstalled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTorrelioInstalled);
			return cb_isTorrelioInstalled;
		}

		/// <summary>
		/// Entry point that Java calls for an overridden isTorrelioInstalled. It returns the
		/// managed property value to Java as the JNI boolean.
		/// </summary>
		static bool n_IsTorrelioInstalled (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTorrelioInstalled;
		}

		/// <summary>
		/// The field name encodes the Java parameter list, a Context and an int. This keeps it
		/// distinct from same-named callbacks for other overloads.
		/// </summary>
		static Delegate cb_getAvailableCode_Landroid_content_Context_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']/method[@name='getAvailableCode' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("getAvailableCode", "(Landroid/content/Context;I)I", "GetGetAvailableCode_Landroid_content_Context_IHandler")]
		protected virtual unsafe int GetAvailableCode (global::Android.Content.Context context, int minApkVersion)
		{
			// "(Landroid/content/Context;I)I" means a Context and an int in, an int out. Changing
			// either parameter type on the Java side changes this id.
			const string __id = "getAvailableCode.(Landroid/content/Context;I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context is passed to Java as a null reference (a zero handle); otherwise
				// the wrapper's JNI handle is passed. For example, GetAvailableCode(ctx, 5) fills
				// slot 0 with ctx's handle and slot 1 with 5.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (minApkVersion);
				// Protected and virtual, so subclasses can call it or override it. Java still
				// reaches an override through the handler below.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the Context wrapper alive until the Java call has returned. Otherwise the
				// garbage collector could finalize it and release the handle that Java is still
				// using.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Returns the delegate that Java binds to getAvailableCode for a managed subclass. PPLI_I
		/// in the cast means env, this, an object reference and an int in, and an int out.
		/// </summary>
		static Delegate GetGetAvailableCode_Landroid_content_Context_IHandler ()
		{
			if (cb_getAvailableCode_Landroid_content_Context_I == null)
				cb_getAvailableCode_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_GetAvailableCode_Landroid_content_Context_I);
			return cb_getAvailableCode_Landroid_content_Context_I;
		}

		static int n_GetAvailableCode_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int minApkVersion)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Context without taking over the reference. A null Java Context
			// arrives here as a null managed argument.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override supplies the value returned to Java.
			return __this.GetAvailableCode (context, minApkVersion);
		}

		static Delegate cb_isTorrelioAvailable_Landroid_content_Context_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']/method[@name='isTorrelioAvailable' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("isTorrelioAvailable", "(Landroid/content/Context;I)Z", "GetIsTorrelioAvailable_Landroid_content_Context_IHandler")]
		public virtual unsafe bool IsTorrelioAvailable (global::Android.Content.Context context, int minApkVersion)
		{
			const string __id = "isTorrelioAvailable.(Landroid/content/Context;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (minApkVersion);
				// Calls Java isTorrelioAvailable with the Context and minimum version given. The
				// result is the boolean that method returns.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler named in the Register attribute of IsTorrelioAvailable. Renaming it breaks
		/// overriding of that method from C#.
		/// </summary>
		static Delegate GetIsTorrelioAvailable_Landroid_content_Context_IHandler ()
		{
			if (cb_isTorrelioAvailable_Landroid_content_Context_I == null)
				cb_isTorrelioAvailable_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_IsTorrelioAvailable_Landroid_content_Context_I);
			return cb_isTorrelioAvailable_Landroid_content_Context_I;
		}

		static bool n_IsTorrelioAvailable_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int minApkVersion)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return __this.IsTorrelioAvailable (context, minApkVersion);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']/method[@name='isTorrelioInternal' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isTorrelioInternal", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsTorrelioInternal (global::Android.Content.Context context)
		{
			// A static Java method. It is called through StaticMethods with no instance, and
			// subclasses cannot override it.
			const string __id = "isTorrelioInternal.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Calls the Java static on the TorrelioAdapter class directly, passing the
				// one-slot argument array.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_isTorrelioNeededUpdate_Landroid_content_Context_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']/method[@name='isTorrelioNeededUpdate' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("isTorrelioNeededUpdate", "(Landroid/content/Context;I)Z", "GetIsTorrelioNeededUpdate_Landroid_content_Context_IHandler")]
		public virtual unsafe bool IsTorrelioNeededUpdate (global::Android.Content.Context context, int minApkVersion)
		{
			// Same argument layout as IsTorrelioAvailable: a Context and an int, with a boolean
			// result.
			const string __id = "isTorrelioNeededUpdate.(Landroid/content/Context;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (minApkVersion);
				// A virtual dispatch like the other instance methods. A managed override that
				// calls base reaches the Java body.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate GetIsTorrelioNeededUpdate_Landroid_content_Context_IHandler ()
		{
			if (cb_isTorrelioNeededUpdate_Landroid_content_Context_I == null)
				cb_isTorrelioNeededUpdate_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_IsTorrelioNeededUpdate_Landroid_content_Context_I);
			return cb_isTorrelioNeededUpdate_Landroid_content_Context_I;
		}

		/// <summary>
		/// Entry point that Java calls for an overridden isTorrelioNeededUpdate. It unwraps both
		/// arguments before calling the managed method.
		/// </summary>
		static bool n_IsTorrelioNeededUpdate_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int minApkVersion)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return __this.IsTorrelioNeededUpdate (context, minApkVersion);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']/method[@name='isHsfInternal' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isHsfInternal", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsHsfInternal (global::Android.Content.Context context)
		{
			// Static like IsTorrelioInternal and called the same way, but it targets the Java
			// isHsfInternal method.
			const string __id = "isHsfInternal.(Landroid/content/Context;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']/method[@name='isPackageInternal' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isPackageInternal", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsPackageInternal (global::Android.Content.Context context, string packageName)
		{
			// Two parameters, a Context and a java.lang.String, with a boolean result.
			const string __id = "isPackageInternal.(Landroid/content/Context;Ljava/lang/String;)Z";
			// Creates a Java string from the managed string as a local JNI reference. It is
			// created before the try so that the finally block can always free it.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_packageName);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Local references are limited per JNI frame, so the string is freed here even if
				// the Java call throws.
				JNIEnv.DeleteLocalRef (native_packageName);
				// Keeps the Context wrapper reachable until after the call, the same as in the
				// methods above.
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_notifyDownloadTorrelioIfNeeded_Landroid_content_Context_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']/method[@name='notifyDownloadTorrelioIfNeeded' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("notifyDownloadTorrelioIfNeeded", "(Landroid/content/Context;I)V", "GetNotifyDownloadTorrelioIfNeeded_Landroid_content_Context_IHandler")]
		public virtual unsafe void NotifyDownloadTorrelioIfNeeded (global::Android.Content.Context context, int minApkVersion)
		{
			// Void return ("V"). Any effect happens on the Java side and nothing comes back to C#.
			const string __id = "notifyDownloadTorrelioIfNeeded.(Landroid/content/Context;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (minApkVersion);
				// Calls Java notifyDownloadTorrelioIfNeeded with the Context and minimum version,
				// and discards no result because there is none.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate GetNotifyDownloadTorrelioIfNeeded_Landroid_content_Context_IHandler ()
		{
			if (cb_notifyDownloadTorrelioIfNeeded_Landroid_content_Context_I == null)
				cb_notifyDownloadTorrelioIfNeeded_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_NotifyDownloadTorrelioIfNeeded_Landroid_content_Context_I);
			return cb_notifyDownloadTorrelioIfNeeded_Landroid_content_Context_I;
		}

		/// <summary>
		/// Entry point that Java calls for an overridden notifyDownloadTorrelioIfNeeded. It
		/// forwards both arguments to the managed method.
		/// </summary>
		static void n_NotifyDownloadTorrelioIfNeeded_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int minApkVersion)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.NotifyDownloadTorrelioIfNeeded (context, minApkVersion);
		}

		static Delegate cb_release_Landroid_content_Context_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']/method[@name='release' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("release", "(Landroid/content/Context;)V", "GetRelease_Landroid_content_Context_Handler")]
		public virtual unsafe void Release (global::Android.Content.Context context)
		{
			// Takes only a Context, so the argument array has a single slot.
			const string __id = "release.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Calls Java release with the Context. The managed wrapper is not disposed by this
				// call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate GetRelease_Landroid_content_Context_Handler ()
		{
			if (cb_release_Landroid_content_Context_ == null)
				cb_release_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Release_Landroid_content_Context_);
			return cb_release_Landroid_content_Context_;
		}

		static void n_Release_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Release (context);
		}

		/// <summary>
		/// Caches the delegate for resetStatus callbacks from Java.
		/// </summary>
		static Delegate cb_resetStatus;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/class[@name='TorrelioAdapter']/method[@name='resetStatus' and count(parameter)=0]"
		[Register ("resetStatus", "()V", "GetResetStatusHandler")]
		public virtual unsafe void ResetStatus ()
		{
			const string __id = "resetStatus.()V";
			try {
				// No arguments are passed, so null is given in place of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetResetStatusHandler ()
		{
			if (cb_resetStatus == null)
				cb_resetStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetStatus);
			return cb_resetStatus;
		}

		/// <summary>
		/// Entry point that Java calls for an overridden resetStatus. It has no arguments beyond
		/// the environment and the object.
		/// </summary>
		static void n_ResetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetStatus ();
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/interface[@name='IAdapter']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/internal/client/adapter/IAdapter", DoNotGenerateAcw=true)]
	internal class IAdapterInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapter {
		/// <summary>
		/// Bound to the Java IAdapter interface. An interface has no implementation to call
		/// non-virtually, so calls below go through the object's own class instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/internal/client/adapter/IAdapter", typeof (IAdapterInvoker));
		/// <summary>
		/// Instance field, unlike the static class_ref in the other types. It holds a global
		/// reference to the wrapped object's concrete Java class and is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the peer for a Java object as the interface type. "new" hides the base GetObject
		/// so this typed form is the one found on this class.
		/// </summary>
		public static new global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapter> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor gets the handle, so an object that does not implement
		/// IAdapter is rejected before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the IAdapter interface class. A handle to any other object
			// throws InvalidCastException, whose message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.mlsdk.internal.client.adapter.IAdapter"));
			return handle;
		}

		/// <summary>
		/// The global class reference is freed first and then zeroed, so a second Dispose does not
		/// free it twice. Base cleanup of the object handle runs last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle of the IAdapter interface class, used only for the instance-of check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's concrete class rather than the interface class,
			// matching the class the method ids below are looked up on.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Validate runs inside the base call, so the handle is checked before the base class
		/// stores it.
		/// </summary>
		public IAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Gets the runtime class of the wrapped object as a local reference, which is valid
			// only during this call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes it to a global reference so it stays valid after the constructor returns
			// and can be used from any thread.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists, and is freed to
			// avoid building up local references.
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Caches the delegate for isAvailable callbacks. It is static, so it is shared by every
		/// IAdapterInvoker.
		/// </summary>
		static Delegate cb_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once on first request. PPLL_Z in the cast means env, this and two
		/// object references in, and a boolean out.
		/// </summary>
		static Delegate GetIsAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_Handler ()
		{
			if (cb_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ == null)
				cb_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_);
			return cb_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_;
		}

		/// <summary>
		/// Entry point from Java. p0 and p1 are borrowed references that are wrapped without taking
		/// ownership, then passed to the managed IsAvailable.
		/// </summary>
		static bool n_IsAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the second argument as an IInitializer peer. GetObject returns an existing
			// peer for that Java object if one is registered.
			global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsAvailable (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The method id is cached per instance, because it is looked up on this object's own class
		/// rather than on a shared class.
		/// </summary>
		IntPtr id_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_;
		public unsafe bool IsAvailable (global::Android.Content.Context p0, global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer p1)
		{
			// A zero id means this instance has not looked the method up yet. The first call
			// resolves it and later calls reuse it.
			if (id_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ == IntPtr.Zero)
				id_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ = JNIEnv.GetMethodID (class_ref, "isAvailable", "(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/dynamic/IInitializer;)Z");
			// JValue slots are filled from the Java.Lang.Object arguments, and each slot carries
			// that object's handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Calls the method through the interface's method id on the wrapped handle, using the
			// cached id and the two-slot argument array.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_, __args);
			return __ret;
		}

		static Delegate cb_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_;
#pragma warning disable 0169
		static Delegate GetNotifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_Handler ()
		{
			if (cb_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ == null)
				cb_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_NotifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_);
			return cb_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_;
		}

		static void n_NotifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.NotifyDownloadIfNeeded (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached id for notifyDownloadIfNeeded, resolved on first call like the
		/// isAvailable id.
		/// </summary>
		IntPtr id_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_;
		public unsafe void NotifyDownloadIfNeeded (global::Android.Content.Context p0, global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer p1)
		{
			// Looks up the method on class_ref, the global reference made in the constructor. This
			// works only while the object is not disposed, because Dispose zeroes class_ref.
			if (id_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ == IntPtr.Zero)
				id_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_ = JNIEnv.GetMethodID (class_ref, "notifyDownloadIfNeeded", "(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/dynamic/IInitializer;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Void JNI call. Nothing is returned to the caller.
			JNIEnv.CallVoidMethod (Handle, id_notifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_, __args);
		}

		/// <summary>
		/// Static delegate cache for release callbacks. Separate from the TorrelioAdapter field of
		/// the same name because it belongs to a different class.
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
		/// Entry point from Java for release. It unwraps the Context and calls the managed Release.
		/// </summary>
		static void n_Release_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Release (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cached id for the one-argument release method.
		/// </summary>
		IntPtr id_release_Landroid_content_Context_;
		public unsafe void Release (global::Android.Content.Context p0)
		{
			// The signature "(Landroid/content/Context;)V" must match the Java interface method,
			// or GetMethodID finds no method.
			if (id_release_Landroid_content_Context_ == IntPtr.Zero)
				id_release_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "release", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls release on the wrapped object with the one-slot argument array.
			JNIEnv.CallVoidMethod (Handle, id_release_Landroid_content_Context_, __args);
		}

	}

}
