/*
 * Exposes a Java scan-result class to managed code as a binding: each member forwards to the Java
 * object through JNI using the shared _members table, which caches the class reference and the
 * field and method IDs looked up by name and JNI signature. Static properties read the Java
 * class's int constants and its CREATOR, and an instance property reads and writes the Java field
 * wifiConnectionInfo directly. Constructors first check whether a managed peer is already bound;
 * if not, they allocate the Java object, bind its handle, and only then run the Java constructor.
 * Each virtual getter calls the Java method and wraps the returned reference. Each also has a
 * static n_ callback and a lazily cached delegate, so Java can call back into a managed subclass's
 * override. The nested AddressInfo wrapper exposes its own Parcelable CREATOR in the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScan", DoNotGenerateAcw=true)]
	public partial class TorrelioScan : global::Galvorio.Torrelio.Ml.Scan.TorrelioScanBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='ARTICLE_NUMBER_FORM']"
		[Register ("ARTICLE_NUMBER_FORM")]
		public static int ArticleNumberForm {
			get {
				// The key is the Java field name, a dot and its JNI type, "I" for int; a name or
				// type that does not match the Java class makes the lookup fail at run time. The
				// value is fetched through JNI on every read rather than stored in managed code.
				return _members.StaticFields.GetInt32Value ("ARTICLE_NUMBER_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='BOOK_MARK_FORM']"
		[Register ("BOOK_MARK_FORM")]
		public static int BookMarkForm {
			get {
				// Works like ArticleNumberForm: each get costs one JNI static field read, so
				// callers that test it many times in a loop can hold the value in a local.
				return _members.StaticFields.GetInt32Value ("BOOK_MARK_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='CONTACT_DETAIL_FORM']"
		[Register ("CONTACT_DETAIL_FORM")]
		public static int ContactDetailForm {
			get {
				return _members.StaticFields.GetInt32Value ("CONTACT_DETAIL_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The field's JNI type is the object signature of Parcelable$Creator.
				// GetObjectValue returns a new local reference, and TransferLocalRef hands it to
				// GetObject, which wraps it as IParcelableCreator and releases the local
				// reference, so repeated reads do not pile up references.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='DRIVER_INFO_FORM']"
		[Register ("DRIVER_INFO_FORM")]
		public static int DriverInfoForm {
			get {
				// Read through the static field cache in _members; the field ID is resolved on
				// first use and reused on later reads.
				return _members.StaticFields.GetInt32Value ("DRIVER_INFO_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='EMAIL_CONTENT_FORM']"
		[Register ("EMAIL_CONTENT_FORM")]
		public static int EmailContentForm {
			get {
				return _members.StaticFields.GetInt32Value ("EMAIL_CONTENT_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='EVENT_INFO_FORM']"
		[Register ("EVENT_INFO_FORM")]
		public static int EventInfoForm {
			get {
				return _members.StaticFields.GetInt32Value ("EVENT_INFO_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='ISBN_NUMBER_FORM']"
		[Register ("ISBN_NUMBER_FORM")]
		public static int IsbnNumberForm {
			get {
				return _members.StaticFields.GetInt32Value ("ISBN_NUMBER_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='LOCATION_COORDINATE_FORM']"
		[Register ("LOCATION_COORDINATE_FORM")]
		public static int LocationCoordinateForm {
			get {
				return _members.StaticFields.GetInt32Value ("LOCATION_COORDINATE_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='PURE_TEXT_FORM']"
		[Register ("PURE_TEXT_FORM")]
		public static int PureTextForm {
			get {
				return _members.StaticFields.GetInt32Value ("PURE_TEXT_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='SMS_FORM']"
		[Register ("SMS_FORM")]
		public static int SmsForm {
			get {
				return _members.StaticFields.GetInt32Value ("SMS_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='TEL_PHONE_NUMBER_FORM']"
		[Register ("TEL_PHONE_NUMBER_FORM")]
		public static int TelPhoneNumberForm {
			get {
				return _members.StaticFields.GetInt32Value ("TEL_PHONE_NUMBER_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='URL_FORM']"
		[Register ("URL_FORM")]
		public static int UrlForm {
			get {
				return _members.StaticFields.GetInt32Value ("URL_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='VEHICLEINFO_FORM']"
		[Register ("VEHICLEINFO_FORM")]
		public static int VehicleinfoForm {
			get {
				return _members.StaticFields.GetInt32Value ("VEHICLEINFO_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='WIFI_CONNECT_INFO_FORM']"
		[Register ("WIFI_CONNECT_INFO_FORM")]
		public static int WifiConnectInfoForm {
			get {
				return _members.StaticFields.GetInt32Value ("WIFI_CONNECT_INFO_FORM.I");
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/field[@name='wifiConnectionInfo']"
		[Register ("wifiConnectionInfo")]
		public global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo WifiConnectionInfo {
			// Reads the Java field itself rather than calling getWiFiConnectionInfo, so a Java or
			// managed override of that getter has no effect on this property.
			get {
				// Instance field key: name, a dot, then the JNI signature of the nested class
				// type; it must stay identical in getter and setter so both resolve the same field
				// ID.
				const string __id = "wifiConnectionInfo.Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo;";
				// Reads the field of this specific Java object, so the value reflects whatever
				// Java code last stored there, not a managed copy.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef makes the wrapper own and release the local reference; a field
				// holding null yields a zero handle, which GetObject turns into null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				const string __id = "wifiConnectionInfo.Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo;";
				// Creates a local JNI reference to the managed value's Java object, which SetValue
				// needs in the form of a JniObjectReference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The JniObjectReference only wraps the handle; ownership stays with
					// native_value, which is why it is deleted explicitly in finally.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Releases the local reference after the store, even if SetValue throws; the
					// Java field keeps its own reference to the object, so the stored value stays
					// reachable from Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			} 
		}

		/// <summary>
		/// The "new" hides TorrelioScanBase's class_ref, so generated code that names TorrelioScan gets this
		/// class's JNI reference rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			// Returns the same handle as ThresholdClass, both taken from _members, so the two
			// cannot point at different Java classes.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hidden from the debugger and IntelliSense because it is plumbing for the binding
		/// runtime, not data from the scan result.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the same table used by every member here, so framework code looking up
			// fields or methods through this object gets TorrelioScan's JNI class and cached IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the JNI class the non-virtual calls are made against. It must stay the
			// TorrelioScan class, not a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The base type compares GetType() with this value to tell a plain TorrelioScan from a
			// managed subclass. That decides between virtual and non-virtual dispatch in every
			// Invoke call below.
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as a TorrelioScan
		/// returned from a Java method; transfer says whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected TorrelioScan (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/constructor[@name='TorrelioScan' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TorrelioScan ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the Java object was created first and is now activating
			// its managed peer, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(TorrelioScan) makes a managed subclass get its own
			// generated Java peer class, so Java calls that subclass's overrides.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is bound before the Java constructor runs, so a Java constructor that
			// calls an overridden method reaches this managed object instead of an unbound peer.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above; with no parameters, null is
			// passed for the argument array.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/constructor[@name='TorrelioScan' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe TorrelioScan (global::Android.OS.Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the parameterless constructor: an existing peer means Java has already
			// built the object from the Parcel.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally makes sure KeepAlive runs even if the Java constructor throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as a null reference; the cast to
				// Java.Lang.Object only selects the Handle property.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Java receives the caller's Parcel object itself, not a copy, so whatever the
				// Java constructor reads from it acts on the caller's parcel.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper alive until the JNI calls finish, so its
				// finalizer cannot release the handle held in __args mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/constructor[@name='TorrelioScan' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='byte[]'] and parameter[6][@type='android.graphics.Point[]'] and parameter[7][@type='com.galvorio.torrelio.ml.scan.TorrelioScanAnalyzerOptions']]"
		[Register (".ctor", "(Ljava/lang/String;ILjava/lang/String;I[B[Landroid/graphics/Point;Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)V", "")]
		public unsafe TorrelioScan (string p0, int p1, string p2, int p3, byte[] p4, global::Android.Graphics.Point[] p5, global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same peer check as the other constructors; when it returns early, none of the
			// conversions below happen and nothing needs freeing.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new local Java string reference that is released in
			// the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Arrays are copied into new Java arrays: byte[] into a Java byte array, and Point[]
			// into an array of references to the Points' Java objects.
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			try {
				// Argument order and types must match the JNI signature string exactly: String,
				// int, String, int, byte[], Point[], options.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (native_p5);
				// The options object is passed as its existing handle; no local reference is
				// created for it, so none is deleted in finally.
				__args [6] = new JniArgumentValue ((p6 == null) ? IntPtr.Zero : p6.Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILjava/lang/String;I[B[Landroid/graphics/Point;Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILjava/lang/String;I[B[Landroid/graphics/Point;Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)V", this, __args);
			} finally {
				// Local references are deleted in finally so they are released even if the Java
				// constructor throws; a JNI frame can hold only a limited number of local
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				if (p4 != null) {
					// Copies the Java array back into the managed array before deleting it, so any
					// element the Java constructor changed is visible to the caller afterwards.
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				// The null checks pair with the inputs: when the managed array is null there is
				// nothing to copy back into.
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
				// Keeps the arrays and the options wrapper alive until all JNI work, including the
				// copy-back, is done.
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
				global::System.GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Cached delegate for Java's detailTrans callback; built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_detailTrans_Landroid_os_Parcel_;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in the Register attribute below; the runtime calls it when a managed
		/// subclass's Java peer registers its native methods, so Java's detailTrans can reach the
		/// managed override.
		/// </summary>
		static Delegate GetDetailTrans_Landroid_os_Parcel_Handler ()
		{
			// Creation is not locked; two threads may each build a delegate, and whichever store
			// lands last is kept. Both wrap the same method, so behaviour is the same either way.
			if (cb_detailTrans_Landroid_os_Parcel_ == null)
				cb_detailTrans_Landroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DetailTrans_Landroid_os_Parcel_);
			return cb_detailTrans_Landroid_os_Parcel_;
		}

		static void n_DetailTrans_Landroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: Java still owns the references passed into a native method, so the
			// wrappers must not delete them.
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls through the virtual method, so a subclass override handles the Java call.
			__this.DetailTrans (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='detailTrans' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register ("detailTrans", "(Landroid/os/Parcel;)V", "GetDetailTrans_Landroid_os_Parcel_Handler")]
		protected override unsafe void DetailTrans (global::Android.OS.Parcel p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatch follows ThresholdType: for a plain TorrelioScan the call is virtual,
				// and for a managed subclass it is non-virtual on TorrelioScan's Java method. This
				// means base.DetailTrans inside an override reaches Java instead of looping back
				// into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("detailTrans.(Landroid/os/Parcel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_detailTransOut_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetDetailTransOut_Landroid_os_Parcel_IHandler ()
		{
			if (cb_detailTransOut_Landroid_os_Parcel_I == null)
				cb_detailTransOut_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_DetailTransOut_Landroid_os_Parcel_I);
			return cb_detailTransOut_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// p1 is a Java int passed by value, so it needs no conversion, unlike the Parcel
		/// reference.
		/// </summary>
		static void n_DetailTransOut_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both arguments unchanged to the virtual method, so a managed subclass
			// override receives exactly what Java passed.
			__this.DetailTransOut (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='detailTransOut' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("detailTransOut", "(Landroid/os/Parcel;I)V", "GetDetailTransOut_Landroid_os_Parcel_IHandler")]
		protected override unsafe void DetailTransOut (global::Android.OS.Parcel p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Same dispatch rule as DetailTrans; the int goes straight into the argument array
				// without a reference to manage.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("detailTransOut.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getBookMarkInfo;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getBookMarkInfo; the _JniMarshal_PP_L shape means two pointers in (env and
		/// this) and one reference out.
		/// </summary>
		static Delegate GetGetBookMarkInfoHandler ()
		{
			if (cb_getBookMarkInfo == null)
				cb_getBookMarkInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBookMarkInfo);
			return cb_getBookMarkInfo;
		}

		static IntPtr n_GetBookMarkInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local reference, which Java owns once the
			// native method returns.
			return JNIEnv.ToLocalJniHandle (__this.GetBookMarkInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getBookMarkInfo' and count(parameter)=0]"
		[Register ("getBookMarkInfo", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$BookMarkInfo;", "GetGetBookMarkInfoHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo GetBookMarkInfo ()
		{
			// No parameters, so null is passed instead of an argument array; the key string must
			// match the Java method's name and return signature.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBookMarkInfo.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$BookMarkInfo;", this, null);
			// Takes over the returned local reference; if the Java object already has a managed
			// peer, that peer is returned instead of a new wrapper.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getContactDetail;
#pragma warning disable 0169
		static Delegate GetGetContactDetailHandler ()
		{
			if (cb_getContactDetail == null)
				cb_getContactDetail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContactDetail);
			return cb_getContactDetail;
		}

		static IntPtr n_GetContactDetail (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetBookMarkInfo: DoNotTransfer for the incoming this, and a
			// fresh local reference for the outgoing result.
			return JNIEnv.ToLocalJniHandle (__this.GetContactDetail ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getContactDetail' and count(parameter)=0]"
		[Register ("getContactDetail", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$ContactDetail;", "GetGetContactDetailHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.ContactDetail GetContactDetail ()
		{
			// Same pattern as GetBookMarkInfo; a subclass override that calls
			// base.GetContactDetail gets the Java implementation's result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContactDetail.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$ContactDetail;", this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.ContactDetail> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getDriverInfo;
#pragma warning disable 0169
		static Delegate GetGetDriverInfoHandler ()
		{
			if (cb_getDriverInfo == null)
				cb_getDriverInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDriverInfo);
			return cb_getDriverInfo;
		}

		static IntPtr n_GetDriverInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetDriverInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getDriverInfo' and count(parameter)=0]"
		[Register ("getDriverInfo", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$DriverInfo;", "GetGetDriverInfoHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo GetDriverInfo ()
		{
			// The return type in the signature, TorrelioScan$DriverInfo, must agree with the
			// generic type passed to GetObject; if one changes without the other, the wrap fails
			// at run time.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDriverInfo.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$DriverInfo;", this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.DriverInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getEmailContent;
#pragma warning disable 0169
		static Delegate GetGetEmailContentHandler ()
		{
			if (cb_getEmailContent == null)
				cb_getEmailContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmailContent);
			return cb_getEmailContent;
		}

		static IntPtr n_GetEmailContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetEmailContent ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getEmailContent' and count(parameter)=0]"
		[Register ("getEmailContent", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EmailContent;", "GetGetEmailContentHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EmailContent GetEmailContent ()
		{
			// Each call makes a fresh JNI call and nothing is cached, so repeated calls reflect
			// the Java object's current state.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEmailContent.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EmailContent;", this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EmailContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getEventInfo;
#pragma warning disable 0169
		static Delegate GetGetEventInfoHandler ()
		{
			if (cb_getEventInfo == null)
				cb_getEventInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEventInfo);
			return cb_getEventInfo;
		}

		static IntPtr n_GetEventInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetEventInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getEventInfo' and count(parameter)=0]"
		[Register ("getEventInfo", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventInfo;", "GetGetEventInfoHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo GetEventInfo ()
		{
			// Because the call is virtual into Java, a Java subclass of TorrelioScan can supply
			// its own getEventInfo, and this method returns that result.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEventInfo.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$EventInfo;", this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.EventInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getLinkUrl;
#pragma warning disable 0169
		static Delegate GetGetLinkUrlHandler ()
		{
			if (cb_getLinkUrl == null)
				cb_getLinkUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLinkUrl);
			return cb_getLinkUrl;
		}

		static IntPtr n_GetLinkUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetLinkUrl ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getLinkUrl' and count(parameter)=0]"
		[Register ("getLinkUrl", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$LinkUrl;", "GetGetLinkUrlHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.LinkUrl GetLinkUrl ()
		{
			// The local reference from the call is owned by the wrapper created next, so no
			// explicit DeleteLocalRef is needed here.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLinkUrl.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$LinkUrl;", this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.LinkUrl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getLocationCoordinate;
#pragma warning disable 0169
		static Delegate GetGetLocationCoordinateHandler ()
		{
			if (cb_getLocationCoordinate == null)
				cb_getLocationCoordinate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationCoordinate);
			return cb_getLocationCoordinate;
		}

		static IntPtr n_GetLocationCoordinate (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetLocationCoordinate ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getLocationCoordinate' and count(parameter)=0]"
		[Register ("getLocationCoordinate", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$LocationCoordinate;", "GetGetLocationCoordinateHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.LocationCoordinate GetLocationCoordinate ()
		{
			// Same wrap as the other getters; the nested type named in the signature decides which
			// managed wrapper class is created.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLocationCoordinate.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$LocationCoordinate;", this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.LocationCoordinate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getSmsContent;
#pragma warning disable 0169
		static Delegate GetGetSmsContentHandler ()
		{
			if (cb_getSmsContent == null)
				cb_getSmsContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSmsContent);
			return cb_getSmsContent;
		}

		static IntPtr n_GetSmsContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetSmsContent ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getSmsContent' and count(parameter)=0]"
		[Register ("getSmsContent", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$SmsContent;", "GetGetSmsContentHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.SmsContent GetSmsContent ()
		{
			// Follows the same call-then-wrap sequence as GetBookMarkInfo, with its own cached
			// method ID keyed by this signature string.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSmsContent.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$SmsContent;", this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.SmsContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getTelPhoneNumber;
#pragma warning disable 0169
		static Delegate GetGetTelPhoneNumberHandler ()
		{
			if (cb_getTelPhoneNumber == null)
				cb_getTelPhoneNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelPhoneNumber);
			return cb_getTelPhoneNumber;
		}

		static IntPtr n_GetTelPhoneNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetTelPhoneNumber ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getTelPhoneNumber' and count(parameter)=0]"
		[Register ("getTelPhoneNumber", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$TelPhoneNumber;", "GetGetTelPhoneNumberHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.TelPhoneNumber GetTelPhoneNumber ()
		{
			// Looked up by this exact key; renaming the Java method or changing its return type
			// would need the key and the Register attribute to change together.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTelPhoneNumber.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$TelPhoneNumber;", this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.TelPhoneNumber> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getVehicleInfo;
#pragma warning disable 0169
		static Delegate GetGetVehicleInfoHandler ()
		{
			if (cb_getVehicleInfo == null)
				cb_getVehicleInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVehicleInfo);
			return cb_getVehicleInfo;
		}

		static IntPtr n_GetVehicleInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetVehicleInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getVehicleInfo' and count(parameter)=0]"
		[Register ("getVehicleInfo", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$VehicleInfo;", "GetGetVehicleInfoHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.VehicleInfo GetVehicleInfo ()
		{
			// Same sequence: invoke through ThresholdType dispatch, then take ownership of the
			// returned reference.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVehicleInfo.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$VehicleInfo;", this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.VehicleInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getWiFiConnectionInfo;
#pragma warning disable 0169
		static Delegate GetGetWiFiConnectionInfoHandler ()
		{
			if (cb_getWiFiConnectionInfo == null)
				cb_getWiFiConnectionInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWiFiConnectionInfo);
			return cb_getWiFiConnectionInfo;
		}

		static IntPtr n_GetWiFiConnectionInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetWiFiConnectionInfo ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='getWiFiConnectionInfo' and count(parameter)=0]"
		[Register ("getWiFiConnectionInfo", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo;", "GetGetWiFiConnectionInfoHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo GetWiFiConnectionInfo ()
		{
			// Unlike the WifiConnectionInfo property, which reads the field directly, this goes
			// through the Java getter, which a Java or managed subclass can override.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWiFiConnectionInfo.()Lcom/galvorio/torrelio/ml/scan/TorrelioScan$WiFiConnectionInfo;", this, null);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.WiFiConnectionInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setZoomValue_D;
#pragma warning disable 0169
		static Delegate GetSetZoomValue_DHandler ()
		{
			// Uses the _JniMarshal_PPD_L shape: env and this pointers, a double argument, and a
			// reference result.
			if (cb_setZoomValue_D == null)
				cb_setZoomValue_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_SetZoomValue_D);
			return cb_setZoomValue_D;
		}

		/// <summary>
		/// The double arrives as a JNI primitive, so only the this pointer needs converting to a
		/// managed object.
		/// </summary>
		static IntPtr n_SetZoomValue_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Galvorio.Torrelio.Ml.Scan.TorrelioScan __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The TorrelioScan returned by the override is converted back into a local reference for
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.SetZoomValue (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan']/method[@name='setZoomValue' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setZoomValue", "(D)Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetSetZoomValue_DHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan SetZoomValue (double p0)
		{
			// The one-element argument array lives on the stack for this call only; with a
			// primitive argument there is no wrapper to keep alive, so no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Java returns a TorrelioScan reference, which may be this same object; GetObject then
			// yields the existing managed peer rather than a second wrapper.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setZoomValue.(D)Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// One table per class, shared by all instances and all static members; the JNI class name
		/// and typeof(TorrelioScan) tie this wrapper to that Java class, and method and field IDs
		/// are cached in it by their key strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan", typeof (TorrelioScan));

		// Nested classes

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.AddressInfo']"
		[Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo", DoNotGenerateAcw=true)]
		public partial class AddressInfo : global::Java.Lang.Object, global::Android.OS.IParcelable {
			/// <summary>
			/// These statics cache marshalling delegates in the same lazy way as the outer class's
			/// cb_ fields, one for each Java method named in the field.
			/// </summary>
			static Delegate cb_getAddressType;
			static Delegate cb_describeContents;
			static Delegate cb_getAddressDetails;
			static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioScan.AddressInfo']/field[@name='CREATOR']"
			[Register ("CREATOR")]
			public static global::Android.OS.IParcelableCreator Creator {
				// Android's Parcel API uses this CREATOR object to rebuild AddressInfo instances
				// from a Parcel; managed code can pass the wrapper wherever an IParcelableCreator
				// is expected.
				get {
					// Like TorrelioScan.Creator, this reads the static field from Java on every access
					// and does not cache it.
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
