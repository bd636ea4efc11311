/*
 * Binds an abstract Java base for scan values: one static int field, one instance string field,
 * and two parceling hooks that subclasses must implement. Both field getters read the Java field
 * on every access instead of caching it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScanBase", DoNotGenerateAcw=true)]
	public abstract class TorrelioScanBase : global::Java.Lang.Object {

		[Register ("QRCODE_SCAN_TYPE")]
		public static int QrcodeScanType {
			get {
				// Field ids are written as name.signature, and .I marks a Java int field.
				return _members.StaticFields.GetInt32Value ("QRCODE_SCAN_TYPE.I");
			}
		}

		[Register ("originalValue")]
		public string OriginalValue {
			get {
				const string __id = "originalValue.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Converts the Java string to a managed one and releases the local reference; a
				// null Java field yields null.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanBase", typeof (TorrelioScanBase));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected TorrelioScanBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A Java call to detailTrans reaches the managed override through the handler named here.
		/// </summary>
		[Register ("detailTrans", "(Landroid/os/Parcel;)V", "GetDetailTrans_Landroid_os_Parcel_Handler")]
		protected abstract void DetailTrans (global::Android.OS.Parcel p0);

		[Register ("detailTransOut", "(Landroid/os/Parcel;I)V", "GetDetailTransOut_Landroid_os_Parcel_IHandler")]
		protected abstract void DetailTransOut (global::Android.OS.Parcel p0, int p1);
	}
}
