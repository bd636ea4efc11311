/*
 * Wraps a Java Wi-Fi connection object as a managed peer, so C# code can read its cipher mode,
 * password and SSID number and use it as an Android Parcelable. Every call goes through one static
 * JNI member table, which finds a Java method by a "name.signature" id and invokes it virtually on
 * the bound Java instance. Lazily cached handler delegates let Java call back into these members,
 * so a managed subclass override is the one that runs. A nested wrapper exposes the Java
 * cipher-mode enum, with its three constants and its valueOf and values methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan
{
	public partial class TorrelioScan : TorrelioScanBase
	{
		public partial class WiFiConnectionInfo : Java.Lang.Object, Android.OS.IParcelable, Java.Interop.IJavaPeerable
		{
			/// <summary>
			/// Shared by every instance. Each property and method below looks up its Java method
			/// here by the string id it passes.
			/// </summary>
			static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo", typeof (TorrelioScan.WiFiConnectionInfo));
			/// <summary>
			/// These callback delegates stay null until their Get…Handler method first runs. After
			/// that the same delegate is reused.
			/// </summary>
			static Delegate cb_getCipherMode;
			static Delegate cb_getPassword;
			static Delegate cb_getSsidNumber;
			static Delegate cb_describeContents;
			static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;I)V", "")]
			public unsafe WiFiConnectionInfo(string p0, string p1, int p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A subclass or an existing Java reference may already have bound a handle. In
				// that case no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// Both Java strings are local references. The finally block deletes them even if
				// creation throws, so they don't pile up in the JNI local reference table.
				IntPtr local_p0 = JNIEnv.NewString (p0);
				IntPtr local_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (local_p0);
					__args [1] = new JniArgumentValue (local_p1);
					__args [2] = new JniArgumentValue (p2);
					// The Java object is allocated first, then bound to this peer, and only then
					// is the constructor run with the three arguments. The peer is therefore
					// attached before any constructor callback reaches managed code.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", ((object) this).GetType (), __args);
					// TransferLocalRef hands the local reference to this wrapper, which becomes
					// its owner.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;I)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (local_p0);
					JNIEnv.DeleteLocalRef (local_p1);
				}
			}
			public virtual unsafe int CipherMode {
				[Register("getCipherMode", "()I", "GetGetCipherModeHandler")]
				get {
					const string __id = "getCipherMode.()I";
					// A virtual invoke, so a Java subclass override of getCipherMode is honored.
					// The raw int is returned unchanged.
					return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				}
			}

			public virtual unsafe string Password {
				[Register("getPassword", "()Ljava/lang/String;", "GetGetPasswordHandler")]
				get {
					const string __id = "getPassword.()Ljava/lang/String;";
					// GetString turns the returned Java string into a managed one and takes
					// ownership of the local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public virtual unsafe string SsidNumber {
				[Register("getSsidNumber", "()Ljava/lang/String;", "GetGetSsidNumberHandler")]
				get {
					const string __id = "getSsidNumber.()Ljava/lang/String;";
					// Handled the same way as Password: a virtual call whose local string
					// reference is consumed by GetString.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[Register("describeContents", "()I", "GetDescribeContentsHandler")]
			public virtual unsafe int DescribeContents ()
			{
				const string __id = "describeContents.()I";
				// Forwards the Parcelable contents flag from the Java object as an int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			[Register("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
			public virtual unsafe void WriteToParcel (Android.OS.Parcel p0, [Android.Runtime.GeneratedEnum] Android.OS.ParcelableWriteFlags p1)
			{
				const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null Parcel is sent to Java as a null reference (IntPtr.Zero) instead of
					// throwing here. The flags enum is passed as its int value.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue ((int) p1);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed Parcel reachable until the Java call returns, so its
					// handle can't be finalized while still in use.
					GC.KeepAlive (p0);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on CipherMode names this method as the source of the native
			/// callback for getCipherMode.
			/// </summary>
			static Delegate GetGetCipherModeHandler ()
			{
				if (cb_getCipherMode == null)
					cb_getCipherMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCipherMode);
				return cb_getCipherMode;
			}

			static int n_GetCipherMode (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because JNI owns native__this for the duration of the
				// callback. The lookup returns the existing managed peer, so a C# override of
				// CipherMode runs.
				global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CipherMode;
			}

			static Delegate GetGetPasswordHandler ()
			{
				if (cb_getPassword == null)
					cb_getPassword = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassword);
				return cb_getPassword;
			}

			static IntPtr n_GetPassword (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed result into a new Java string reference that is handed back
				// to the Java caller.
				return JNIEnv.NewString (__this.Password);
			}

			static Delegate GetGetSsidNumberHandler ()
			{
				if (cb_getSsidNumber == null)
					cb_getSsidNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSsidNumber);
				return cb_getSsidNumber;
			}

			static IntPtr n_GetSsidNumber (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Same path as n_GetPassword, applied to SsidNumber.
				return JNIEnv.NewString (__this.SsidNumber);
			}

			static Delegate GetDescribeContentsHandler ()
			{
				if (cb_describeContents == null)
					cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
				return cb_describeContents;
			}

			static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Routes a Java call to describeContents into the managed virtual method.
				return __this.DescribeContents ();
			}

			static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
			{
				if (cb_writeToParcel_Landroid_os_Parcel_I == null)
					cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
				return cb_writeToParcel_Landroid_os_Parcel_I;
			}

			static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java Parcel without taking ownership, because the reference belongs to
				// the calling Java frame.
				global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The flags arrive as a plain int and are cast back to the enum before the managed
				// override is called.
				var p1 = (Android.OS.ParcelableWriteFlags) native_p1;
				__this.WriteToParcel (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Binds an existing Java enum nested in the wrapped class. DoNotGenerateAcw means no
			/// Java-side wrapper class is produced for it.
			/// </summary>
			[Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo$CIPHER_MODE", DoNotGenerateAcw=true)]
			public sealed class CIPHER_MODE : Java.Lang.Enum
			{
				[Register ("NO_PASSWORD_MODE_TYPE")]
				public static global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo.CIPHER_MODE NoPasswordModeType {
					get {
						const string __id = "NO_PASSWORD_MODE_TYPE.Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo$CIPHER_MODE;";
						// Each read fetches the Java static field again and returns a managed
						// wrapper for it. Nothing is cached on the C# side.
						return Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo.CIPHER_MODE>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				[Register ("WEP_MODE_TYPE")]
				public static global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo.CIPHER_MODE WepModeType {
					get {
						const string __id = "WEP_MODE_TYPE.Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo$CIPHER_MODE;";
						return Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo.CIPHER_MODE>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				[Register ("WPA_MODE_TYPE")]
				public static global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo.CIPHER_MODE WpaModeType {
					get {
						const string __id = "WPA_MODE_TYPE.Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo$CIPHER_MODE;";
						return Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo.CIPHER_MODE>(_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				/// <summary>
				/// This table belongs to the nested enum class and hides the outer one. The lookups
				/// for static fields and methods in this class resolve against the enum's own Java
				/// class.
				/// </summary>
				static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo$CIPHER_MODE", typeof (TorrelioScan.WiFiConnectionInfo.CIPHER_MODE));
				/// <summary>
				/// Exposes the raw JNI class handle of the enum.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					// Reports the enum's Java class, taken from this class's own member table
					// rather than the outer one.
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					// Reports the managed type recorded in the same member table.
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Takes an existing Java reference. The transfer value decides whether this
				/// wrapper becomes the owner of that reference.
				/// </summary>
				internal CIPHER_MODE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// The declared return type is Java.Lang.Enum, so callers cast to CIPHER_MODE when
				/// they need it. The temporary string reference is always deleted in the finally
				/// block.
				/// </summary>
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo$CIPHER_MODE;", "")]
				public static unsafe Java.Lang.Enum ValueOf (string p0)
				{
					IntPtr local_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (local_p0);
						var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo$CIPHER_MODE;", __args);
						return global::Java.Lang.Object.GetObject<Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (local_p0);
					}
				}

				[Register ("values", "()[Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo$CIPHER_MODE;", "")]
				public static unsafe TorrelioScan.WiFiConnectionInfo.CIPHER_MODE[] Values ()
				{
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo$CIPHER_MODE;", null);
					// Converts the Java array into a managed CIPHER_MODE array and takes ownership
					// of the array reference.
					return (TorrelioScan.WiFiConnectionInfo.CIPHER_MODE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (TorrelioScan.WiFiConnectionInfo.CIPHER_MODE));
				}

			}

		}
	}
}
