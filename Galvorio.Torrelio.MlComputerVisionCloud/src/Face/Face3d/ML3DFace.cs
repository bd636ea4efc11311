/*
 * Wraps a Java 3D-face result so managed code can build one over JNI and read its vertex list,
 * three Euler angles, key points, and view and projection matrices. Each Java method gets a
 * managed virtual method that calls it through the shared static _members table. Each also gets a
 * static n_ callback and a lazily cached delegate, so Java can reach a managed override. Float
 * arrays are copied into new Java arrays before a call and copied back afterwards, so values Java
 * writes into them reach the caller's arrays. Returned Java lists are wrapped as JavaList
 * instances that take over the local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Galvorio.Torrelio.Mlsdk.Common;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Face.Face3d
{
    /// <summary>
    /// Binds this managed class to the named Java class; DoNotGenerateAcw means no Java callable
    /// wrapper is produced for it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/galvorio/torrelio/mlsdk/face/face3d/ML3DFace", DoNotGenerateAcw = true)]
    public class ML3DFace : global::Java.Lang.Object
    {
        [global::Android.Runtime.RegisterAttribute("LANDMARK_FIVE")]
        public const int LandmarkFive = (int)0;

        /// <summary>
        /// Returns the shared table, so the runtime resolves this object's Java members through the
        /// same lookup as the methods below.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports this class's own Java class and managed type, which lets the runtime tell a
        /// plain ML3DFace from a managed subclass when choosing how to dispatch a call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
        /// takes over the given reference.
        /// </summary>
        protected ML3DFace(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// One lookup table per class: every constructor and method call below finds its JNI method
        /// ID here by a name and signature string.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/face/face3d/ML3DFace", typeof(ML3DFace));

        internal static new IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::Android.Runtime.Register(".ctor", "(ILandroid/graphics/PointF;FFFFFLjava/util/List;Ljava/util/List;[FLjava/lang/String;)V", "")]
        public unsafe ML3DFace(int p0, global::Android.Graphics.PointF p1, float p2, float p3, float p4, float p5, float p6, global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition> p7, global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition> p8, float[] p9, string p10) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // The two lists, the float array and the string become JNI local references here; the
            // finally block deletes them after the Java constructor has used them.
            IntPtr native_p7 = Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition>.ToLocalJniHandle(p7);
            IntPtr native_p8 = Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition>.ToLocalJniHandle(p8);
            IntPtr native_p9 = JNIEnv.NewArray(p9);
            IntPtr native_p10 = JNIEnv.NewString(p10);
            try
            {
                // Eleven slots, filled in the same order as the parameters in the JNI signature;
                // the stack buffer lives only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[11];
                __args[0] = new JniArgumentValue(p0);
                // A null point is passed to Java as a zero handle.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(p3);
                __args[4] = new JniArgumentValue(p4);
                __args[5] = new JniArgumentValue(p5);
                __args[6] = new JniArgumentValue(p6);
                __args[7] = new JniArgumentValue(native_p7);
                __args[8] = new JniArgumentValue(native_p8);
                __args[9] = new JniArgumentValue(native_p9);
                __args[10] = new JniArgumentValue(native_p10);
                // StartCreateInstance uses the runtime type of this. For a managed subclass, the
                // Java constructor runs in FinishCreateInstance, after SetHandle has bound the new
                // Java object to this wrapper, so the handle must be set between the two calls.
                var __r = _members.InstanceMethods.StartCreateInstance("(ILandroid/graphics/PointF;FFFFFLjava/util/List;Ljava/util/List;[FLjava/lang/String;)V", ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(ILandroid/graphics/PointF;FFFFFLjava/util/List;Ljava/util/List;[FLjava/lang/String;)V", this, __args);
            }
            finally
            {
                // Cleanup sits in finally so the local references are released even if the Java
                // constructor throws.
                JNIEnv.DeleteLocalRef(native_p7);
                JNIEnv.DeleteLocalRef(native_p8);
                // CopyArray brings back any values the Java constructor wrote into its array copy
                // before that copy is deleted; a null p9 skips both steps.
                if (p9 != null)
                {
                    JNIEnv.CopyArray(native_p9, p9);
                    JNIEnv.DeleteLocalRef(native_p9);
                }
                JNIEnv.DeleteLocalRef(native_p10);
                // Keeps the managed wrappers reachable until the Java call has finished with their
                // handles.
                GC.KeepAlive(p1);
                GC.KeepAlive(p7);
                GC.KeepAlive(p8);
                GC.KeepAlive(p9);
            }
        }

        /// <summary>
        /// Holds the Java-to-managed delegate once built, so later requests reuse it.
        /// </summary>
        static Delegate cb_get3DAllVertexs;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of Get3DAllVertexs; Java uses the delegate it returns to
        /// call a managed override of that method.
        /// </summary>
        static Delegate GetGet3DAllVertexsHandler()
        {
            if (cb_get3DAllVertexs == null)
                cb_get3DAllVertexs = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Get3DAllVertexs);

            return cb_get3DAllVertexs;
        }

        /// <summary>
        /// Looks up the managed wrapper for the Java object without taking ownership of its
        /// reference, calls the possibly overridden method, and turns the list into a new local
        /// reference for Java.
        /// </summary>
        static IntPtr n_Get3DAllVertexs(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<MLPosition>.ToLocalJniHandle(Java.Lang.Object.GetObject<ML3DFace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Get3DAllVertexs());
        }
#pragma warning restore 0169

        [Register("get3DAllVertexs", "()Ljava/util/List;", "GetGet3DAllVertexsHandler")]
        public virtual unsafe IList<MLPosition> Get3DAllVertexs()
        {
            // The list wrapper takes over the local reference the Java call returned.
            return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("get3DAllVertexs.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_get3DFaceEulerX;
#pragma warning disable 0169
        static Delegate GetGet3DFaceEulerXHandler()
        {
            if (cb_get3DFaceEulerX == null)
                cb_get3DFaceEulerX = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_Get3DFaceEulerX);

            return cb_get3DFaceEulerX;
        }

        /// <summary>
        /// Same callback pattern as n_Get3DAllVertexs; the float result needs no conversion.
        /// </summary>
        static float n_Get3DFaceEulerX(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ML3DFace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Get3DFaceEulerX();
        }
#pragma warning restore 0169

        [Register("get3DFaceEulerX", "()F", "GetGet3DFaceEulerXHandler")]
        public virtual unsafe float Get3DFaceEulerX()
        {
            // InvokeVirtualSingleMethod returns the Java float directly, with no reference to
            // release.
            return _members.InstanceMethods.InvokeVirtualSingleMethod("get3DFaceEulerX.()F", this, null);
        }

        static Delegate cb_get3DFaceEulerY;
#pragma warning disable 0169
        static Delegate GetGet3DFaceEulerYHandler()
        {
            if (cb_get3DFaceEulerY == null)
                cb_get3DFaceEulerY = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_Get3DFaceEulerY);

            return cb_get3DFaceEulerY;
        }

        /// <summary>
        /// Same callback as for the X angle, routed to Get3DFaceEulerY.
        /// </summary>
        static float n_Get3DFaceEulerY(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ML3DFace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Get3DFaceEulerY();
        }
#pragma warning restore 0169

        [Register("get3DFaceEulerY", "()F", "GetGet3DFaceEulerYHandler")]
        public virtual unsafe float Get3DFaceEulerY()
        {
            return _members.InstanceMethods.InvokeVirtualSingleMethod("get3DFaceEulerY.()F", this, null);
        }

        static Delegate cb_get3DFaceEulerZ;
#pragma warning disable 0169
        static Delegate GetGet3DFaceEulerZHandler()
        {
            if (cb_get3DFaceEulerZ == null)
                cb_get3DFaceEulerZ = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_Get3DFaceEulerZ);

            return cb_get3DFaceEulerZ;
        }

        /// <summary>
        /// Same callback as for the X angle, routed to Get3DFaceEulerZ.
        /// </summary>
        static float n_Get3DFaceEulerZ(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<ML3DFace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Get3DFaceEulerZ();
        }
#pragma warning restore 0169

        [Register("get3DFaceEulerZ", "()F", "GetGet3DFaceEulerZHandler")]
        public virtual unsafe float Get3DFaceEulerZ()
        {
            return _members.InstanceMethods.InvokeVirtualSingleMethod("get3DFaceEulerZ.()F", this, null);
        }

        static Delegate cb_get3DKeyPoints_I;
#pragma warning disable 0169
        static Delegate GetGet3DKeyPoints_IHandler()
        {
            if (cb_get3DKeyPoints_I == null)
                cb_get3DKeyPoints_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_Get3DKeyPoints_I);

            return cb_get3DKeyPoints_I;
        }

        /// <summary>
        /// Passes the int straight through and returns the resulting list as a new local reference.
        /// </summary>
        static IntPtr n_Get3DKeyPoints_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            return JavaList<MLPosition>.ToLocalJniHandle(Java.Lang.Object.GetObject<ML3DFace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Get3DKeyPoints(p0));
        }
#pragma warning restore 0169

        [Register("get3DKeyPoints", "(I)Ljava/util/List;", "GetGet3DKeyPoints_IHandler")]
        public virtual unsafe IList<MLPosition> Get3DKeyPoints(int p0)
        {
            // One slot holds the int argument that selects which key points Java returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("get3DKeyPoints.(I)Ljava/util/List;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_get3DProjectionMatrix_arrayFFF;
#pragma warning disable 0169
        static Delegate GetGet3DProjectionMatrix_arrayFFFHandler()
        {
            if (cb_get3DProjectionMatrix_arrayFFF == null)
                cb_get3DProjectionMatrix_arrayFFF = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLFF_V)n_Get3DProjectionMatrix_arrayFFF);

            return cb_get3DProjectionMatrix_arrayFFF;
        }

        /// <summary>
        /// Java passes its own array, so the override fills a managed copy.
        /// </summary>
        static void n_Get3DProjectionMatrix_arrayFFF(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1, float p2)
        {
            ML3DFace __this = global::Java.Lang.Object.GetObject<ML3DFace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            float[] p0 = (float[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(float));
            __this.Get3DProjectionMatrix(p0, p1, p2);
            // This copy-back is what makes the filled values visible to the Java caller.
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
        }
#pragma warning restore 0169

        [Register("get3DProjectionMatrix", "([FFF)V", "GetGet3DProjectionMatrix_arrayFFFHandler")]
        public virtual unsafe void Get3DProjectionMatrix(float[] p0, float p1, float p2)
        {
            // Java writes into a new Java copy of p0, not into p0 itself. The finally block copies
            // that copy back, so with a 4-element p0, 4 floats go to Java and the same 4 slots
            // return with whatever Java stored.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                _members.InstanceMethods.InvokeVirtualVoidMethod("get3DProjectionMatrix.([FFF)V", this, __args);
            }
            finally
            {
                // With a null p0 no Java array was made, so there is nothing to copy back or
                // delete.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
            }
        }

        static Delegate cb_get3DViewMatrix_arrayF;
#pragma warning disable 0169
        static Delegate GetGet3DViewMatrix_arrayFHandler()
        {
            if (cb_get3DViewMatrix_arrayF == null)
                cb_get3DViewMatrix_arrayF = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Get3DViewMatrix_arrayF);

            return cb_get3DViewMatrix_arrayF;
        }

        /// <summary>
        /// Same copy-in, call, copy-back pattern as n_Get3DProjectionMatrix_arrayFFF, without the
        /// two float arguments.
        /// </summary>
        static void n_Get3DViewMatrix_arrayF(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ML3DFace __this = global::Java.Lang.Object.GetObject<ML3DFace>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            float[] p0 = (float[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(float));
            __this.Get3DViewMatrix(p0);
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
        }
#pragma warning restore 0169

        [Register("get3DViewMatrix", "([F)V", "GetGet3DViewMatrix_arrayFHandler")]
        public virtual unsafe void Get3DViewMatrix(float[] p0)
        {
            // As in Get3DProjectionMatrix, results reach p0 only through the CopyArray in the
            // finally block.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("get3DViewMatrix.([F)V", this, __args);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                }

                GC.KeepAlive(p0);
            }
        }
    }
}
