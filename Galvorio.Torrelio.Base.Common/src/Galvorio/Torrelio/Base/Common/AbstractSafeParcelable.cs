/*
 * Binds an abstract Java class whose one bound member, writeToParcel, subclasses must implement. A
 * Java call to writeToParcel reaches the managed override through the handler named in its
 * Register attribute, and the protected constructor only adopts an existing Java handle, taking or
 * sharing it as the ownership flag says.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Base.Common {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/base/common/AbstractSafeParcelable", DoNotGenerateAcw=true)]
	public abstract class AbstractSafeParcelable : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/base/common/AbstractSafeParcelable", typeof (AbstractSafeParcelable));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected AbstractSafeParcelable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI signature takes a Parcel and an int, which reaches managed code as
		/// ParcelableWriteFlags, and returns void.
		/// </summary>
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public abstract void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags);
	}
}
