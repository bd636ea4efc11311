/*
 * Lets managed code call a Java object that implements the face detector delegate interface, and
 * lets Java call back into a managed implementation of it. Each managed member (Destroy, Detect,
 * Initialize, AsBinder) looks up its JNI method ID once against the per-instance class reference,
 * then invokes it on Handle. The static n_ methods run the other way: they resolve the managed
 * peer from the raw JNI pointer, wrap the arguments without taking ownership, call the interface
 * member and turn the result back into a JNI value. The constructor sets class_ref, which every
 * lookup needs and which Dispose releases.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Face {
	/// <summary>
	/// Binds this class to the Java interface name; DoNotGenerateAcw tells the build not to create
	/// an Android callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate", DoNotGenerateAcw=true)]
	internal class IRemoteFaceDetectorDelegateInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor;
		/// all method ID lookups go through it, so it must stay valid until Dispose clears it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a JNI handle typed as the interface; transfer states
		/// whether the caller's reference is taken over.
		/// </summary>
		public static new IRemoteFaceDetectorDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRemoteFaceDetectorDelegate>(handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the Java
		/// interface is rejected with an InvalidCastException naming its real class before any
		/// wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (@"Unable to convert instance of type '" + global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.galvorio.torrelio.ml.common.face.IRemoteFaceDetectorDelegate'.");
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal; zeroing it means a second
		/// Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRemoteFaceDetectorDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that only lives for the current JNI frame,
			// so it is promoted to a global one and the local is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and built on first request; there is no lock, so concurrent
		/// first calls may each create a delegate and the last write is kept.
		/// </summary>
		static Delegate? cb_destroy;
#pragma warning disable 0169
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Entry point when Java calls destroy on a managed implementation; DoNotTransfer leaves
		/// the caller's reference alone, and the ! asserts a peer is found.
		/// </summary>
		static int n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID is cached per instance on the first call; the signature string must match the
		/// Java method exactly or the lookup fails.
		/// </summary>
		IntPtr id_destroy;
		public unsafe int Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()I");
			return JNIEnv.CallIntMethod (Handle, id_destroy);
		}

		static Delegate? cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
#pragma warning disable 0169
		static Delegate GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler ()
		{
			if (cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ == null)
				cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_);
			return cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
		}

		/// <summary>
		/// Each of the three arguments may be null; they are wrapped without taking ownership, and
		/// the managed list result is turned into a local JNI reference that Java receives.
		/// </summary>
		static IntPtr n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel? p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel? p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel>.ToLocalJniHandle (__this.Detect (p0, p1, p2));
		}

#pragma warning restore 0169

		IntPtr id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
		public unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel>? Detect (global::Android.OS.Bundle? p0, global::Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel? p1, global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel? p2)
		{
			if (id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ == IntPtr.Zero)
				id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ = JNIEnv.GetMethodID (class_ref, "detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/face/FaceFrameParcel;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)Ljava/util/List;");
			// Arguments are placed in the order of the JNI signature; the stack buffer only lives
			// for this call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// TransferLocalRef hands the returned local reference to the list wrapper, so it is
			// released along with that wrapper.
			return JavaList<global::Galvorio.Torrelio.Ml.Common.Face.FaceParcel>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
#pragma warning disable 0169
		static Delegate GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler ()
		{
			if (cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ == null)
				cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_);
			return cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
		}

		/// <summary>
		/// Entry point when Java calls initialize on a managed implementation; the int result is
		/// passed back unchanged.
		/// </summary>
		static int n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel? p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			return __this.Initialize (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy per-instance caching as the other method IDs, keyed to the two-argument
		/// signature.
		/// </summary>
		IntPtr id_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_;
		public unsafe int Initialize (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper? p0, global::Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel? p1)
		{
			if (id_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ == IntPtr.Zero)
				id_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_ = JNIEnv.GetMethodID (class_ref, "initialize", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)I");
			// Two slots, matching the IObjectWrapper and options parameters of the signature in
			// that order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallIntMethod (Handle, id_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_, __args);
		}

		static Delegate? cb_asBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		/// <summary>
		/// Entry point when Java calls asBinder on a managed implementation; the managed binder is
		/// converted into a local JNI reference for the caller.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder? AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// The local reference returned by the call is handed to the resulting peer through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Member table keyed to the Java interface name and this class; it backs JniPeerMembers,
		/// java_class_ref and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate", typeof (IRemoteFaceDetectorDelegateInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class reference of the interface itself, used by Validate; unlike class_ref it is static
		/// and not tied to any instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the instance's concrete class reference, valid only between construction and
		/// Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type as the managed peer type from the member table.
		/// </summary>
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
