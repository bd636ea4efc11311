/*
 * Binds the Java IRemoteDscDelegate interface, with its Initialize, Detect and Destroy methods, to
 * managed code in both directions. When Java hands over an object that implements it,
 * IRemoteDscDelegateInvoker wraps the handle and forwards each managed call through JNI, using
 * method IDs looked up on the object's runtime class. When Java calls into a managed
 * implementation, the static n_ callbacks recover the managed object from its handle and call it.
 * Those callbacks are created once through the Get...Handler methods named in the Register
 * attributes. Object arguments are passed as JNI handles in both directions.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Galvorio.Torrelio.Feature.Dynamic;
using Java.Interop;

namespace Galvorio.Torrelio.Mlkit.Dsc.Common
{
    /// <summary>
    /// The third Register argument names the invoker type used to wrap a Java object of this
    /// interface that has no managed peer; each method's third argument names the static handler,
    /// with its type and assembly, that Java-to-managed calls resolve through.
    /// </summary>
    [Register("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate", "", "Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegateInvoker")]
    public interface IRemoteDscDelegate : IInterface
    {
        [Register("destroy", "()I", "GetDestroyHandler:Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegateInvoker, Galvorio.Torrelio.MlComputerVisionDocumentskewInner")]
        int Destroy();

        [Register("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/mlkit/dsc/common/DscFrameParcel;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)Lcom/galvorio/torrelio/mlkit/dsc/common/DscParcel;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler:Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegateInvoker, Galvorio.Torrelio.MlComputerVisionDocumentskewInner")]
        DscParcel Detect(Bundle p0, DscFrameParcel p1, DscOptionsParcel p2);

        [Register("initialize", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)I", "GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler:Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegateInvoker, Galvorio.Torrelio.MlComputerVisionDocumentskewInner")]
        int Initialize(IObjectWrapper p0, DscOptionsParcel p1);
    }

    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is produced for this class; it
    /// only wraps Java objects that already implement the interface.
    /// </summary>
    [Register("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate", DoNotGenerateAcw = true)]
    internal class IRemoteDscDelegateInvoker : Java.Lang.Object, IRemoteDscDelegate
    {
        /// <summary>
        /// Global reference to the wrapped object's runtime class, taken in the constructor and
        /// released in Dispose; every method ID below is looked up against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Peer metadata for the interface type itself; java_class_ref exposes that interface class
        /// for the instance check in Validate.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate", typeof(IRemoteDscDelegateInvoker));
        static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers { get { return _members; } }

        /// <summary>
        /// Gives the object's concrete class rather than the interface class, so lookups bind to
        /// the actual implementation.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return class_ref; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Returns the managed peer for the handle, creating one if needed; transfer states whether
        /// the caller's reference is taken over.
        /// </summary>
        public static IRemoteDscDelegate GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IRemoteDscDelegate>(handle, transfer);
        }

        /// <summary>
        /// Called inside the base-constructor argument, so a handle whose object does not implement
        /// the Java interface is rejected with InvalidCastException before the base class takes
        /// ownership of it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.galvorio.torrelio.mlkit.dsc.common.IRemoteDscDelegate"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Deletes the class global ref once and then zeros it, so a repeated Dispose does not
            // delete it twice; the base call afterwards releases the object handle itself.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IRemoteDscDelegateInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass yields a local reference that is valid only in the current JNI frame
            // and thread; promoting it to a global ref lets later calls reuse it, and the local
            // copy is deleted at once so it does not linger in the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Delegate shared by every instance, so the JNI callback is built at most once per process
        /// in the normal case.
        /// </summary>
        static Delegate cb_destroy;
#pragma warning disable 0169
        /// <summary>
        /// Named in Destroy's Register attribute; builds the JNI-callable delegate on first request
        /// and returns the cached one after that.
        /// </summary>
        static Delegate GetDestroyHandler()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_Destroy);
            return cb_destroy;
        }

        /// <summary>
        /// Runs when Java calls destroy on an object backed by a managed implementation: finds the
        /// managed peer without taking ownership of the handle and returns its int unchanged.
        /// </summary>
        static int n_Destroy(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Destroy();
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache; zero means the lookup has not happened yet, so the first
        /// Destroy call pays for GetMethodID and later calls reuse the ID.
        /// </summary>
        IntPtr id_destroy;
        public int Destroy()
        {
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetMethodID(class_ref, "destroy", "()I");
            return JNIEnv.CallIntMethod(Handle, id_destroy);
        }

        static Delegate cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
#pragma warning disable 0169
        static Delegate GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler()
        {
            if (cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ == null)
                cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L)n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_);
            return cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
        }

        /// <summary>
        /// Every argument handle is wrapped with DoNotTransfer because Java still owns those
        /// references; the DscParcel result is turned into a fresh local reference, the form JNI
        /// expects a native method to return.
        /// </summary>
        static IntPtr n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate __this = Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlkit.Dsc.Common.DscFrameParcel>(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel>(native_p2, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Detect(p0, p1, p2));
        }
#pragma warning restore 0169

        IntPtr id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
        public unsafe Galvorio.Torrelio.Mlkit.Dsc.Common.DscParcel Detect(Android.OS.Bundle p0, Galvorio.Torrelio.Mlkit.Dsc.Common.DscFrameParcel p1, Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel p2)
        {
            if (id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ == IntPtr.Zero)
                id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ = JNIEnv.GetMethodID(class_ref, "detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/mlkit/dsc/common/DscFrameParcel;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)Lcom/galvorio/torrelio/mlkit/dsc/common/DscParcel;");
            // The three argument slots live on the stack only for this call; a null managed
            // argument is sent as IntPtr.Zero, which Java receives as null.
            JValue* __args = stackalloc JValue[3];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
            __args [2] = new JValue (p2 == null ? IntPtr.Zero : ((Java.Lang.Object) p2).Handle);
            // TransferLocalRef gives the local reference returned by CallObjectMethod to the
            // resulting DscParcel wrapper, which then owns and releases it.
            return Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlkit.Dsc.Common.DscParcel> (JNIEnv.CallObjectMethod (Handle, id_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_, __args), JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
#pragma warning disable 0169
        static Delegate GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler()
        {
            if (cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ == null)
                cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_I)n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_);
            return cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
        }

        /// <summary>
        /// Same pattern as the detect callback, with two arguments; the int from the managed
        /// Initialize goes back to Java as is.
        /// </summary>
        static int n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate __this = Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel>(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.Initialize(p0, p1);
        }
#pragma warning restore 0169

        IntPtr id_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
        public unsafe int Initialize(Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel p1)
        {
            if (id_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ == IntPtr.Zero)
                id_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ = JNIEnv.GetMethodID(class_ref, "initialize", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)I");
            // Marshals like Detect: each argument becomes its handle, or IntPtr.Zero for null, and
            // the Java method's int result is passed through unchanged.
            JValue* __args = stackalloc JValue[2];
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            __args [1] = new JValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
            return JNIEnv.CallIntMethod (Handle, id_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_, __args);
        }

        /// <summary>
        /// AsBinder comes from Android.OS.IInterface rather than from IRemoteDscDelegate's own
        /// members, but it is wired the same way as the three interface methods.
        /// </summary>
        static Delegate cb_asBinder;
#pragma warning disable 0169
        static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AsBinder);
            return cb_asBinder;
        }

        static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            // The cast to IInterface reaches AsBinder on the managed object; the binder is handed
            // back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(((Android.OS.IInterface)Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)).AsBinder());
        }
#pragma warning restore 0169

        IntPtr id_asBinder;
        public Android.OS.IBinder AsBinder()
        {
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
            // The returned binder's local reference is owned by the wrapper created here.
            return Java.Lang.Object.GetObject<Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
        }
    }
}
