/*
 * Exposes a Java coordinate class to managed code through a constructor taking two doubles, direct
 * access to its double fields a and b, and Lat and Lng properties that call Java getLat() and
 * getLng(). Field reads, field writes and method calls all go through the cached _members. The
 * static n_ callbacks let Java reach Lat and Lng overrides in managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Common
{
    [Register("com/galvorio/torrelio/mlsdk/common/MLCoordinate", DoNotGenerateAcw = true)]
    public class MLCoordinate : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/common/MLCoordinate", typeof(MLCoordinate));

        /// <summary>
        /// The key "a.D" means field a of JNI type D (double), so the value is read and written
        /// directly with no reference handling.
        /// </summary>
        [Register("a")]
        public double A
        {
            get { return _members.InstanceFields.GetDoubleValue("a.D", this); }
            set { _members.InstanceFields.SetValue("a.D", this, value); }
        }

        /// <summary>
        /// Same direct double access as A, for field b.
        /// </summary>
        [Register("b")]
        public double B
        {
            get { return _members.InstanceFields.GetDoubleValue("b.D", this); }
            set { _members.InstanceFields.SetValue("b.D", this, value); }
        }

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

        protected MLCoordinate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes p0 then p1 to the Java (DD)V constructor; how they map onto the fields or onto
        /// Lat and Lng is decided in Java.
        /// </summary>
        [Register(".ctor", "(DD)V", "")]
        public unsafe MLCoordinate(double p0, double p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(DD)V";

            // Skips Java construction when a handle is already attached.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        static Delegate cb_getLat;
        static Delegate GetGetLatHandler()
        {
            if (cb_getLat == null)
                cb_getLat = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_D)n_GetLat);
            return cb_getLat;
        }

        /// <summary>
        /// Java-to-managed entry for getLat, returning the managed Lat of the peer found for the
        /// Java this.
        /// </summary>
        static double n_GetLat(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Common.MLCoordinate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Lat;
        }

        static Delegate cb_getLng;
        static Delegate GetGetLngHandler()
        {
            if (cb_getLng == null)
                cb_getLng = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_D)n_GetLng);
            return cb_getLng;
        }

        static double n_GetLng(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<Galvorio.Torrelio.Mlsdk.Common.MLCoordinate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Lng;
        }
        /// <summary>
        /// Each read of Lat or Lng is a JNI call to the Java getter rather than a read of a stored
        /// value, so code reading it repeatedly can keep it in a local.
        /// </summary>
        public virtual unsafe double Lat
        {
            [Register("getLat", "()D", "GetGetLatHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getLat.()D", this, null);
            }
        }

        public virtual unsafe double Lng
        {
            [Register("getLng", "()D", "GetGetLngHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualDoubleMethod("getLng.()D", this, null);
            }
        }
    }

}
