/*
 * Binds the Java IRemoteDscCreator interface and its Binder-based Stub class to managed code in
 * both directions. RemoteDscCreatorStub is the base for managed Binder objects. Its constructor
 * creates the matching Java peer. Java calls back into it through n_ callbacks that the runtime
 * gets from the Get...Handler methods named in each Register attribute.
 * RemoteDscCreatorStubInvoker wraps Stub instances that exist only in Java and forwards the
 * abstract factory call over JNI, while IRemoteDscCreatorInvoker wraps any Java object
 * implementing the interface, keeping a global reference to its class and caching method IDs per
 * instance.
 */
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Galvorio.Torrelio.Feature.Dynamic;

namespace Galvorio.Torrelio.Mlkit.Dsc.Common
{
    /// <summary>
    /// Managed subclasses override NewRemoteDocumentSkewCorrectionDelegate. DoNotGenerateAcw means
    /// no Java wrapper class is produced for this type, so it maps onto the existing Java Stub
    /// class.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscCreator$Stub", DoNotGenerateAcw = true)]
    public abstract class RemoteDscCreatorStub : global::Android.OS.Binder, global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreator
    {
        /// <summary>
        /// Static, so one lookup of the Java Stub class and its members, keyed to this managed
        /// type, is shared by every instance and every JNI call in the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscCreator$Stub", typeof(RemoteDscCreatorStub));

        /// <summary>
        /// Connector delegates stay null until their Get...Handler method first runs, then the same
        /// delegate is returned on every later request.
        /// </summary>
        static Delegate cb_asBinder;
        static Delegate cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        static Delegate cb_newRemoteDocumentSkewCorrectionDelegate;

        /// <summary>
        /// Java reaches an override of this through n_NewRemoteDocumentSkewCorrectionDelegate, and
        /// whatever it returns goes back to Java as a new local reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("newRemoteDocumentSkewCorrectionDelegate", "()Lcom/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate;", "GetNewRemoteDocumentSkewCorrectionDelegateHandler")]
        public abstract global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate NewRemoteDocumentSkewCorrectionDelegate();

        /// <summary>
        /// JNI handle of the Java Stub class, read from the shared peer members each time rather
        /// than stored per instance.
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
        /// Together with ThresholdType, names the Java class and managed type for this binding
        /// level, which the runtime compares with the actual instance when deciding how to dispatch
        /// calls.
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
        /// Used when a managed wrapper is made for a Java object that already exists; transfer says
        /// whether this wrapper takes over the given reference or only borrows it.
        /// </summary>
        protected RemoteDscCreatorStub(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java peer for a new managed instance. If Handle is already set, the Java
        /// side made this object first, and a second peer must not be created.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe RemoteDscCreatorStub() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // GetType() makes the Java instance for the actual managed subclass, not this abstract
            // base. The handle must be set before FinishCreateInstance runs the ()V constructor on
            // it, and TransferLocalRef lets this object take over the returned local reference.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Returns the delegate that the runtime registers as the native implementation of
        /// asBinder, creating it on the first call.
        /// </summary>
        private static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Java-to-managed path for asBinder: finds the managed peer without taking ownership of
        /// the JNI-owned reference, calls AsBinder, and hands the result back as a new local
        /// reference.
        /// </summary>
        private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscCreatorStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscCreatorStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.AsBinder());
        }

        [global::Android.Runtime.Register("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
        public virtual unsafe global::Android.OS.IBinder AsBinder()
        {
            // Calls asBinder with virtual dispatch on the Java object, and the wrapper takes
            // ownership of the returned local reference.
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(_members.InstanceMethods.InvokeVirtualObjectMethod("asBinder.()Landroid/os/IBinder;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Turns an IBinder into an IRemoteDscCreator by calling the Java static asInterface. A
        /// null obj crosses as a null handle, and an obj that is not a Java.Lang.Object fails the
        /// cast with InvalidCastException.
        /// </summary>
        [global::Android.Runtime.Register("asInterface", "(Landroid/os/IBinder;)Lcom/galvorio/torrelio/mlkit/dsc/common/IRemoteDscCreator;", "")]
        public static unsafe global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreator AsInterface(global::Android.OS.IBinder obj)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(object)obj).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("asInterface.(Landroid/os/IBinder;)Lcom/galvorio/torrelio/mlkit/dsc/common/IRemoteDscCreator;", __args);
                return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreator>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps obj reachable until the JNI call has finished with its handle, so it
                // cannot be collected and its reference released mid-call.
                global::System.GC.KeepAlive(obj);
            }
        }

        /// <summary>
        /// Connector for onTransact, built once and reused in the same way as the other handlers.
        /// </summary>
        private static Delegate GetOnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_IHandler()
        {
            if (cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I == null)
                cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, bool>)n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I);
            return cb_onTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Wraps both parcels without taking ownership, since the Java caller still owns them, then
        /// dispatches to OnTransact so a subclass override runs.
        /// </summary>
        private static bool n_OnTransact_ILandroid_os_Parcel_Landroid_os_Parcel_I(IntPtr jnienv, IntPtr native__this, int code, IntPtr native_data, IntPtr native_reply, int flags)
        {
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscCreatorStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscCreatorStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel data = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_data, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Parcel reply = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel>(native_reply, JniHandleOwnership.DoNotTransfer);
            return __this.OnTransact(code, data, reply, flags);
        }

        /// <summary>
        /// Forwards all four arguments unchanged to the Java onTransact and returns its boolean
        /// result; a null parcel crosses as a null handle.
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
                // Holds both parcels alive until the Java call returns, for the same reason as in
                // AsInterface.
                global::System.GC.KeepAlive(data);
                global::System.GC.KeepAlive(reply);
            }
        }

        /// <summary>
        /// Connector for the abstract factory, named by the Register attribute on
        /// NewRemoteDocumentSkewCorrectionDelegate.
        /// </summary>
        private static Delegate GetNewRemoteDocumentSkewCorrectionDelegateHandler()
        {
            if (cb_newRemoteDocumentSkewCorrectionDelegate == null)
                cb_newRemoteDocumentSkewCorrectionDelegate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_NewRemoteDocumentSkewCorrectionDelegate);
            return cb_newRemoteDocumentSkewCorrectionDelegate;
        }

        /// <summary>
        /// Java-to-managed path for the factory: the subclass override builds the delegate, and the
        /// result returns as a local reference.
        /// </summary>
        private static IntPtr n_NewRemoteDocumentSkewCorrectionDelegate(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscCreatorStub __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscCreatorStub>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.NewRemoteDocumentSkewCorrectionDelegate());
        }
    }


    /// <summary>
    /// Concrete subclass the runtime can instantiate when it must wrap a Java Stub object that has
    /// no managed subclass, because the base class is abstract.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscCreator$Stub", DoNotGenerateAcw = true)]
    class RemoteDscCreatorStubInvoker : global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscCreatorStub
    {
        /// <summary>
        /// Keyed to this type, so its member lookups are kept apart from those of the base class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscCreator$Stub", typeof(RemoteDscCreatorStubInvoker));

        /// <summary>
        /// Wraps an existing Java object, taking over or sharing its reference as transfer says; no
        /// new Java object is created.
        /// </summary>
        public RemoteDscCreatorStubInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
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
        /// Only ThresholdType is overridden here, so ThresholdClass still comes from the base
        /// class.
        /// </summary>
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
        /// Calls the Java implementation of the abstract method through JNI, and the wrapper takes
        /// ownership of the returned local reference.
        /// </summary>
        [global::Android.Runtime.Register("newRemoteDocumentSkewCorrectionDelegate", "()Lcom/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate;", "GetNewRemoteDocumentSkewCorrectionDelegateHandler")]
        public override unsafe global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate NewRemoteDocumentSkewCorrectionDelegate()
        {
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate>(_members.InstanceMethods.InvokeAbstractObjectMethod("newRemoteDocumentSkewCorrectionDelegate.()Lcom/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Wraps any Java object that implements IRemoteDscCreator, including ones that are not Stub
    /// subclasses.
    /// </summary>
    [global::Android.Runtime.Register("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscCreator", DoNotGenerateAcw = true)]
    internal class IRemoteDscCreatorInvoker : global::Java.Lang.Object, global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreator
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscCreator", typeof(IRemoteDscCreatorInvoker));

        static System.Delegate cb_newRemoteDocumentSkewCorrectionDelegate;
        static System.Delegate cb_asBinder;
        /// <summary>
        /// Global reference to the runtime class of the wrapped object, set in the constructor and
        /// released in Dispose. The two method IDs below are looked up against it on first use and
        /// then kept for this instance.
        /// </summary>
        private System.IntPtr class_ref;
        private System.IntPtr id_newRemoteDocumentSkewCorrectionDelegate;
        private System.IntPtr id_asBinder;
        /// <summary>
        /// JNI handle of the interface class itself, which Validate uses for the instance-of check.
        /// </summary>
        static IntPtr java_class_ref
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
        /// Returns the wrapped object's own class, unlike the Stub types, which return the static
        /// class handle.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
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
        /// Converts a raw handle into the managed interface, with reference ownership as transfer
        /// specifies.
        /// </summary>
        public static global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreator GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreator>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor receives the handle. A Java object that does not
        /// implement the interface is rejected with InvalidCastException naming its actual class,
        /// instead of being wrapped.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new global::System.InvalidCastException(string.Format(global::System.Globalization.CultureInfo.CurrentCulture, "Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "com.galvorio.torrelio.mlkit.dsc.common.IRemoteDscCreator"));
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference and then zeroes the field, so a second Dispose does
        /// not delete it again; the base then releases the object handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IRemoteDscCreatorInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass gives a local reference valid only in the current JNI frame. It is
            // promoted to a global reference for the wrapper's lifetime, and the local one is
            // deleted at once.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Connector for the factory method on objects seen through this interface wrapper.
        /// </summary>
        private static Delegate GetNewRemoteDocumentSkewCorrectionDelegateHandler()
        {
            if (cb_newRemoteDocumentSkewCorrectionDelegate == null)
                cb_newRemoteDocumentSkewCorrectionDelegate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_NewRemoteDocumentSkewCorrectionDelegate);
            return cb_newRemoteDocumentSkewCorrectionDelegate;
        }

        /// <summary>
        /// Java-to-managed path for the factory, dispatched through the interface on whatever
        /// managed object is the peer.
        /// </summary>
        private static IntPtr n_NewRemoteDocumentSkewCorrectionDelegate(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.NewRemoteDocumentSkewCorrectionDelegate());
        }

        public global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate NewRemoteDocumentSkewCorrectionDelegate()
        {
            // The method ID is resolved against the object's own class on the first call and
            // reused afterwards. The wrapper takes over the local reference that CallObjectMethod
            // returns.
            if (id_newRemoteDocumentSkewCorrectionDelegate == IntPtr.Zero)
                id_newRemoteDocumentSkewCorrectionDelegate = JNIEnv.GetMethodID(class_ref, "newRemoteDocumentSkewCorrectionDelegate", "()Lcom/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate;");
            return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate>(JNIEnv.CallObjectMethod(Handle, id_newRemoteDocumentSkewCorrectionDelegate), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Connector for asBinder on interface-wrapped objects, cached after the first request.
        /// </summary>
        private static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_AsBinder);
            return cb_asBinder;
        }

        /// <summary>
        /// Finds the peer through the interface type, so any managed implementation is reached, and
        /// returns its binder as a local reference.
        /// </summary>
        private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.AsBinder());
        }

        public global::Android.OS.IBinder AsBinder()
        {
            // Same lazy method-ID lookup as the factory: resolved once against class_ref, then the
            // result handle is taken over by the wrapper.
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
            return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder>(JNIEnv.CallObjectMethod(Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
        }
    }
}
