/*
 * Wraps a Java object that implements the remote decoder delegate interface so managed code can
 * call it, and lets Java call back into managed implementations of the same interface. The
 * constructor checks the handle's type and keeps a global reference to the object's runtime class.
 * Each outgoing call resolves its method ID against that class on first use, packs arguments into
 * a stack buffer and converts the returned handle to a managed object. Each static n_ callback
 * does the reverse: it wraps the incoming handles, runs the managed member and hands back a local
 * JNI handle.
 */
using System;
using Android.Runtime;

namespace Galvorio.Torrelio.Hmsscankit.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteDecoderDelegate']"
	[Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate", DoNotGenerateAcw=true)]
	internal class IRemoteDecoderDelegateInvoker : Java.Lang.Object, global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate {
		/// <summary>
		/// Peer members keyed on the Java interface name; they supply the interface class reference
		/// for Validate and the managed type for ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate", typeof (IRemoteDecoderDelegateInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of the wrapped object's class; Validate tests
		/// instances against it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the runtime class of the wrapped object captured in the constructor, not the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference created in the constructor and released in Dispose; every method ID
		/// lookup in this class is made against it, so it must be non-zero when those lookups run.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for the handle, with transfer deciding whether that object
		/// takes over the reference.
		/// </summary>
		public static new global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle whose object does not implement the
		/// interface fails with InvalidCastException before any reference is adopted or any class
		/// reference is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.hmsscankit.api.IRemoteDecoderDelegate"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it makes a second Dispose skip the delete instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class comes back as a local reference, which JNI releases when the current native
		/// frame ends, so it is promoted to a global reference for later calls and the local copy
		/// is deleted at once.
		/// </summary>
		public IRemoteDecoderDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed buildBitmap callback, null until the handler
		/// below first runs.
		/// </summary>
		static Delegate cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		/// <summary>
		/// The first call builds the native-callable delegate and stores it; later calls return the
		/// stored delegate.
		/// </summary>
		static Delegate GetBuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		/// <summary>
		/// Wraps the receiver and argument without taking ownership of their handles, runs the
		/// managed BuildBitmap, and returns its result as a new local handle for Java to own.
		/// </summary>
		static IntPtr n_BuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.BuildBitmap (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache; zero means buildBitmap has not been resolved yet.
		/// </summary>
		IntPtr id_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		/// <summary>
		/// On the first call the ID is looked up by name and signature on class_ref; later calls
		/// reuse it. The result's local reference passes to the returned wrapper through
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper BuildBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0)
		{
			if (id_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == IntPtr.Zero)
				id_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNIEnv.GetMethodID (class_ref, "buildBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (JNIEnv.CallObjectMethod  (Handle, id_buildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the buildBitmapLog callback, filled on first use by the handler
		/// below.
		/// </summary>
		static Delegate cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		static Delegate GetBuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		/// <summary>
		/// The Java signature returns void, so nothing is passed back after the managed call.
		/// </summary>
		static void n_BuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BuildBitmapLog (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for buildBitmapLog, resolved on first call.
		/// </summary>
		IntPtr id_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		/// <summary>
		/// Same lookup-then-call pattern as BuildBitmap, but through CallVoidMethod since no object
		/// comes back.
		/// </summary>
		public unsafe void BuildBitmapLog (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0)
		{
			if (id_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == IntPtr.Zero)
				id_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNIEnv.GetMethodID (class_ref, "buildBitmapLog", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_buildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_, __args);
		}

		/// <summary>
		/// Cached delegate for the two-argument decodeWithBitmap callback.
		/// </summary>
		static Delegate cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		static Delegate GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		/// <summary>
		/// Both argument handles are wrapped without ownership, matching the two-object signature
		/// of the marshal delegate type.
		/// </summary>
		static IntPtr n_DecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed array is copied into a new Java array of TorrelioScan, and Java receives that
			// array's local ref.
			var __ret = JNIEnv.NewArray<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan>(__this.DecodeWithBitmap (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for decodeWithBitmap, resolved on first call.
		/// </summary>
		IntPtr id_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		/// <summary>
		/// Two arguments need two JValue slots: index 0 holds p0 and index 1 holds p1, in the order
		/// of the Java signature.
		/// </summary>
		public unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p1)
		{
			if (id_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == IntPtr.Zero)
				id_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNIEnv.GetMethodID (class_ref, "decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned Java array is copied element by element into a managed TorrelioScan[], and
			// its local ref is released because of TransferLocalRef.
			return (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_decodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan));
		}

		/// <summary>
		/// Cached delegate for the queryDeepLinkInfo callback.
		/// </summary>
		static Delegate cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
#pragma warning disable 0169
		static Delegate GetQueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler ()
		{
			if (cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == null)
				cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_QueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_);
			return cb_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		}

		/// <summary>
		/// Same shape as the buildBitmap callback: one wrapped argument in, one local handle out.
		/// </summary>
		static IntPtr n_QueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.QueryDeepLinkInfo (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for queryDeepLinkInfo, resolved on first call.
		/// </summary>
		IntPtr id_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_;
		/// <summary>
		/// Looks up queryDeepLinkInfo once, passes the single wrapper argument and adopts the
		/// returned local reference.
		/// </summary>
		public unsafe global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper QueryDeepLinkInfo (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0)
		{
			if (id_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ == IntPtr.Zero)
				id_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_ = JNIEnv.GetMethodID (class_ref, "queryDeepLinkInfo", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (JNIEnv.CallObjectMethod  (Handle, id_queryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the asBinder callback.
		/// </summary>
		static Delegate cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// The receiver is cast to Android.OS.IInterface because AsBinder is reached through that
		/// interface rather than through the delegate interface's own methods.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (((global::Android.OS.IInterface) __this).AsBinder ());
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for asBinder, resolved on first call.
		/// </summary>
		IntPtr id_asBinder;
		/// <summary>
		/// Takes no arguments, so CallObjectMethod is called without an argument buffer; the
		/// returned binder's local reference is adopted by its wrapper.
		/// </summary>
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
