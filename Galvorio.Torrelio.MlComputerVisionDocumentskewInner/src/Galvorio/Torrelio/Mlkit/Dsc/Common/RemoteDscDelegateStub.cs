/*
 * Binds the Java IRemoteDscDelegate$Stub class so that a managed Binder can implement the
 * delegate's initialize, detect and destroy operations. A managed subclass overrides the three
 * abstract methods, and its constructor creates the matching Java peer. When Java calls one of
 * them, the runtime routes the call through the n_ callback returned by the Get...Handler method
 * named in the Register attribute. Each callback finds the managed peer, wraps incoming JNI
 * references without taking ownership, calls the override and converts the result: ints pass
 * through unchanged, while the DscParcel from Detect returns as a new local reference. AsBinder,
 * AsInterface and OnTransact run the other way, from managed code into the Java Stub.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Galvorio.Torrelio.Feature.Dynamic;

namespace Galvorio.Torrelio.Mlkit.Dsc.Common
{
    /// <summary>
    /// Managed implementations derive from this class. DoNotGenerateAcw ties it to the existing
    /// Java Stub class rather than producing a new Java wrapper.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate$Stub", DoNotGenerateAcw = true)]
    public abstract class RemoteDscDelegateStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate
    {
        /// <summary>
        /// Static, keyed to this type, and used by every JNI call below, so all instances share one
        /// set of member lookups.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate$Stub", typeof(RemoteDscDelegateStub));

        /// <summary>
        /// One connector delegate for each Java method that can call back into managed code; each
        /// stays null until its Get...Handler first runs.
        /// </summary>
        static Delegate cb_asBinder;
        static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        static Delegate cb_destroy;
        static Delegate cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
        static Delegate cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;

        /// <summary>
        /// Reached from Java through n_Destroy; the int result needs no conversion and is returned
        /// as is.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("destroy", "()I", "GetDestroyHandler")]
        public abstract int Destroy();

        /// <summary>
        /// Reached from Java through n_Detect. The three arguments arrive as wrappers that do not
        /// own the caller's references, and the returned DscParcel goes back to Java as a new local
        /// reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/mlkit/dsc/common/DscFrameParcel;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)Lcom/galvorio/torrelio/mlkit/dsc/common/DscParcel;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler")]
        public abstract global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscParcel Detect(global::Android.OS.Bundle p0, global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscFrameParcel p1, global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel p2);

        /// <summary>
        /// Reached from Java through n_Initialize; both arguments are wrapped without ownership,
        /// and the int result is returned unchanged.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("initialize", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)I", "GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler")]
        public abstract int Initialize(global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel p1);

        /// <summary>
        /// JNI handle of the Java Stub class, taken from the shared peer members on each read.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// With ThresholdType, tells the runtime which Java class and managed type this binding
        /// level stands for when it decides how to dispatch a call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// For wrapping an already existing Java object; transfer decides whether the reference is
        /// taken over.
        /// </summary>
        protected RemoteDscDelegateStub(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Makes the Java peer for a new managed delegate, unless the Java side already created one
        /// and Handle is already set.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe RemoteDscDelegateStub() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object for the runtime type of this instance and takes over its
            // local reference. Only then does it run the ()V constructor, which needs the handle
            // in place.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Builds the asBinder connector on the first request and returns the cached one
        /// afterwards.
        /// </summary>
        private static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Looks up the managed peer without owning the JNI reference and returns its binder to
        /// Java as a new local reference.
        /// </summary>
        private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscDelegateStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.AsBinder());
        }

        [global::Android.Runtime.Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual unsafe global::Android.OS.IBinder AsBinder()
        {
            // Virtual call into the Java asBinder; the wrapper takes ownership of the returned
            // reference.
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(_members.InstanceMethods.InvokeVirtualObjectMethod("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static conversion from IBinder through the Java asInterface. A null binder is sent as a
        /// null handle, and a binder that is not a Java.Lang.Object throws InvalidCastException at
        /// the cast.
        /// </summary>
        [global::Android.Runtime.Register("asInterface", "(Landroid/os/IBinder;)Lcom/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate;", "")]
        public static unsafe global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate AsInterface(global::Android.OS.IBinder obj)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(object)obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("asInterface.(Landroid/os/IBinder;)Lcom/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate;", __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Stops obj from being collected, and its handle released, before the JNI call
                // returns.
                global::System.GC.KeepAlive(obj);
            }
        }

        private static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
                cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>)n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
            return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// The parcels stay owned by the Java caller, so they are wrapped with DoNotTransfer before
        /// OnTransact runs.
        /// </summary>
        private static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
        {
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscDelegateStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_data, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_reply, JniHandleOwnership.DoNotTransfer);
            return __this.OnTransact(code, data, reply, flags);
        }

        /// <summary>
        /// Passes code, both parcels and flags straight to the Java onTransact and returns whether
        /// it reported the transaction as handled.
        /// </summary>
        [global::Android.Runtime.Register("onTransact", "(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", "GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe bool OnTransact(int code, global::Android.OS.Parcel data, global::Android.OS.Parcel reply, int flags)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(code);
                __args[1] = new JniArgumentValue((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object)data).Handle);
                __args[2] = new JniArgumentValue((reply == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reply).Handle);
                __args[3] = new JniArgumentValue(flags);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("onTransact.(ILandroid/os/Parcel;Landroid/os/Parcel;I)Z", this, __args);
            }
            finally
            {
                // Keeps both parcel wrappers alive across the JNI call so their handles stay
                // valid.
                global::System.GC.KeepAlive(data);
                global::System.GC.KeepAlive(reply);
            }
        }

        /// <summary>
        /// The delegate type Func&lt;IntPtr, IntPtr, int&gt; matches the JNI environment, the
        /// object handle and the int that destroy returns.
        /// </summary>
        private static Delegate GetDestroyHandler()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_Destroy);
            return cb_destroy;
        }

        /// <summary>
        /// No conversion is needed on the way back, because destroy returns a primitive int.
        /// </summary>
        private static int n_Destroy(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscDelegateStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Destroy();
        }

        /// <summary>
        /// Connector for detect, whose delegate takes the environment, the object handle and three
        /// object handles and returns one handle.
        /// </summary>
        private static Delegate GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler()
        {
            if (cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ == null)
                cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_);
            return cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
        }

        /// <summary>
        /// Wraps the Bundle, frame and options handles without owning them, calls Detect, and
        /// converts the resulting DscParcel into a local reference for the Java caller.
        /// </summary>
        private static IntPtr n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscDelegateStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscFrameParcel p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscFrameParcel>(native_p1, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel>(native_p2, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.Detect(p0, p1, p2));
        }

        /// <summary>
        /// Connector for initialize: two object handles in, an int out.
        /// </summary>
        private static Delegate GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler()
        {
            if (cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ == null)
                cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>)n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_);
            return cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
        }

        /// <summary>
        /// Both incoming references stay owned by Java; the int from Initialize is handed back
        /// unchanged.
        /// </summary>
        private static int n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscDelegateStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscDelegateStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel>(native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.Initialize(p0, p1);
        }
    }
}
