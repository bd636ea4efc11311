/*
 * Wraps the Java builder class MLFaceAnalyzer$Factory so managed code can configure and build face
 * analyzers through JNI. A Factory is created around an Android Context. Each setter passes one
 * value to the matching Java method and wraps the Java Factory it returns, so calls can be chained
 * before Create asks Java for the analyzer. All calls go through one static JniPeerMembers table
 * for the Java class. For each virtual method, a lazily built static delegate lets Java reach a
 * managed override, and that callback reenters the same public method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Galvorio.Torrelio.Mlsdk.Face;

namespace Galvorio.Torrelio.Mlsdk.Face
{
    public partial class MLFaceAnalyzer
    {
        /// <summary>
        /// Register ties this type to the Java nested class by its JNI name, and DoNotGenerateAcw
        /// means no Java wrapper class is produced for it, so the Java class must already exist at
        /// run time.
        /// </summary>
        [Register("com/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory", DoNotGenerateAcw = true)]
        public class Factory : Java.Lang.Object
        {
            /// <summary>
            /// Shared member table for the Java class. Every method call below is looked up in it
            /// by a "name.signature" string, so a string that does not match the Java method
            /// exactly fails only at run time.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory", typeof(Factory));

            /// <summary>
            /// Each cb_ field caches the delegate returned by the Get...Handler method named in a
            /// Register attribute. It stays null until the runtime first needs to route that Java
            /// method to a managed override, and is then reused.
            /// </summary>
            static Delegate cb_create;
            static Delegate cb_setFeatureType_I;
            static Delegate cb_setKeyPointType_I;
            static Delegate cb_setMaxSizeFaceOnly_Z;
            static Delegate cb_setMinFaceProportion_F;
            static Delegate cb_setPerformanceType_I;
            static Delegate cb_setTracingAllowed_Z;

            /// <summary>
            /// Raw JNI class reference for the Java class, read from the shared member table.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// JniPeerMembers, ThresholdClass and ThresholdType all report the same shared table,
            /// so instance calls and the runtime's type checks use one description of the Java
            /// class.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap a Java Factory that already exists; transfer says
            /// whether this wrapper takes over the passed reference or leaves it with the caller.
            /// </summary>
            protected Factory(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java Factory bound to context. The base call starts the wrapper with
            /// no handle, and the Java object is attached below.
            /// </summary>
            [Register(".ctor", "(Landroid/content/Context;)V", "")]
            public unsafe Factory(Context context)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Landroid/content/Context;)V";
                // A non-zero handle means a Java object is already attached to this wrapper, so
                // creating another here would leave a second, orphaned Java object.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // A null context is sent to Java as a null reference, and no managed check
                    // rejects it.
                    args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                    // StartCreateInstance picks the Java class from GetType(), so a managed
                    // subclass gets its own peer. The returned local reference must be attached
                    // with SetHandle before FinishCreateInstance, which completes construction
                    // against this wrapper.
                    var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Only context's raw handle went to Java, so the managed object is kept
                    // reachable until the call has returned.
                    GC.KeepAlive(context);
                }
            }

            /// <summary>
            /// Builds the callback once and then reuses it. JNINativeWrapper wraps n_Create so that
            /// a managed exception is raised in Java instead of crossing the native boundary.
            /// </summary>
            static Delegate GetCreateHandler()
            {
                if (cb_create == null)
                    cb_create = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Create);
                return cb_create;
            }

            /// <summary>
            /// Called from Java. It finds the managed wrapper for nativeThis without taking over
            /// Java's reference, calls the possibly overridden Create, and returns the result as a
            /// new local reference for Java to own.
            /// </summary>
            static IntPtr n_Create(IntPtr jnienv, IntPtr nativeThis)
            {
                var self = Java.Lang.Object.GetObject<Factory>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.Create());
            }

            [Register("create", "()Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer;", "GetCreateHandler")]
            public virtual unsafe MLFaceAnalyzer Create()
            {
                // Takes no arguments, so null is passed instead of an argument array.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("create.()Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer;", this, null);
                // TransferLocalRef lets the wrapper take over, and later release, the local
                // reference Java returned.
                return Java.Lang.Object.GetObject<MLFaceAnalyzer>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Same lazy caching as GetCreateHandler, for the int-taking setFeatureType.
            /// </summary>
            static Delegate GetSetFeatureType_IHandler()
            {
                if (cb_setFeatureType_I == null)
                    cb_setFeatureType_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetFeatureType_I);
                return cb_setFeatureType_I;
            }

            /// <summary>
            /// Java to managed path for setFeatureType: looks up the wrapper for nativeThis, calls
            /// the virtual SetFeatureType and hands the resulting Factory back as a local
            /// reference.
            /// </summary>
            static IntPtr n_SetFeatureType_I(IntPtr jnienv, IntPtr nativeThis, int featureType)
            {
                var self = Java.Lang.Object.GetObject<Factory>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.SetFeatureType(featureType));
            }

            /// <summary>
            /// Builds a one-slot argument array on the stack and calls Java's setFeatureType
            /// through a virtual call. The Java Factory it returns is wrapped so calls can be
            /// chained. The managed code does no range check on featureType.
            /// </summary>
            [Register("setFeatureType", "(I)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", "GetSetFeatureType_IHandler")]
            public virtual unsafe Factory SetFeatureType(int featureType)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(featureType);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setFeatureType.(I)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", this, args);
                return Java.Lang.Object.GetObject<Factory>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetKeyPointType_IHandler()
            {
                if (cb_setKeyPointType_I == null)
                    cb_setKeyPointType_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetKeyPointType_I);
                return cb_setKeyPointType_I;
            }

            static IntPtr n_SetKeyPointType_I(IntPtr jnienv, IntPtr nativeThis, int keyPointType)
            {
                var self = Java.Lang.Object.GetObject<Factory>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.SetKeyPointType(keyPointType));
            }

            /// <summary>
            /// Follows the same pattern as SetFeatureType, with keyPointType as the single int
            /// argument. Any checking of the value is left to Java.
            /// </summary>
            [Register("setKeyPointType", "(I)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", "GetSetKeyPointType_IHandler")]
            public virtual unsafe Factory SetKeyPointType(int keyPointType)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(keyPointType);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setKeyPointType.(I)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", this, args);
                return Java.Lang.Object.GetObject<Factory>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetMaxSizeFaceOnly_ZHandler()
            {
                if (cb_setMaxSizeFaceOnly_Z == null)
                    cb_setMaxSizeFaceOnly_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetMaxSizeFaceOnly_Z);
                return cb_setMaxSizeFaceOnly_Z;
            }

            /// <summary>
            /// Java hands over the flag as a JNI boolean, already converted to bool before it
            /// reaches the managed override.
            /// </summary>
            static IntPtr n_SetMaxSizeFaceOnly_Z(IntPtr jnienv, IntPtr nativeThis, bool maxSizeFaceOnly)
            {
                var self = Java.Lang.Object.GetObject<Factory>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.SetMaxSizeFaceOnly(maxSizeFaceOnly));
            }

            /// <summary>
            /// Z in the signature marks a Java boolean, so maxSizeFaceOnly is sent as a JNI
            /// boolean.
            /// </summary>
            [Register("setMaxSizeFaceOnly", "(Z)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", "GetSetMaxSizeFaceOnly_ZHandler")]
            public virtual unsafe Factory SetMaxSizeFaceOnly(bool maxSizeFaceOnly)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(maxSizeFaceOnly);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setMaxSizeFaceOnly.(Z)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", this, args);
                return Java.Lang.Object.GetObject<Factory>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetMinFaceProportion_FHandler()
            {
                if (cb_setMinFaceProportion_F == null)
                    cb_setMinFaceProportion_F = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, IntPtr>)n_SetMinFaceProportion_F);
                return cb_setMinFaceProportion_F;
            }

            /// <summary>
            /// Callback path for setMinFaceProportion, receiving the Java float as a managed float.
            /// </summary>
            static IntPtr n_SetMinFaceProportion_F(IntPtr jnienv, IntPtr nativeThis, float proportion)
            {
                var self = Java.Lang.Object.GetObject<Factory>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.SetMinFaceProportion(proportion));
            }

            /// <summary>
            /// F marks a Java float. The proportion is passed unchanged, so 0.2f arrives in Java as
            /// 0.2, and no range is enforced on this side.
            /// </summary>
            [Register("setMinFaceProportion", "(F)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", "GetSetMinFaceProportion_FHandler")]
            public virtual unsafe Factory SetMinFaceProportion(float proportion)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(proportion);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setMinFaceProportion.(F)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", this, args);
                return Java.Lang.Object.GetObject<Factory>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetPerformanceType_IHandler()
            {
                if (cb_setPerformanceType_I == null)
                    cb_setPerformanceType_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_SetPerformanceType_I);
                return cb_setPerformanceType_I;
            }

            static IntPtr n_SetPerformanceType_I(IntPtr jnienv, IntPtr nativeThis, int performanceType)
            {
                var self = Java.Lang.Object.GetObject<Factory>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.SetPerformanceType(performanceType));
            }

            /// <summary>
            /// The int performanceType is sent as is to Java's setPerformanceType, and the Java
            /// Factory it returns is wrapped for chaining.
            /// </summary>
            [Register("setPerformanceType", "(I)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", "GetSetPerformanceType_IHandler")]
            public virtual unsafe Factory SetPerformanceType(int performanceType)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(performanceType);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setPerformanceType.(I)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", this, args);
                return Java.Lang.Object.GetObject<Factory>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            static Delegate GetSetTracingAllowed_ZHandler()
            {
                if (cb_setTracingAllowed_Z == null)
                    cb_setTracingAllowed_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetTracingAllowed_Z);
                return cb_setTracingAllowed_Z;
            }

            static IntPtr n_SetTracingAllowed_Z(IntPtr jnienv, IntPtr nativeThis, bool tracingAllowed)
            {
                var self = Java.Lang.Object.GetObject<Factory>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(self.SetTracingAllowed(tracingAllowed));
            }

            /// <summary>
            /// Sends tracingAllowed as a Java boolean. This is the last setter, and it follows the
            /// same chaining pattern as the others.
            /// </summary>
            [Register("setTracingAllowed", "(Z)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", "GetSetTracingAllowed_ZHandler")]
            public virtual unsafe Factory SetTracingAllowed(bool tracingAllowed)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(tracingAllowed);
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("setTracingAllowed.(Z)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer$Factory;", this, args);
                return Java.Lang.Object.GetObject<Factory>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
