/*
 * Exposes a Java Binder stub class for a remote view delegate to .NET, so a managed subclass can
 * implement its abstract members and be called from Java. Calls go in two directions. Java reaches
 * a managed override through a registered native callback (the n_ methods), which finds the
 * managed peer, wraps each JNI handle argument and calls the matching member. Managed calls to
 * AsBinder, AsInterface and OnTransact go the other way, into the Java methods. Each callback
 * delegate is built on first request and cached in a static field, and every Java lookup goes
 * through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Galvorio.Torrelio.Feature.Dynamic;
namespace Galvorio.Torrelio.Hmsscankit.Api {
	/// <java-name>com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub</java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub", DoNotGenerateAcw = true)]
	public abstract partial class RemoteViewDelegateStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate {
		/// <summary>
		/// JNI class handle of the Java stub class, read from _members; it is the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery the member table for this class, so instance
		/// and static invocations resolve against the stub's Java class rather than a subclass's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer methods are preserved by the registration infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class handle the base class uses when invoking methods for this binding; it comes
		/// from the same _members lookup as class_ref.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer methods are preserved by the registration infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Managed type the member table was created with, which is always RemoteViewDelegateStub
		/// even when the instance is a subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer methods are preserved by the registration infrastructure.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Built once per type from the JNI name of the nested Java Stub class and this managed
		/// type. Every method ID lookup, virtual invocation and constructor call in the class goes
		/// through it, keyed by the name-plus-signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub", typeof (RemoteViewDelegateStub));

		/// <summary>
		/// Cached marshalling delegate for Java asBinder; stays null until GetAsBinderHandler first
		/// runs.
		/// </summary>
		static Delegate? cb_asBinder;

		/// <summary>
		/// Named in the Register attribute on AsBinder, so the runtime finds it by that name when
		/// binding Java's asBinder to managed code. The null check has no lock, so two concurrent
		/// first calls may each build a delegate and the later assignment is kept.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer without taking over the caller's
		/// reference (DoNotTransfer) and calls the virtual AsBinder, so a subclass override runs.
		/// The result goes back as a new local JNI reference, which Java then owns.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AsBinder ());
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder? AsBinder ()
		{
			// Method name plus JNI signature; _members uses this string to find and cache the Java
			// method ID.
			const string __id = "asBinder.()Landroid/os/IBinder;";

			// Invokes Java asBinder virtually on this object and returns a raw local reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef makes the returned wrapper own that local reference, so it is
			// released once and not leaked.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_asInterface_Landroid_os_IBinder_;

		/// <summary>
		/// Static helper that hands a binder to Java's asInterface and wraps whatever interface
		/// object comes back. A null binder reaches Java as a null reference. Because the Register
		/// connector is empty, Java never calls into this method; it only calls outward.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Managed peer methods are preserved by the registration infrastructure.")]
		[global::Android.Runtime.Register ("asInterface", "(Landroid/os/IBinder;)Lcom/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate;", "")]
		public static unsafe global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate? AsInterface (global::Android.OS.IBinder? p0)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate;";
			try {
				// One argument slot on the stack, valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, which JNI passes to Java as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper of p0 reachable until the Java call has returned, so
				// its handle cannot be released by finalization while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cache for the onTransact marshalling delegate, filled lazily by the getter below.
		/// </summary>
		static Delegate? cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;

		/// <summary>
		/// Referenced by name from the Register attribute on OnTransact; it wraps n_OnTransact with
		/// the int, object, object, int to boolean marshalling shape.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Called from Java with the standard Binder onTransact arguments: transaction code, data
		/// parcel, reply parcel and flags. Both parcels are wrapped without taking ownership,
		/// because Java keeps them. The boolean result of the managed OnTransact, which may be an
		/// override, goes back to Java unchanged.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel? p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnTransact (p0, p1!, p2, p3);
			return __ret;
		}

		/// <summary>
		/// Managed call into Java's onTransact, dispatched virtually on this object. A subclass
		/// overriding this method receives the Binder transactions routed through n_OnTransact.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel? p1, global::Android.OS.Parcel? p2, int p3)
		{
			const string __id = "onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z";
			try {
				// Four slots, one per argument in Java signature order. The two ints are passed by
				// value and the two parcels by handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// The boolean from Java becomes the return value of this method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both parcel wrappers are kept alive until Java is done with their handles. The
				// ints need no such guard.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Delegate cache for decodeWithBitmap, set on the first registration request.
		/// </summary>
		static Delegate? cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;

		/// <summary>
		/// Looked up by the runtime through the Register attribute on DecodeWithBitmap.
		/// </summary>
		static Delegate GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		/// <summary>
		/// Wraps both IObjectWrapper arguments from Java handles and calls the subclass's
		/// DecodeWithBitmap. JNIEnv.NewArray turns the returned managed array into a new Java
		/// array, which matches the TorrelioScan[] return type in the Java signature.
		/// </summary>
		static IntPtr n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.DecodeWithBitmap (p0!, p1!));
		}

		/// <summary>
		/// Abstract: a subclass supplies the decoding. The Register attribute maps Java
		/// decodeWithBitmap with two IObjectWrapper arguments onto this method through the handler
		/// getter named in the attribute.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public abstract global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]? DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? p0, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? p1);

		/// <summary>
		/// Cache for the onCreate callback delegate.
		/// </summary>
		static Delegate? cb_onCreate_Landroid_os_Bundle_;

		/// <summary>
		/// Supplies the onCreate marshaller, built once with the object-argument, void-return
		/// shape.
		/// </summary>
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler ()
		{
			if (cb_onCreate_Landroid_os_Bundle_ == null)
				cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreate_Landroid_os_Bundle_);
			return cb_onCreate_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Forwards Java onCreate with its Bundle, wrapped without ownership, to the subclass. A
		/// null Bundle arrives here as a null reference.
		/// </summary>
		static void n_OnCreate_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}

		/// <summary>
		/// Abstract lifecycle hook that Java calls as onCreate(Bundle).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		public abstract void OnCreate (global::Android.OS.Bundle? p0);

		/// <summary>
		/// Cache for the onDestroy callback delegate.
		/// </summary>
		static Delegate? cb_onDestroy;

		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Resolves the peer for the Java object and runs the subclass's OnDestroy. There are no
		/// arguments to convert.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDestroy ();
		}
		/// <summary>
		/// Abstract hook bound to Java onDestroy()V.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		public abstract void OnDestroy ();

		/// <summary>
		/// Cache for the onPause callback delegate; it is built the same way as the other
		/// no-argument lifecycle callbacks.
		/// </summary>
		static Delegate? cb_onPause;

		static Delegate GetOnPauseHandler ()
		{
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Java onPause lands here and goes straight to the managed OnPause of the resolved peer.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPause ();
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler")]
		public abstract void OnPause ();

		/// <summary>
		/// Cache for the onResume callback delegate.
		/// </summary>
		static Delegate? cb_onResume;

		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Routes Java onResume to the managed override.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnResume ();
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler")]
		public abstract void OnResume ();

		/// <summary>
		/// Cache for the onStart callback delegate.
		/// </summary>
		static Delegate? cb_onStart;

		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStart);
			return cb_onStart;
		}

		/// <summary>
		/// Routes Java onStart to the managed override.
		/// </summary>
		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart ();
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("onStart", "()V", "GetOnStartHandler")]
		public abstract void OnStart ();

		/// <summary>
		/// Cache for the onStop callback delegate.
		/// </summary>
		static Delegate? cb_onStop;

		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Routes Java onStop to the managed override.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStop ();
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("onStop", "()V", "GetOnStopHandler")]
		public abstract void OnStop ();

		/// <summary>
		/// Cache for the pauseContinuouslyScan callback delegate.
		/// </summary>
		static Delegate? cb_pauseContinuouslyScan;

		static Delegate GetPauseContinuouslyScanHandler ()
		{
			if (cb_pauseContinuouslyScan == null)
				cb_pauseContinuouslyScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PauseContinuouslyScan);
			return cb_pauseContinuouslyScan;
		}

		/// <summary>
		/// Forwards Java pauseContinuouslyScan to the subclass. The call carries no arguments and
		/// returns nothing.
		/// </summary>
		static void n_PauseContinuouslyScan (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PauseContinuouslyScan ();
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("pauseContinuouslyScan", "()V", "GetPauseContinuouslyScanHandler")]
		public abstract void PauseContinuouslyScan ();

		/// <summary>
		/// Cache for the resumeContinuouslyScan callback delegate.
		/// </summary>
		static Delegate? cb_resumeContinuouslyScan;

		static Delegate GetResumeContinuouslyScanHandler ()
		{
			if (cb_resumeContinuouslyScan == null)
				cb_resumeContinuouslyScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResumeContinuouslyScan);
			return cb_resumeContinuouslyScan;
		}

		/// <summary>
		/// Forwards Java resumeContinuouslyScan to the subclass.
		/// </summary>
		static void n_ResumeContinuouslyScan (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ResumeContinuouslyScan ();
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("resumeContinuouslyScan", "()V", "GetResumeContinuouslyScanHandler")]
		public abstract void ResumeContinuouslyScan ();

		/// <summary>
		/// Cache for the setOnClickListener callback delegate.
		/// </summary>
		static Delegate? cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;

		static Delegate GetSetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_setOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		/// <summary>
		/// Wraps the IObjectWrapper listener handle from Java and passes it on. The null-forgiving
		/// operator only silences the compiler, so a null from Java still arrives as null.
		/// </summary>
		static void n_SetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClickListener (p0!);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("setOnClickListener", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", "GetSetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public abstract void SetOnClickListener (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? p0);

		/// <summary>
		/// Cache for the setOnErrorCallback callback delegate.
		/// </summary>
		static Delegate? cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_;

		static Delegate GetSetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_Handler ()
		{
			if (cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_ == null)
				cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_);
			return cb_setOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_;
		}

		/// <summary>
		/// Resolves the Java callback object as an IOnErrorCallback wrapper before handing it to
		/// the subclass.
		/// </summary>
		static void n_SetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback? p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnErrorCallback (p0!);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("setOnErrorCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnErrorCallback;)V", "GetSetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_Handler")]
		public abstract void SetOnErrorCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallback? p0);

		/// <summary>
		/// Cache for the setOnLightVisbleCallBack delegate; the name matches the Java method name
		/// exactly, because registration looks it up by that name.
		/// </summary>
		static Delegate? cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_;

		static Delegate GetSetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_Handler ()
		{
			if (cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_ == null)
				cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_);
			return cb_setOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_;
		}

		/// <summary>
		/// Wraps the Java IOnLightCallback and passes it to SetOnLightVisbleCallBack.
		/// </summary>
		static void n_SetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback? p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnLightVisbleCallBack (p0!);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("setOnLightVisbleCallBack", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnLightCallback;)V", "GetSetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_Handler")]
		public abstract void SetOnLightVisbleCallBack (global::Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallback? p0);

		/// <summary>
		/// Cache for the setOnResultCallback callback delegate.
		/// </summary>
		static Delegate? cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_;

		static Delegate GetSetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_Handler ()
		{
			if (cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_ == null)
				cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_);
			return cb_setOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_;
		}

		/// <summary>
		/// Wraps the Java IOnResultCallback and passes it to SetOnResultCallback.
		/// </summary>
		static void n_SetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback? p0 = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnResultCallback (p0!);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("setOnResultCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnResultCallback;)V", "GetSetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_Handler")]
		public abstract void SetOnResultCallback (global::Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallback? p0);

		/// <summary>
		/// Cache for the turnOffLight callback delegate.
		/// </summary>
		static Delegate? cb_turnOffLight;

		static Delegate GetTurnOffLightHandler ()
		{
			if (cb_turnOffLight == null)
				cb_turnOffLight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TurnOffLight);
			return cb_turnOffLight;
		}

		/// <summary>
		/// Java turnOffLight reaches the subclass here.
		/// </summary>
		static void n_TurnOffLight (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TurnOffLight ();
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("turnOffLight", "()V", "GetTurnOffLightHandler")]
		public abstract void TurnOffLight ();

		/// <summary>
		/// Cache for the turnOnLight callback delegate.
		/// </summary>
		static Delegate? cb_turnOnLight;

		static Delegate GetTurnOnLightHandler ()
		{
			if (cb_turnOnLight == null)
				cb_turnOnLight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TurnOnLight);
			return cb_turnOnLight;
		}

		/// <summary>
		/// Java turnOnLight reaches the subclass here.
		/// </summary>
		static void n_TurnOnLight (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TurnOnLight ();
		}
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		[global::Android.Runtime.Register ("turnOnLight", "()V", "GetTurnOnLightHandler")]
		public abstract void TurnOnLight ();

		/// <summary>
		/// Cache for the getLightStatus callback delegate; its marshaller returns a JNI boolean.
		/// </summary>
		static Delegate? cb_getLightStatus;

		static Delegate GetGetLightStatusHandler ()
		{
			if (cb_getLightStatus == null)
				cb_getLightStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetLightStatus);
			return cb_getLightStatus;
		}

		/// <summary>
		/// Java getLightStatus is answered by reading the managed LightStatus property of the peer.
		/// </summary>
		static bool n_GetLightStatus (IntPtr jnienv, IntPtr native__this)
		{
			Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub __this = global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.LightStatus;
			return __ret;
		}
		/// <summary>
		/// Abstract property: the Register attribute sits on the getter, so Java getLightStatus()Z
		/// maps to this get accessor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		public abstract bool LightStatus {
			[global::Android.Runtime.Register ("getLightStatus", "()Z", "GetGetLightStatusHandler")]
			get;
		}

		/// <summary>
		/// Cache for the getView callback delegate.
		/// </summary>
		static Delegate? cb_getView;

		static Delegate GetGetViewHandler ()
		{
			if (cb_getView == null)
				cb_getView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetView);
			return cb_getView;
		}

		/// <summary>
		/// Returns the managed View to Java as a new local reference owned by the caller.
		/// </summary>
		static IntPtr n_GetView (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Galvorio.Torrelio.Hmsscankit.Api.RemoteViewDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.View);
		}
		/// <summary>
		/// Abstract property whose getter is bound to Java getView, which returns an
		/// IObjectWrapper.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementing managed methods are preserved.")]
		public abstract global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper View {
			[global::Android.Runtime.Register ("getView", "()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetGetViewHandler")]
			get;
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether the
		/// new peer takes ownership of javaReference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming problem should be looked into")]
		protected RemoteViewDelegateStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor for managed code. It creates the Java object with the no-argument ()V
		/// constructor, using the runtime type so that a subclass's Java type is created.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Preserved by the registration infrastructure.")]
		public unsafe RemoteViewDelegateStub () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the base constructor attached this peer to an
			// existing Java object, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Starts creating the Java instance for GetType() and returns a local reference to it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The peer takes ownership of the local reference before FinishCreateInstance runs,
			// because that call is given this and works on its handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction by running the Java ()V constructor on the object just
			// created.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
