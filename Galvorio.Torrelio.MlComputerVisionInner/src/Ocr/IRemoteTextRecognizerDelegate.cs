/*
 * Lets managed code call a Java object's remote text recognizer delegate methods (detect, initial,
 * unloadModel and asBinder) over JNI, and supplies the static callbacks through which Java reaches
 * a managed implementation of the same interface. The constructor checks the handle and keeps the
 * object's runtime class as a global reference in class_ref. Each outbound method resolves its JNI
 * method ID against that class on first use, then calls through Handle. Each inbound path pairs a
 * delegate, built when first requested, with an n_ method that wraps the raw JNI handles and
 * forwards the call to the interface. Dispose releases class_ref before the base object is torn
 * down.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Galvorio.Torrelio.Feature.Dynamic;
using Android.OS;

namespace Galvorio.Torrelio.Ml.Common.Ocr
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/interface[@name='IRemoteTextRecognizerDelegate']"
	[Register ("com/galvorio/torrelio/ml/common/ocr/IRemoteTextRecognizerDelegate", DoNotGenerateAcw=true)]
	internal class IRemoteTextRecognizerDelegateInvoker : Java.Lang.Object, IRemoteTextRecognizerDelegate {
		/// <summary>
		/// Global reference to the Java class of this particular instance, created in the
		/// constructor and released in Dispose; the method IDs below are resolved against it rather
		/// than against the interface class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base lookup so callers get the interface type directly; whether the incoming
		/// reference is kept or released follows transfer.
		/// </summary>
		public static new IRemoteTextRecognizerDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRemoteTextRecognizerDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base initializer, so a handle that does not implement the interface is
		/// rejected before any wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class registered in _members, so the check accepts
			// any Java class that implements the interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.ml.common.ocr.IRemoteTextRecognizerDelegate"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal and zeroes the field, so a
		/// second Dispose call skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRemoteTextRecognizerDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame;
			// promoting it to a global reference lets class_ref outlive this call, and the local
			// one is then freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of detect, built on first request and then shared by
		/// every instance because the field is static.
		/// </summary>
		static Delegate cb_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_;
#pragma warning disable 0169
		static Delegate GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_Handler ()
		{
			if (cb_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_ == null)
				cb_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_);
			return cb_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_;
		}

		/// <summary>
		/// Entry point when Java calls detect on a managed implementation: the incoming references
		/// belong to the JNI frame, so each is wrapped with DoNotTransfer, and the returned
		/// TextParcel goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			IRemoteTextRecognizerDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.IRemoteTextRecognizerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorFrameParcel p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorFrameParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorOptionsParcel p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorOptionsParcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Detect (p0, p1, p2));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; zero means it has not been resolved yet.
		/// </summary>
		IntPtr id_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_;
		public unsafe global::Galvorio.Torrelio.Ml.Common.Ocr.TextParcel Detect (global::Android.OS.Bundle p0, global::Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorFrameParcel p1, global::Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorOptionsParcel p2)
		{
			if (id_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_ == IntPtr.Zero)
				id_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_ = JNIEnv.GetMethodID (class_ref, "detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/ocr/TextDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/ocr/TextDetectorOptionsParcel;)Lcom/galvorio/torrelio/ml/common/ocr/TextParcel;");
			// Three slots, one per Java parameter in signature order; a null managed argument is
			// sent as a null Java reference.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The result is a local reference owned by this call, so TransferLocalRef lets the
			// returned wrapper take it over.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.TextParcel> (JNIEnv.CallObjectMethod  (Handle, id_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_;
#pragma warning disable 0169
		static Delegate GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_Handler ()
		{
			if (cb_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_ == null)
				cb_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_);
			return cb_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_;
		}

		/// <summary>
		/// Same shape as the detect callback, but the int result needs no reference conversion and
		/// is returned as is.
		/// </summary>
		static int n_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IRemoteTextRecognizerDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.IRemoteTextRecognizerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorOptionsParcel p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorOptionsParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Initial (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_;
		public unsafe int Initial (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorOptionsParcel p1)
		{
			// The signature ends in I, so CallIntMethod is used, and the value from Java passes
			// straight through without interpretation.
			if (id_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_ == IntPtr.Zero)
				id_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_ = JNIEnv.GetMethodID (class_ref, "initial", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/ocr/TextDetectorOptionsParcel;)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_Initial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_, __args);
			return __ret;
		}

		static Delegate cb_UnloadModel;
#pragma warning disable 0169
		static Delegate GetUnloadModelHandler ()
		{
			if (cb_UnloadModel == null)
				cb_UnloadModel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_UnloadModel);
			return cb_UnloadModel;
		}

		/// <summary>
		/// The receiver is the only argument, so only the target object needs wrapping before the
		/// managed UnloadModel runs.
		/// </summary>
		static int n_UnloadModel (IntPtr jnienv, IntPtr native__this)
		{
			IRemoteTextRecognizerDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.IRemoteTextRecognizerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.UnloadModel ();
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_UnloadModel;
		public unsafe int UnloadModel ()
		{
			if (id_UnloadModel == IntPtr.Zero)
				id_UnloadModel = JNIEnv.GetMethodID (class_ref, "unloadModel", "()I");
			int __ret = JNIEnv.CallIntMethod  (Handle, id_UnloadModel);
			return __ret;
		}

		static Delegate cb_AsBinder;
#pragma warning disable 0169
		static Delegate GetAsBinderHandler ()
		{
			if (cb_AsBinder == null)
				cb_AsBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_AsBinder;
		}

		/// <summary>
		/// Hands the managed implementation's binder back to Java as a fresh local handle.
		/// </summary>
		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			IRemoteTextRecognizerDelegate __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.IRemoteTextRecognizerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}
#pragma warning restore 0169

		IntPtr id_AsBinder;
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_AsBinder == IntPtr.Zero)
				id_AsBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// The wrapper takes over the returned IBinder reference through TransferLocalRef, the
			// same ownership rule as Detect.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod  (Handle, id_AsBinder), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Handle of the interface class held by _members; only Validate uses it, while instance
		/// calls go through class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the instance's own runtime class rather than the interface class, matching
			// the class the method IDs were resolved against.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

                /// <summary>
                /// Binds the Java interface name to this invoker type; java_class_ref,
                /// JniPeerMembers and ThresholdType all read from it.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/ocr/IRemoteTextRecognizerDelegate", typeof (IRemoteTextRecognizerDelegateInvoker));
	}
}
