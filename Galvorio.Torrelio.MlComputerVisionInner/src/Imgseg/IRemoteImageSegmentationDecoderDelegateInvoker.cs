/*
 * Wraps a Java object known only through the IRemoteImageSegmentationDecoderDelegate interface so
 * .NET code can call its initial, detect, destroy and asBinder methods. The constructor first
 * checks that the handle implements the interface, then keeps a global reference to the object's
 * own runtime class; each call resolves its JNI method ID against that class on first use and
 * caches it in a per-instance field. The static cb_ delegates and n_ methods serve the opposite
 * direction, turning a Java call on a managed implementation into a call on the .NET interface.
 * Dispose releases the class reference that those lookups depend on.
 */
using Android.Runtime;
using System;

namespace Galvorio.Torrelio.Ml.Common.Imgseg
{
	/// <summary>
	/// DoNotGenerateAcw keeps a Java counterpart class from being made for this type; it only ever
	/// wraps objects that already exist in Java.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate", DoNotGenerateAcw = true)]
	internal class IRemoteImageSegmentationDecoderDelegateInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate {

		/// <summary>
		/// _members names the interface rather than the object's class; its class handle is what
		/// Validate checks against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate", typeof (IRemoteImageSegmentationDecoderDelegateInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, owned by this instance
		/// and zero once disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each cb_ field caches a marshalling delegate shared by all instances; each id_ field
		/// caches a JNI method ID for this instance's class_ref, and stays zero until the first
		/// call that needs it.
		/// </summary>
		static Delegate cb_destroy;
		IntPtr id_destroy;
		static Delegate cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_;
		IntPtr id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_;
		static Delegate cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_;
		IntPtr id_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_;
		static Delegate cb_asBinder;
		IntPtr id_asBinder;
		/// <summary>
		/// Handle of the interface class itself, used only for the type check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the object's concrete class held in class_ref, not the interface class from
		/// _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer already registered for the handle, or a new wrapper for it;
		/// transfer decides whether that wrapper owns the reference.
		/// </summary>
		public static IRemoteImageSegmentationDecoderDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRemoteImageSegmentationDecoderDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface is rejected before the wrapper takes it; the
		/// InvalidCastException names both the object's class and the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.ml.common.imgseg.IRemoteImageSegmentationDecoderDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is freed only while still held and is then zeroed, so a second
			// Dispose does not free it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRemoteImageSegmentationDecoderDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the object's actual class as a local reference; it is
			// promoted to a global one so it outlives this JNI frame, and the local copy is
			// dropped straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the runtime the delegate for n_Destroy when a managed class implementing the
		/// interface is registered with Java.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Destroy);
			return cb_destroy;
		}

		static int n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			// native__this belongs to JNI for the call, so DoNotTransfer keeps the lookup from
			// freeing it.
			global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Destroy ();
		}

		public unsafe int Destroy ()
		{
			// The method ID is looked up on first use only; it stays valid while class_ref keeps
			// the class loaded.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()I");
			// The int returned by the Java destroy method is passed back unchanged.
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_destroy);
		}

		static Delegate GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_Handler ()
		{
			if (cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ == null)
				cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_);
			return cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_;
		}

		static IntPtr n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Every argument is looked up with DoNotTransfer because JNI owns all the incoming
			// references for the call.
			global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorFrameParcel p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorFrameParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorParcel __ret = __this.Detect (p0, p1, p2);
			// The result is handed back to Java as a new local reference; a null result becomes a
			// Java null.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		public unsafe global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorParcel Detect (global::Android.OS.Bundle p0, global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorFrameParcel p1, global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel p2)
		{
			if (id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ == IntPtr.Zero)
				id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ = JNIEnv.GetMethodID (class_ref, "detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationOptionsParcel;)Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorParcel;");
			// Each null argument is passed to Java as a Java null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// TransferLocalRef lets the returned wrapper own the local reference produced by
			// CallObjectMethod.
			global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorParcel __ret = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorParcel> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_Handler ()
		{
			if (cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ == null)
				cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_);
			return cb_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_;
		}

		static int n_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed implementation's int result goes back to Java unchanged.
			return __this.Initial (p0, p1);
		}

		public unsafe int Initial (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel p1)
		{
			if (id_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ == IntPtr.Zero)
				id_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_ = JNIEnv.GetMethodID (class_ref, "initial", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationOptionsParcel;)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Both arguments are borrowed handles; the Java method receives them as they are, with
			// no ownership change.
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_, __args);
			return __ret;
		}

		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The binder is handed to Java as a new local reference that the Java caller then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// TransferLocalRef gives the returned IBinder wrapper ownership of the local reference
			// from the call.
			global::Android.OS.IBinder __ret = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
