/*
 * Exposes a Java composite transactor, its nested Creator builder and its TrailerFactory interface
 * to managed code through JNI. Each member either reads or writes a Java field or forwards to the
 * Java method named in its Register attribute. A Creator is constructed from an ITrailerFactory
 * and can be configured with SetMaxFrameLostCount, which returns a Creator; its Create then
 * returns an MLCompositeTransactor. The transactor takes analyzer results through TransactResult
 * and has a Destroy call. The static n_ callbacks let Java reach overrides in managed subclasses,
 * while ITrailerFactoryInvoker lets managed code call Java objects that implement the factory
 * interface.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Galvorio.Torrelio.Mlsdk.Common
{
    [Register("com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "T" })]
    public class MLCompositeTransactor : global::Java.Lang.Object, MLAnalyzer.IMLTransactor
    {
        // Caches the Java class lookup and the field and method IDs for the outer class, keyed by
        // strings of the form name, a dot, then the JNI signature (for example "c.I" is field c of
        // type int).
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor", typeof(MLCompositeTransactor));

        // The third Register argument names ITrailerFactoryInvoker as the wrapper used when a Java
        // object implementing this interface has no managed peer.
        [Register("com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$TrailerFactory", "", "Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor/ITrailerFactoryInvoker")]
        [JavaTypeParameters(new string[] { "T" })]
        public interface ITrailerFactory : IJavaObject, IDisposable, IJavaPeerable
        {
            // The parameter is plain Object on the Java side because the interface is generic in
            // T, and T erases to Object.
            [Register("create", "(Ljava/lang/Object;)Lcom/galvorio/torrelio/mlsdk/common/MLResultTrailer;", "GetCreate_Ljava_lang_Object_Handler:Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor/ITrailerFactoryInvoker, Galvorio.Torrelio.MlComputerVisionBase")]
            global::Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer Create(global::Java.Lang.Object p0);
        }

        // Builder for the transactor: constructed with a factory, optionally given a frame-lost
        // count, then Create returns the MLCompositeTransactor.
        [Register("com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$Creator", DoNotGenerateAcw = true)]
        [JavaTypeParameters(new string[] { "T" })]
        public class Creator : global::Java.Lang.Object
        {
            // Needs its own peer-member cache, separate from the outer one, because field and
            // method IDs belong to one specific Java class.
            static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$Creator", typeof(Creator));

            [Register("a")]
            public global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor A
            {
                // Wraps the local reference returned for field a, with TransferLocalRef so the
                // wrapper takes over that reference.
                get { return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor>(_members.InstanceFields.GetObjectValue("a.Lcom/galvorio/torrelio/mlsdk/common/MLCompositeTransactor;", this).Handle, JniHandleOwnership.TransferLocalRef); }
                set
                {
                    // The local reference is deleted in finally because the Java field holds its
                    // own reference after SetValue; leaking locals in a long loop would fill the
                    // JNI local-reference table.
                    IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                    try { _members.InstanceFields.SetValue("a.Lcom/galvorio/torrelio/mlsdk/common/MLCompositeTransactor;", this, new JniObjectReference(local_value)); } finally { JNIEnv.DeleteLocalRef(local_value); }
                }
            }

            // JNI class handle of the nested Java class, resolved once through _members.
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            // ThresholdClass and ThresholdType identify the Java class and managed type this
            // wrapper binds, which the runtime uses to decide whether a call should reach an
            // override in a managed subclass.
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            // Wraps an existing Java object handle, for example when GetObject wraps a Creator
            // returned from Java; transfer says whether this wrapper takes ownership of the
            // reference.
            protected Creator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lcom/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$TrailerFactory;)V", "")]
            public unsafe Creator(ITrailerFactory p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "(Lcom/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$TrailerFactory;)V";

                // A non-zero handle means the Java object was already created and attached, so
                // creating another would leave a second Java instance with no managed wrapper.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null factory is passed to Java as a null reference; otherwise the
                    // wrapper's JNI handle is used.
                    __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    // The new object's local reference is attached between StartCreateInstance and
                    // FinishCreateInstance, and TransferLocalRef hands that reference to this
                    // wrapper.
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // Keeps the factory wrapper reachable until the Java constructor returns,
                    // since only its raw handle sits in __args during the call.
                    GC.KeepAlive(p0);
                }
            }

            static Delegate cb_create;
            // Builds the Java-to-managed delegate for create on first request and reuses it
            // afterwards.
            static Delegate GetCreateHandler()
            {
                if (cb_create == null)
                    cb_create = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Create);
                return cb_create;
            }

            // Called from Java when a managed subclass overrides Create: it finds the managed peer
            // without taking ownership of the incoming reference, calls the override, and returns
            // a new local reference to the result for Java.
            static IntPtr n_Create(IntPtr jnienv, IntPtr native__this)
            {
                return JNIEnv.ToLocalJniHandle(GetObject<Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor.Creator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Create());
            }
            [Register("create", "()Lcom/galvorio/torrelio/mlsdk/common/MLCompositeTransactor;", "GetCreateHandler")]
            public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor Create()
            {
                // Calls Java create() with no arguments and wraps the returned local reference,
                // taking ownership of it.
                return GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor>(_members.InstanceMethods.InvokeVirtualObjectMethod("create.()Lcom/galvorio/torrelio/mlsdk/common/MLCompositeTransactor;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_setMaxFrameLostCount_I;
            static Delegate GetSetMaxFrameLostCount_IHandler()
            {
                if (cb_setMaxFrameLostCount_I == null)
                    cb_setMaxFrameLostCount_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_SetMaxFrameLostCount_I);
                return cb_setMaxFrameLostCount_I;
            }

            // Same dispatch path as n_Create, with the int argument passed straight through to the
            // managed override.
            static IntPtr n_SetMaxFrameLostCount_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                return JNIEnv.ToLocalJniHandle(GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor.Creator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetMaxFrameLostCount(p0));
            }
            [Register("setMaxFrameLostCount", "(I)Lcom/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$Creator;", "GetSetMaxFrameLostCount_IHandler")]
            public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor.Creator SetMaxFrameLostCount(int p0)
            {
                // The int is placed directly in a JNI argument slot; zero, negative or large
                // counts are not checked here and are left to the Java method.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                return GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor.Creator>(_members.InstanceMethods.InvokeVirtualObjectMethod("setMaxFrameLostCount.(I)Lcom/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$Creator;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        // Field a of the transactor, typed as the trailer factory interface and read and written
        // with the same local-reference handling as Creator.A.
        [Register("a")]
        public ITrailerFactory A
        {
            get { return global::Java.Lang.Object.GetObject<ITrailerFactory>(_members.InstanceFields.GetObjectValue("a.Lcom/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$TrailerFactory;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try { _members.InstanceFields.SetValue("a.Lcom/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$TrailerFactory;", this, new JniObjectReference(local_value)); } finally { JNIEnv.DeleteLocalRef(local_value); }
            }
        }


        
        // Field b holds an android.util.SparseArray; only the reference is read or replaced, and
        // its contents are not touched here.
        [Register("b")]
        public global::Android.Util.SparseArray B
        {
            get { return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray>(_members.InstanceFields.GetObjectValue("b.Landroid/util/SparseArray;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                IntPtr local_value = JNIEnv.ToLocalJniHandle(value);
                try { _members.InstanceFields.SetValue("b.Landroid/util/SparseArray;", this, new JniObjectReference(local_value)); } finally { JNIEnv.DeleteLocalRef(local_value); }
            }
        }

        // Field c is a primitive int, so both accessors pass the value directly with no references
        // to create or delete.
        [Register("c")]
        public int C
        {
            get { return _members.InstanceFields.GetInt32Value("c.I", this); }
            set { _members.InstanceFields.SetValue("c.I", this, value); }
        }

        // JNI class handle of the outer Java class, shared through _members.
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Wraps an existing Java transactor handle, used when Java returns one, including from
        // Creator.Create.
        protected MLCompositeTransactor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe MLCompositeTransactor() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Skips Java construction when a handle is already attached, as in the Creator
            // constructor.
            if (Handle != IntPtr.Zero)
                return;

            // The Java no-argument constructor is called with null arguments.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate cb_destroy;
        static Delegate GetDestroyHandler()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Destroy);
            return cb_destroy;
        }

        // Java-to-managed entry for destroy, dispatching to a managed override of Destroy.
        static void n_Destroy(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Destroy();
        }
        [Register("destroy", "()V", "GetDestroyHandler")]
        public virtual unsafe void Destroy()
        {
            // Forwards to Java destroy() with no arguments; what it releases is decided on the
            // Java side.
            _members.InstanceMethods.InvokeVirtualVoidMethod("destroy.()V", this, null);
        }

        static Delegate cb_transactResult_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_;
        static Delegate GetTransactResult_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Handler()
        {
            if (cb_transactResult_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_ == null)
                cb_transactResult_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_TransactResult_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_);
            return cb_transactResult_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_;
        }

        // Both handles are wrapped with DoNotTransfer because JNI owns the incoming local
        // references and frees them when this callback returns.
        static void n_TransactResult_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.Result p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.Result>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TransactResult(p0);
        }
        [Register("transactResult", "(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer$Result;)V", "GetTransactResult_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Result_Handler")]
        public virtual unsafe void TransactResult(global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.Result p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null result is passed to Java as a null reference.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("transactResult.(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer$Result;)V", this, __args);
            }
            finally
            {
                // Keeps the result wrapper alive until the Java call has used its handle.
                GC.KeepAlive(p0);
            }
        }


        // Wraps a Java object that implements TrailerFactory so managed code can call it; unlike
        // the other wrappers, it calls Java through a method ID it caches itself.
        [Register("com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$TrailerFactory", DoNotGenerateAcw = true)]
        internal class ITrailerFactoryInvoker : global::Java.Lang.Object, MLCompositeTransactor.ITrailerFactory
        {
            static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$TrailerFactory", typeof(ITrailerFactoryInvoker));

            /// <summary>
            /// Global reference to the wrapped object's runtime class, not the interface, held
            /// until Dispose and used to look up the create method ID.
            /// </summary>
            IntPtr class_ref;
            /// <summary>
            /// Validate runs before the base constructor, so a handle that does not implement the
            /// interface throws before any wrapper is attached.
            /// </summary>
            public ITrailerFactoryInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer) {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                // The class reference is promoted to a global one, because the local reference
                // becomes invalid when the current JNI frame ends; the local one is then deleted.
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            private static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Hides the inherited GetObject so callers get the result typed as ITrailerFactory.
            /// </summary>
            public static new ITrailerFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<ITrailerFactory> (handle, transfer);
            }
	
            static IntPtr Validate (IntPtr handle)
            {
                // On a mismatch, the exception names both the object's actual class and the
                // expected interface.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.galvorio.torrelio.mlsdk.common.MLCompositeTransactor.TrailerFactory"));
                return handle;
            }
	
            protected override void Dispose (bool disposing)
            {
                // Deletes the global class reference once and clears it, so a second Dispose skips
                // the delete.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }
            static Delegate cb_create_Ljava_lang_Object_;
            static Delegate GetCreate_Ljava_lang_Object_Handler ()
            {
                if (cb_create_Ljava_lang_Object_ == null)
                    cb_create_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Ljava_lang_Object_);
                return cb_create_Ljava_lang_Object_;
            }

            /// <summary>
            /// Entry point for Java calls on a managed ITrailerFactory implementation: it wraps
            /// both incoming references without taking ownership and returns a new local reference
            /// to the trailer.
            /// </summary>
            static IntPtr n_Create_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                MLCompositeTransactor.ITrailerFactory __this = global::Java.Lang.Object.GetObject<MLCompositeTransactor.ITrailerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Create (p0));
            }
	
            /// <summary>
            /// Per-instance method ID cache, looked up from class_ref on the first Create call.
            /// </summary>
            IntPtr id_create_Ljava_lang_Object_;
            public unsafe global::Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer Create (global::Java.Lang.Object p0)
            {
                if (id_create_Ljava_lang_Object_ == IntPtr.Zero)
                    id_create_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/lang/Object;)Lcom/galvorio/torrelio/mlsdk/common/MLResultTrailer;");
                // The argument gets its own local reference for the call, and that reference is
                // deleted after the result is wrapped.
                IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // The returned trailer's local reference is transferred to its wrapper.
                global::Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer __ret = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer> (JNIEnv.CallObjectMethod  (Handle, id_create_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.DeleteLocalRef(native_p0);
                return __ret;
            }
        }
    }
}
