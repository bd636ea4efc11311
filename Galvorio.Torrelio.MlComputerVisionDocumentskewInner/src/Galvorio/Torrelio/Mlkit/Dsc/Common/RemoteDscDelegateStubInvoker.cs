/*
 * Wraps Java instances of IRemoteDscDelegate$Stub that have no managed subclass of their own, so
 * that calls on a RemoteDscDelegateStub reach the Java implementation. Each override passes a
 * "name.signature" key and an argument array to an InvokeAbstract method on the Stub's peer
 * members, which resolves the method on the object's class and dispatches to it virtually. Object
 * arguments travel as handles, and a null argument travels as IntPtr.Zero. Detect returns a
 * DscParcel wrapper that owns the local reference the call produced.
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
    [Register("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate$Stub", DoNotGenerateAcw = true)]
    internal class RemoteDscDelegateStubInvoker : RemoteDscDelegateStub
    {
        /// <summary>
        /// Passes the handle and ownership mode straight to the base class; no validation is done
        /// here.
        /// </summary>
        public RemoteDscDelegateStubInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer) { }

        /// <summary>
        /// Keyed on the Stub class, so every member lookup below is made against
        /// IRemoteDscDelegate$Stub.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate$Stub", typeof(RemoteDscDelegateStubInvoker));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers { get { return _members; } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType { get { return _members.ManagedPeerType; } }

        /// <summary>
        /// Destroy takes no arguments, so the argument array is null.
        /// </summary>
        [Register("destroy", "()I", "GetDestroyHandler")]
        public override unsafe int Destroy() => _members.InstanceMethods.InvokeAbstractInt32Method("destroy.()I", this, null);

        [Register("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/mlkit/dsc/common/DscFrameParcel;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)Lcom/galvorio/torrelio/mlkit/dsc/common/DscParcel;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler")]
        public override unsafe DscParcel Detect(Bundle p0, DscFrameParcel p1, DscOptionsParcel p2)
        {
            try {
                // The three handles in __args are raw values that do not keep their wrappers
                // alive.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("detect.(Landroid/os/Bundle;Lcom/galvorio/torrelio/mlkit/dsc/common/DscFrameParcel;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)Lcom/galvorio/torrelio/mlkit/dsc/common/DscParcel;", this, __args);
                // The method result is taken over with TransferLocalRef, so the new DscParcel
                // wrapper releases that reference.
                return Java.Lang.Object.GetObject<DscParcel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The KeepAlive calls in finally stop p0 to p2 from being collected, and their
                // handles released, before the Java call that uses those handles returns, even
                // when it throws.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
            }
        }

        [Register("initialize", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)I", "GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler")]
        public override unsafe int Initialize(IObjectWrapper p0, DscOptionsParcel p1)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                return _members.InstanceMethods.InvokeAbstractInt32Method("initialize.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)I", this, __args);
            } finally {
                // Same reason as in Detect: both wrappers must outlive the Java call that reads
                // their handles.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }
    }
}
