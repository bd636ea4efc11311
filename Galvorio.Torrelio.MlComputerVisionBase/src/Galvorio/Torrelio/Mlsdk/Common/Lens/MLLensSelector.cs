/*
 * Binds the Java class MLLensSelector to .NET. The constructor creates the Java instance, the
 * Context and Request properties read and write its Java fields through JNI, and SelectLens calls
 * the Java method virtually. A Java call to selectLens reaches SelectLens through the delegate
 * cached by the handler method, which wraps the incoming handles and returns a local reference.
 * Every member resolves fields, methods and the Java class through the shared static _members.
 */
using Android.Runtime;
using System;

using Android.Content;
using Galvorio.Torrelio.Mlsdk.Common.Lens;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Common.Lens
{
    [Register("com/galvorio/torrelio/mlsdk/common/lens/MLLensSelector", DoNotGenerateAcw = true)]
    public class MLLensSelector : Java.Lang.Object, ILensSelector
    {
        [Register("TAG")]
        public const string Tag = "MLLensSelector";

        [Register("context")]
        public Context Context
        {
            get
            {
                // Each read fetches the Java field again and returns a wrapper; TransferLocalRef
                // hands the fetched local reference to that wrapper, so nothing is deleted here.
                return GetObject<Android.Content.Context>(_members.InstanceFields.GetObjectValue("context.Landroid/content/Context;", (IJavaPeerable)this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // The local handle is only needed for the SetValue call; the finally deletes it
                // even if the write throws, since the Java field holds its own reference.
                IntPtr intPtr = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("context.Landroid/content/Context;", (IJavaPeerable)this, new JniObjectReference(intPtr));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        [Register("request")]
        public LensRequest Request
        {
            get
            {
                // Reads the field with the same ownership rule as the Context getter.
                return GetObject<Galvorio.Torrelio.Mlsdk.Common.Lens.LensRequest>(_members.InstanceFields.GetObjectValue("request.Lcom/galvorio/torrelio/mlsdk/common/lens/LensRequest;", (IJavaPeerable)this).Handle, JniHandleOwnership.TransferLocalRef);
            }

            set
            {
                // Mirrors the Context setter: a temporary local handle is deleted once the field
                // is written.
                IntPtr intPtr = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("request.Lcom/galvorio/torrelio/mlsdk/common/lens/LensRequest;", (IJavaPeerable)this, new JniObjectReference(intPtr));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(intPtr);
                }
            }
        }

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java instance; transfer tells the runtime whether it takes ownership
        /// of javaReference.
        /// </summary>
        protected MLLensSelector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe MLLensSelector() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java peer is already attached, so creating a second Java
            // object is skipped.
            if (base.Handle != IntPtr.Zero)
                return;

            // Passing the runtime type lets a managed subclass be created as its own Java class;
            // the handle is stored before FinishCreateInstance runs the no-argument Java
            // constructor.
            JniObjectReference val = _members.InstanceMethods.StartCreateInstance("()V", base.GetType(), null);
            SetHandle(val.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", (IJavaPeerable)(object)this, (JniArgumentValue*)null);
        }

        /// <summary>
        /// Lazily built once by the handler below and reused for every Java call to selectLens.
        /// </summary>
        static Delegate cb_selectLens_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_common_lens_LensRequest_;

        static Delegate GetSelectLens_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_common_lens_LensRequest_Handler()
        {
            if (cb_selectLens_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_common_lens_LensRequest_ == null)
                cb_selectLens_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_common_lens_LensRequest_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_SelectLens_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_common_lens_LensRequest_));
            return cb_selectLens_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_common_lens_LensRequest_;
        }

        static IntPtr n_SelectLens_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_common_lens_LensRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer leaves the incoming handles owned by the JNI caller.
            var __this = GetObject<Galvorio.Torrelio.Mlsdk.Common.Lens.MLLensSelector>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = GetObject<Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = GetObject<Galvorio.Torrelio.Mlsdk.Common.Lens.LensRequest>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a local handle that Java receives as the return value.
            return JNIEnv.ToLocalJniHandle(__this.SelectLens(p0, p1));
        }

        [Register("selectLens", "(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/common/lens/LensRequest;)Lcom/galvorio/torrelio/mlsdk/common/lens/LensResponse;", "GetSelectLens_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_common_lens_LensRequest_Handler")]
        public virtual unsafe LensResponse SelectLens(Android.Content.Context p0, LensRequest p1)
        {
            try
            {
                JniArgumentValue* val = stackalloc JniArgumentValue[2];
                // A null argument is passed as IntPtr.Zero, which Java sees as null.
                val[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object)(object)p0).Handle);
                val[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // Invoked virtually, so a Java-side override of selectLens runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("selectLens.(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/common/lens/LensRequest;)Lcom/galvorio/torrelio/mlsdk/common/lens/LensResponse;", (IJavaPeerable)(object)this, val);
                // The returned local reference is owned by the new wrapper.
                return GetObject<Galvorio.Torrelio.Mlsdk.Common.Lens.LensResponse>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps both arguments reachable until the call that uses their raw handles has
                // finished.
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
            }
        }

        /// <summary>
        /// Keyed by the Java class name and this managed type; every field, method and class lookup
        /// above goes through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/common/lens/MLLensSelector", typeof(global::Galvorio.Torrelio.Mlsdk.Common.Lens.MLLensSelector));
    }
}
