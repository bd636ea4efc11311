/*
 * Connects a Java Binder stub class with managed code in both directions. The abstract
 * RemoteTorrelioDecoderDelegateStub derives from Android.OS.Binder. Java calls to asBinder,
 * onTransact, decodeInBitmap and detectWithByteBuffer arrive through static n_ callbacks, whose
 * delegates are built lazily by the Get...Handler methods named in the Register attributes, and
 * are passed on to the managed virtual or abstract members. In the other direction, the managed
 * AsBinder, OnTransact and AsInterface call the Java methods through the _members table.
 * RemoteTorrelioDecoderDelegateStubInvoker is a concrete subclass that can wrap a Java object with
 * no managed subclass; it implements the two abstract decode methods by calling their Java
 * versions and converting the returned arrays.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api
{
	/// <summary>
	/// <para>This class is used to make IPC calls .</para>
	/// </summary>
	/// <java-name>
	/// com/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate$Stub
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate$Stub", DoNotGenerateAcw = true)]
	public abstract class RemoteTorrelioDecoderDelegateStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteTorrelioDecoderDelegate
	{
		/// <summary>
		/// Holds the asBinder callback delegate. It stays null until GetAsBinderHandler first runs,
		/// and after that the same delegate is returned each time.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AsBinder names this method, so the runtime calls it to get the
		/// delegate it binds to the native asBinder entry of a managed subclass.
		/// </summary>
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Runs when Java calls asBinder on a managed subclass. DoNotTransfer leaves the caller's
		/// reference to native__this with the caller. The resulting IBinder is returned as a fresh
		/// local JNI reference for the Java side to use.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteTorrelioDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteTorrelioDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Naming GetAsBinderHandler as the connector lets a managed override of AsBinder be
		/// reached from Java.
		/// </summary>
		[global::Android.Runtime.Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// Calls the Java asBinder through the member table. TransferLocalRef hands the
			// returned local reference to the new managed wrapper, so the caller does not have to
			// release it.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (_members.InstanceMethods.InvokeVirtualObjectMethod ("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/class[@name='IRemoteTorrelioDecoderDelegate.Stub']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate$Stub", typeof (RemoteTorrelioDecoderDelegateStub));

		/// <summary>
		/// Gives the raw JNI class handle of the Java Stub class, taken from the same table that
		/// backs every call in this class.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Together with ThresholdType below, tells the runtime which Java class and which
			// managed type this wrapper binds.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. transfer decides
		/// whether the wrapper takes over javaReference or only borrows it.
		/// </summary>
		protected RemoteTorrelioDecoderDelegateStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passing IntPtr.Zero to the base means no Java object exists yet. The body below creates
		/// one unless a handle is already present.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe RemoteTorrelioDecoderDelegateStub ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer is already bound to a Java object, so a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of this abstract type lets a subclass get an instance of
			// its own type rather than only of the Stub class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle has to run before FinishCreateInstance, because that call runs the Java
			// ()V constructor on the object this peer's handle now points to.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/class[@name='IRemoteTorrelioDecoderDelegate.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate;", "")]
		public static unsafe global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteTorrelioDecoderDelegate AsInterface (global::Android.OS.IBinder p0)
		{
			// Static call on the Java Stub class. A null p0 is passed as IntPtr.Zero, and a null
			// Java result comes back as a null managed reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("asInterface.(Landroid/os/IBinder;)Lcom/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate;", __args);
				// TransferLocalRef makes the returned wrapper the owner of the local reference
				// that asInterface produced.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteTorrelioDecoderDelegate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's managed wrapper reachable until the Java call has returned, so its
				// handle is not released while the Java side is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the onTransact callback delegate, built on first request and reused afterward.
		/// </summary>
		static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnTransact. It works the same way as
		/// GetAsBinderHandler but casts to the four-argument int, object, object, int delegate type
		/// that returns a bool.
		/// </summary>
		static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
				cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLI_Z) n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
			return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Runs when Java delivers a transaction to a managed subclass. Both parcels are wrapped
		/// without taking ownership, because the Java caller still owns them. p0 and p3 are passed
		/// through unchanged, and the bool from the managed OnTransact becomes the Java return
		/// value.
		/// </summary>
		static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteTorrelioDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteTorrelioDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p2 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// This call is virtual, so a managed subclass that overrides OnTransact receives the
			// transaction here.
			bool __ret = __this.OnTransact (p0, p1, p2, p3);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/class[@name='IRemoteTorrelioDecoderDelegate.Stub']/method[@name='onTransact' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel'] and parameter[3][@type='android.os.Parcel'] and parameter[4][@type='int']]"
		[Register ("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe bool OnTransact (int p0, global::Android.OS.Parcel p1, global::Android.OS.Parcel p2, int p3)
		{
			// Calls the Java onTransact. A null parcel is passed as IntPtr.Zero rather than
			// throwing before the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				// The "name.signature" string is the key used to find the Java method ID. It must
				// match the Register attribute exactly, or the lookup fails.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", this, __args);
			} finally {
				// Both parcel wrappers stay reachable until the Java call returns, because the
				// argument array holds only their raw handles.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Holds the decodeInBitmap callback delegate, created on first request.
		/// </summary>
		static Delegate cb_decodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		static Delegate GetDecodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			// The cast to the three-object, object-returning delegate type matches the JNI
			// signature: three reference parameters and an array result.
			if (cb_decodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_decodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_DecodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_decodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		/// <summary>
		/// Runs when Java calls decodeInBitmap on a managed subclass. All three arguments are
		/// wrapped without taking ownership, and the managed override does the decoding. Its
		/// TorrelioScan array is then copied into a new Java array, which is returned as a JNI
		/// handle.
		/// </summary>
		static IntPtr n_DecodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteTorrelioDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteTorrelioDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Hmsscankit.Api.DetailRect p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.DetailRect> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p2, JniHandleOwnership.DoNotTransfer);
			// DecodeInBitmap is abstract, so this call always reaches a subclass implementation;
			// for a wrapped Java object, that is the Invoker below.
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] __ret = __this.DecodeInBitmap (p0, p1, p2);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/class[@name='IRemoteTorrelioDecoderDelegate.Stub']/method[@name='decodeInBitmap' and count(parameter)=3 and parameter[1][@type='com.galvorio.torrelio.hmsscankit.DetailRect'] and parameter[2][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[3][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
		[Register ("decodeInBitmap", "(Lcom/galvorio/torrelio/hmsscankit/DetailRect;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public abstract global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeInBitmap (global::Galvorio.Torrelio.Hmsscankit.Api.DetailRect p0, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p1, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p2);

		/// <summary>
		/// Holds the detectWithByteBuffer callback delegate. It is built the same way as the
		/// decodeInBitmap one and has the same signature shape.
		/// </summary>
		static Delegate cb_detectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DetectWithByteBuffer and used when the runtime binds
		/// that Java method to a managed override.
		/// </summary>
		static Delegate GetDetectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_detectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_detectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_DetectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_detectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		/// <summary>
		/// Mirrors the decodeInBitmap callback: it wraps the DetailRect and both IObjectWrapper
		/// arguments as borrowed references and calls the managed DetectWithByteBuffer.
		/// </summary>
		static IntPtr n_DetectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.RemoteTorrelioDecoderDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.RemoteTorrelioDecoderDelegateStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Hmsscankit.Api.DetailRect p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.DetailRect> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] __ret = __this.DetectWithByteBuffer (p0, p1, p2);
			// The managed result array is converted element by element into a new Java
			// TorrelioScan array before the handle is returned to Java.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/class[@name='IRemoteTorrelioDecoderDelegate.Stub']/method[@name='detectWithByteBuffer' and count(parameter)=3 and parameter[1][@type='com.galvorio.torrelio.hmsscankit.DetailRect'] and parameter[2][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[3][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
		[Register ("detectWithByteBuffer", "(Lcom/galvorio/torrelio/hmsscankit/DetailRect;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDetectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public abstract global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DetectWithByteBuffer (global::Galvorio.Torrelio.Hmsscankit.Api.DetailRect p0, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p1, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p2);

	}

	/// <summary>
	/// Registers under the same Java class name as the abstract stub, so both managed types map to
	/// the one Java class.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate$Stub", DoNotGenerateAcw = true)]
	internal class RemoteTorrelioDecoderDelegateStubInvoker : RemoteTorrelioDecoderDelegateStub {

		/// <summary>
		/// Only the handle-wrapping constructor exists here, so an Invoker always wraps an existing
		/// Java object and never creates one.
		/// </summary>
		public RemoteTorrelioDecoderDelegateStubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		/// <summary>
		/// A separate member table keyed to the Invoker type. The overrides below resolve their
		/// method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate$Stub", typeof (RemoteTorrelioDecoderDelegateStubInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("decodeInBitmap", "(Lcom/galvorio/torrelio/hmsscankit/DetailRect;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeInBitmap_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public override unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeInBitmap (global::Galvorio.Torrelio.Hmsscankit.Api.DetailRect p0, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p1, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// DetailRect is used as a Java object directly. The IObjectWrapper arguments are
				// interfaces, so they are cast to Java.Lang.Object to reach their handles.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("decodeInBitmap.(Lcom/galvorio/torrelio/hmsscankit/DetailRect;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", this, __args);
				// The array comes back as a local reference that GetArray takes over; each element
				// becomes a managed TorrelioScan peer.
				return (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan));
			} finally {
				// Each argument wrapper stays reachable until the Java call returns, because the
				// argument array holds only raw handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		[Register ("detectWithByteBuffer", "(Lcom/galvorio/torrelio/hmsscankit/DetailRect;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDetectWithByteBuffer_Lcom_galvorio_torrelio_hmsscankit_DetailRect_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public override unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DetectWithByteBuffer (global::Galvorio.Torrelio.Hmsscankit.Api.DetailRect p0, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p1, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The key string must match the Register signature on this override; any
				// difference makes the method-ID lookup fail.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("detectWithByteBuffer.(Lcom/galvorio/torrelio/hmsscankit/DetailRect;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", this, __args);
				// The returned array handle is taken over and read into a managed TorrelioScan
				// array, in the same way as in DecodeInBitmap.
				return (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan));
			} finally {
				// The three KeepAlive calls keep each argument wrapper from being collected while
				// the Java call is still running.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

	}
}
