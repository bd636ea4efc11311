/*
 * Lets managed code call a Java object of the abstract TorrelioScanBase class through a JNI handle
 * that this invoker wraps. Both overrides pack their arguments into a stack-allocated array of JNI
 * values. They then call the Java method by its "name.signature" key through the peer-member table
 * that the class holds statically.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan {
	[Register ("com/galvorio/torrelio/ml/scan/TorrelioScanBase", DoNotGenerateAcw=true)]
	internal class TorrelioScanBaseInvoker : Galvorio.Torrelio.Ml.Scan.TorrelioScanBase {
		public TorrelioScanBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The static table caches method lookups for this Java class, and every instance shares
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanBase", typeof (TorrelioScanBaseInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("detailTrans", "(Landroid/os/Parcel;)V", "GetDetailTrans_Landroid_os_Parcel_Handler")]
		protected override unsafe void DetailTrans (global::Android.OS.Parcel p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel reaches Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("detailTrans.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// This keeps the parcel wrapper alive, so its raw handle stays valid until the
				// Java call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("detailTransOut", "(Landroid/os/Parcel;I)V", "GetDetailTransOut_Landroid_os_Parcel_IHandler")]
		protected override unsafe void DetailTransOut (global::Android.OS.Parcel p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int passes unchanged as the Java "I" parameter.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("detailTransOut.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
