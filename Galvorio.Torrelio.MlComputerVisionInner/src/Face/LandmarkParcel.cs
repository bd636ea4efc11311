/*
 * Wraps a Java landmark parcel for managed code. Each property reads or writes a field of the Java
 * object through JNI instead of keeping a managed copy, so values set on either side show on the
 * next read. Every field, constructor and method lookup goes through the shared static _members
 * table, which is keyed by the Java class name. Constructors build a Java object only when no
 * handle exists yet. writeToParcel is bridged both ways: managed calls dispatch into Java, and
 * Java calls reach the managed method through the registered handler.
 */
using System;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Galvorio.Torrelio.Base.Common;
using Galvorio.Torrelio.Ml.Common.Face;

namespace Galvorio.Torrelio.Ml.Common.Face {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/LandmarkParcel", DoNotGenerateAcw=true)]
	public class LandmarkParcel : global::Galvorio.Torrelio.Base.Common.AbstractSafeParcelable {
		/// <summary>
		/// The lookup key is the field name, a dot, then its JNI type. The wrapper takes ownership
		/// of the returned local reference through TransferLocalRef.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// The static CREATOR field is read through JNI on every access.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[global::Android.Runtime.Register ("landmarkType")]
		public int LandmarkType {
			// "I" is the JNI code for int. Nothing is cached, so each get and set is a JNI field
			// access.
			get { return _members.InstanceFields.GetInt32Value ("landmarkType.I", this); }
			set { _members.InstanceFields.SetValue ("landmarkType.I", this, value); }
		}

		[global::Android.Runtime.Register ("point")]
		public global::Galvorio.Torrelio.Ml.Common.Face.MLVisionPointParcel? Point {
			// Each read fetches the field's current object and lets the wrapper own the new local
			// reference. The property is nullable because the Java field may hold null.
			get { return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.MLVisionPointParcel> (_members.InstanceFields.GetObjectValue ("point.Lcom/galvorio/torrelio/ml/common/face/MLVisionPointParcel;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// A temporary local reference is made only for the field write and is deleted
				// afterwards. The Java field holds its own reference, so the value stays set.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("point.Lcom/galvorio/torrelio/ml/common/face/MLVisionPointParcel;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("position")]
		public global::Android.Graphics.PointF? Position {
			get { return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (_members.InstanceFields.GetObjectValue ("position.Landroid/graphics/PointF;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Uses the same temporary local reference pattern as the Point setter.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("position.Landroid/graphics/PointF;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Hides the base member and returns the Java class of LandmarkParcel itself, not the
		/// runtime class of a given instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Fixed to this Java class, so member lookups made from here resolve against
		/// LandmarkParcel.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. How its handle is owned follows transfer.
		/// </summary>
		protected LandmarkParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LandmarkParcel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that, for a managed subclass, the object is built for the
			// subclass type instead of LandmarkParcel.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle must run between the two calls, because FinishCreateInstance acts on this
			// peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe LandmarkParcel (global::Android.OS.Parcel? source) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null source becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Both calls get the same argument array, so the constructor that runs sees the
				// same Parcel handle.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps source from being collected while its raw handle is passed to the Java
				// constructor.
				global::System.GC.KeepAlive (source);
			}
		}

		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// The handler is named in the Register attribute on WriteToParcel. It is created once and
		/// kept static so native code can keep calling it.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Java callback for writeToParcel. The int flags arrive raw and are cast to
		/// ParcelableWriteFlags.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.LandmarkParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.LandmarkParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The cast does not check the value, so unknown flag bits pass through unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			// Calls the managed method, so a managed override runs. The base version forwards back
			// to Java.
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// Passed as int to match the "I" in the JNI signature.
				__args [1] = new JniArgumentValue ((int) flags);
				// Virtual dispatch, so a Java subclass override of writeToParcel runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps dest alive until the Java call has finished with its handle.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Built once for the type. Every property, constructor and method above resolves through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/common/face/LandmarkParcel", typeof (LandmarkParcel));

	}
}
