/*
 * Wraps the Java analyzer that turns an MLFrame into 3D face results, together with its nested
 * Factory. An analyzer comes either from a Factory, built with an Android Context and set up
 * through SetPerformanceType and SetTracingAllowed before Create, or from the static Create with
 * an application and a setting object. A frame is analysed synchronously into a SparseArray, or
 * asynchronously through a task that AnalyseFrameAsync awaits as a list of ML3DFace. Each call
 * reaches Java through signature strings resolved in the per-class static _members tables.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Galvorio.Hmf.Tasks;
using Galvorio.Torrelio.Mlsdk.Common;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Face.Face3d
{
    [global::Android.Runtime.RegisterAttribute("com/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer", DoNotGenerateAcw = true)]
    public sealed class ML3DFaceAnalyzer : MLAnalyzer
    {
        /// <summary>
        /// Factory setters return the Factory wrapper for whatever Java returns, which lets calls
        /// be chained before Create.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("com/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer$Factory", DoNotGenerateAcw = true)]
        public class Factory : Java.Lang.Object
        {
            /// <summary>
            /// A separate lookup table for the nested Java class; its method IDs are not shared
            /// with the outer analyzer.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer$Factory", typeof(ML3DFaceAnalyzer.Factory));

            internal static new IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            protected Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            [Register(".ctor", "(Landroid/content/Context;)V", "")]
            public unsafe Factory(global::Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object is already attached to this wrapper.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null Context is passed to Java as a zero handle.
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", ((object)this).GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(p0);
                }
            }

            static Delegate cb_create;
#pragma warning disable 0169
            /// <summary>
            /// Java calls Create through this delegate when a managed subclass overrides it.
            /// </summary>
            static Delegate GetCreateHandler()
            {
                if (cb_create == null)
                    cb_create = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Create);

                return cb_create;
            }

            /// <summary>
            /// Gives Java a new local reference to the analyzer the managed override returned.
            /// </summary>
            static IntPtr n_Create(IntPtr jnienv, IntPtr native__this)
            {
                return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<ML3DFaceAnalyzer.Factory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Create());
            }
#pragma warning restore 0169

            [Register("create", "()Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer;", "GetCreateHandler")]
            public virtual unsafe ML3DFaceAnalyzer Create()
            {
                // GetObject wraps the returned Java analyzer and takes over its local reference.
                return Java.Lang.Object.GetObject<ML3DFaceAnalyzer>(_members.InstanceMethods.InvokeVirtualObjectMethod("create.()Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_setPerformanceType_I;
#pragma warning disable 0169
            static Delegate GetSetPerformanceType_IHandler()
            {
                if (cb_setPerformanceType_I == null)
                    cb_setPerformanceType_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_SetPerformanceType_I);

                return cb_setPerformanceType_I;
            }

            /// <summary>
            /// Calls the managed setter and hands the returned Factory back to Java as a new local
            /// reference.
            /// </summary>
            static IntPtr n_SetPerformanceType_I(IntPtr jnienv, IntPtr native__this, int p0)
            {
                return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<ML3DFaceAnalyzer.Factory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetPerformanceType(p0));
            }
#pragma warning restore 0169

            [Register("setPerformanceType", "(I)Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer$Factory;", "GetSetPerformanceType_IHandler")]
            public virtual unsafe ML3DFaceAnalyzer.Factory SetPerformanceType(int p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                // The returned Factory wrapper is built from Java's return value and takes over
                // its local reference.
                return Java.Lang.Object.GetObject<ML3DFaceAnalyzer.Factory>(_members.InstanceMethods.InvokeVirtualObjectMethod("setPerformanceType.(I)Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer$Factory;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate cb_setTracingAllowed_Z;
#pragma warning disable 0169
            static Delegate GetSetTracingAllowed_ZHandler()
            {
                if (cb_setTracingAllowed_Z == null)
                    cb_setTracingAllowed_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L)n_SetTracingAllowed_Z);

                return cb_setTracingAllowed_Z;
            }

            /// <summary>
            /// The bool arrives already marshalled and is passed straight to the managed setter.
            /// </summary>
            static IntPtr n_SetTracingAllowed_Z(IntPtr jnienv, IntPtr native__this, bool p0)
            {
                return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<ML3DFaceAnalyzer.Factory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetTracingAllowed(p0));
            }
#pragma warning restore 0169

            [Register("setTracingAllowed", "(Z)Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer$Factory;", "GetSetTracingAllowed_ZHandler")]
            public virtual unsafe ML3DFaceAnalyzer.Factory SetTracingAllowed(bool p0)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                // Same wrapping of Java's return value as in SetPerformanceType.
                return Java.Lang.Object.GetObject<ML3DFaceAnalyzer.Factory>(_members.InstanceMethods.InvokeVirtualObjectMethod("setTracingAllowed.(Z)Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer$Factory;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so code outside this assembly gets analyzers only from the Create methods,
        /// which wrap an existing Java object.
        /// </summary>
        internal ML3DFaceAnalyzer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Per-class table through which every analyzer call below resolves its Java method.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer", typeof(ML3DFaceAnalyzer));

        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [Register("analyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "")]
        public override unsafe global::Android.Util.SparseArray AnalyseFrame(MLFrame p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // InvokeAbstractObjectMethod dispatches on the Java object, so the Java
                // implementation of analyseFrame is the one that runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("analyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", this, __args);
                // The SparseArray wrapper takes over the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the frame wrapper alive until Java has finished with its handle.
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Awaits the Java task through CastTask with JavaList&lt;ML3DFace&gt; as the target type,
        /// and returns the awaited value as IList&lt;ML3DFace&gt;.
        /// </summary>
        public async global::System.Threading.Tasks.Task<IList<ML3DFace>> AnalyseFrameAsync(MLFrame frame)
        {
            return await AsyncAnalyseFrame(frame).CastTask<Android.Runtime.JavaList<ML3DFace>>();
        }

        [Register("asyncAnalyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;", "")]
        public unsafe global::Galvorio.Hmf.Tasks.Task AsyncAnalyseFrame(MLFrame p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Returns at once with the Java task object; the analysis result arrives through
                // that task, not through this call.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("asyncAnalyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Hmf.Tasks.Task>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        [Register("create", "(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer;", "")]
        public static unsafe ML3DFaceAnalyzer Create(MLApplication p0, ML3DFaceAnalyzerSetting p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Both arguments become zero handles when null; p1 is read through its own Handle
                // property, while p0 is cast to Java.Lang.Object first.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                // A static Java method, so no instance is passed and StaticMethods resolves the
                // call.
                var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer;", __args);
                return global::Java.Lang.Object.GetObject<ML3DFaceAnalyzer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Private, so only code inside this class can trigger the Java release call.
        /// </summary>
        [Register("release", "()V", "")]
        private unsafe void Release()
        {
            const string __id = "release.()V";

            try
            {
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Calls the Java stop method on this analyzer; the finally block is empty because there
        /// are no arguments to keep alive.
        /// </summary>
        [Register("stop", "()V", "")]
        public unsafe void Stop()
        {
            const string __id = "stop.()V";

            try
            {
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }
    }
}
