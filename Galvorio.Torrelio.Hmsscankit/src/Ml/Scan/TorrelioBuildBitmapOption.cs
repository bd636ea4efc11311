/*
 * Wraps a Java bitmap-option object and its nested Creator and ErrorCorrectionLevel types so
 * managed code can read and write the option's fields and call its methods through JNI. Each
 * wrapper type holds one static member table that every field access and method call goes through,
 * looked up by "name.signature" strings that must match the Java declarations exactly. A caller
 * builds a Creator, calls its setters with ints or an ErrorCorrectionLevel constant, then calls
 * Create to get an option object. Java can also call back into managed overrides of the Creator
 * methods through the cached handler delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan
{
	/// <summary>
	/// Bitmap generation configuration.<br />
	/// </summary>
	[global::Android.Runtime.Register("com/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption", DoNotGenerateAcw = true)]
	public class TorrelioBuildBitmapOption : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption']/field[@name='TYPE_BUILD_BITMAP_BACKCOLOR']"
		[Register ("TYPE_BUILD_BITMAP_BACKCOLOR")]
		public const string TypeBuildBitmapBackcolor = (string) "BitmapBackColor";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption']/field[@name='TYPE_BUILD_BITMAP_COLOR']"
		[Register ("TYPE_BUILD_BITMAP_COLOR")]
		public const string TypeBuildBitmapColor = (string) "BitmapColor";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption']/field[@name='TYPE_BUILD_BITMAP_CONTENT']"
		[Register ("TYPE_BUILD_BITMAP_CONTENT")]
		public const string TypeBuildBitmapContent = (string) "BitmapContent";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption']/field[@name='TYPE_BUILD_BITMAP_FOTMAT']"
		[Register ("TYPE_BUILD_BITMAP_FOTMAT")]
		public const string TypeBuildBitmapFotmat = (string) "BitmapFormat";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption']/field[@name='TYPE_BUILD_BITMAP_HEIGHT']"
		[Register ("TYPE_BUILD_BITMAP_HEIGHT")]
		public const string TypeBuildBitmapHeight = (string) "BitmapHeight";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption']/field[@name='TYPE_BUILD_BITMAP_MARGIN']"
		[Register ("TYPE_BUILD_BITMAP_MARGIN")]
		public const string TypeBuildBitmapMargin = (string) "BitmapMargin";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption']/field[@name='TYPE_BUILD_BITMAP_WIDTH']"
		[Register ("TYPE_BUILD_BITMAP_WIDTH")]
		public const string TypeBuildBitmapWidth = (string) "BitmapWidth";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption']/field[@name='QRErrorCorrection']"
		[Register ("QRErrorCorrection")]
		public global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel QRErrorCorrection {
			// The key joins the Java field name with its JNI type signature, and lookup happens at
			// run time, so a misspelling compiles but fails on first access. TransferLocalRef
			// hands the local reference returned by the field read to the wrapper, which then owns
			// and releases it.
			get {
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel> (_members.InstanceFields.GetObjectValue ("QRErrorCorrection.Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local JNI reference is made from the managed wrapper just for the duration of
				// the write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("QRErrorCorrection.Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;", this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally so the temporary local reference is released even when
					// SetValue throws; once stored, the Java field keeps the object reachable on
					// its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption']/field[@name='bimapColor']"
		[Register ("bimapColor")]
		public int BimapColor {
			get {
				// Reads the Java int field whose name is spelled exactly as the Java side declares
				// it; the "I" suffix is the JNI signature for int.
				return _members.InstanceFields.GetInt32Value ("bimapColor.I", this);
			}
			set {
				// Writes straight into the Java field; no range or colour check is made on the
				// managed side, so any int is stored as is.
				_members.InstanceFields.SetValue ("bimapColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption']/field[@name='bitmapBackgroundColor']"
		[Register ("bitmapBackgroundColor")]
		public int BitmapBackgroundColor {
			get {
				// Same pattern as the colour field: a direct JNI int read keyed by name and
				// signature.
				return _members.InstanceFields.GetInt32Value ("bitmapBackgroundColor.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("bitmapBackgroundColor.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption']/field[@name='margin']"
		[Register ("margin")]
		public int Margin {
			get {
				// Same direct int access; the margin is stored in the Java object, not cached in
				// managed memory, so each get crosses JNI.
				return _members.InstanceFields.GetInt32Value ("margin.I", this);
			}
			set {
				// Writes the int as is; negative values are not rejected here.
				_members.InstanceFields.SetValue ("margin.I", this, value);
			}
		}

		/// <summary>
		/// Shared by every instance of this class; resolves the Java class and the field and method
		/// IDs named by the "name.signature" keys used throughout the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption", typeof (TorrelioBuildBitmapOption));

		/// <summary>
		/// Exposes the JNI class handle for other wrappers in the assembly that need to refer to
		/// this Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table so inherited calls resolve
		/// against the right Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell whether an instance is exactly this
		/// type or a managed subclass when choosing how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected TorrelioBuildBitmapOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A creator used for setting configurations and generating a <c>TorrelioBuildBitmapOption</c> object.<br />
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$Creator", DoNotGenerateAcw = true)]
		public class Creator : global::Java.Lang.Object {

			/// <summary>
			/// Member table for the Creator's Java class, separate from the outer class's table
			/// because the two Java classes differ.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$Creator", typeof (Creator));

			/// <summary>
			/// Exposes the Creator's JNI class handle to other wrappers in the assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Creator; no Java constructor is run on this path.
			/// </summary>
			protected Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption.Creator']/constructor[@name='TorrelioBuildBitmapOption.Creator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature of the Java no-argument constructor that FinishCreateInstance
				// invokes.
				const string __id = "()V";

				// The base call passes a zero handle, so a non-zero Handle here means the runtime
				// already attached this managed object to a Java instance, and creating a second
				// one must be skipped.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() lets a managed subclass get an instance of its own Java
				// counterpart class instead of the plain Creator class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The wrapper takes ownership of the new local reference before the constructor
				// runs, so the Java object is tied to this managed object from the start.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above; the two calls must stay
				// in this order.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached delegate handed to the runtime so Java calls to create reach the managed
			/// Create, including overrides.
			/// </summary>
			static Delegate cb_create;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on Create; builds the delegate on first request and
			/// returns the same one afterwards.
			/// </summary>
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Entry point when Java invokes create on an object with a managed peer.
			/// </summary>
			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the caller still owns native__this; the wrapper must not
				// release it.
				global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual Create so a managed override runs, then returns a fresh local
				// reference that Java takes over.
				return JNIEnv.ToLocalJniHandle (__this.Create ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption.Creator']/method[@name='create' and count(parameter)=0]"
			[Register ("create", "()Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption;", "GetCreateHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption Create ()
			{
				// Key used to find the Java method ID: the method name followed by its JNI
				// signature.
				const string __id = "create.()Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption;";
				try {
					// Virtual dispatch, so a Java subclass override of create is honoured; no
					// arguments are passed.
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned option object and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to setBitmapBackgroundColor on managed subclasses.
			/// </summary>
			static Delegate cb_setBitmapBackgroundColor_I;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate on first request and reuses it.
			/// </summary>
			static Delegate GetSetBitmapBackgroundColor_IHandler ()
			{
				if (cb_setBitmapBackgroundColor_I == null)
					cb_setBitmapBackgroundColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetBitmapBackgroundColor_I);
				return cb_setBitmapBackgroundColor_I;
			}

			/// <summary>
			/// Java still owns native__this, so it is borrowed, not taken over; the int needs no
			/// conversion.
			/// </summary>
			static IntPtr n_SetBitmapBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Creator returned by the managed method goes back to Java as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.SetBitmapBackgroundColor (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption.Creator']/method[@name='setBitmapBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBitmapBackgroundColor", "(I)Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$Creator;", "GetSetBitmapBackgroundColor_IHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator SetBitmapBackgroundColor (int p0)
			{
				// Method name plus signature: one int in, Creator out, which is what makes chained
				// setter calls possible.
				const string __id = "setBitmapBackgroundColor.(I)Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$Creator;";
				try {
					// One argument slot allocated on the stack; it lives only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Java receives the colour int unchanged; any interpretation of its bits
					// happens on the Java side.
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the Creator that Java returned so a caller can chain, for example new
					// Creator().SetBitmapColor(c).SetBitmapMargin(m).Create().
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to setBitmapColor on managed subclasses.
			/// </summary>
			static Delegate cb_setBitmapColor_I;
#pragma warning disable 0169
			static Delegate GetSetBitmapColor_IHandler ()
			{
				if (cb_setBitmapColor_I == null)
					cb_setBitmapColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetBitmapColor_I);
				return cb_setBitmapColor_I;
			}

			/// <summary>
			/// Borrows the Java this reference and forwards the int to the virtual managed method.
			/// </summary>
			static IntPtr n_SetBitmapColor_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBitmapColor (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption.Creator']/method[@name='setBitmapColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBitmapColor", "(I)Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$Creator;", "GetSetBitmapColor_IHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator SetBitmapColor (int p0)
			{
				// Same shape as the background setter: one int in, Creator out.
				const string __id = "setBitmapColor.(I)Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$Creator;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// Virtual call with one int argument; the returned local reference is owned by
					// the wrapper made on the next line.
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to setBitmapMargin on managed subclasses.
			/// </summary>
			static Delegate cb_setBitmapMargin_I;
#pragma warning disable 0169
			static Delegate GetSetBitmapMargin_IHandler ()
			{
				if (cb_setBitmapMargin_I == null)
					cb_setBitmapMargin_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetBitmapMargin_I);
				return cb_setBitmapMargin_I;
			}

			/// <summary>
			/// Borrows the Java this reference and forwards the margin int unchanged.
			/// </summary>
			static IntPtr n_SetBitmapMargin_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetBitmapMargin (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption.Creator']/method[@name='setBitmapMargin' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBitmapMargin", "(I)Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$Creator;", "GetSetBitmapMargin_IHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator SetBitmapMargin (int p0)
			{
				// Method name plus signature for the margin setter.
				const string __id = "setBitmapMargin.(I)Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$Creator;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					// The margin is passed through without range checks on the managed side.
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to setQRErrorCorrection on managed subclasses.
			/// </summary>
			static Delegate cb_setQRErrorCorrection_Lcom_galvorio_torrelio_ml_scan_TorrelioBuildBitmapOption_ErrorCorrectionLevel_;
#pragma warning disable 0169
			static Delegate GetSetQRErrorCorrection_Lcom_galvorio_torrelio_ml_scan_TorrelioBuildBitmapOption_ErrorCorrectionLevel_Handler ()
			{
				if (cb_setQRErrorCorrection_Lcom_galvorio_torrelio_ml_scan_TorrelioBuildBitmapOption_ErrorCorrectionLevel_ == null)
					cb_setQRErrorCorrection_Lcom_galvorio_torrelio_ml_scan_TorrelioBuildBitmapOption_ErrorCorrectionLevel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetQRErrorCorrection_Lcom_galvorio_torrelio_ml_scan_TorrelioBuildBitmapOption_ErrorCorrectionLevel_);
				return cb_setQRErrorCorrection_Lcom_galvorio_torrelio_ml_scan_TorrelioBuildBitmapOption_ErrorCorrectionLevel_;
			}

			/// <summary>
			/// Unlike the int setters, the argument arrives as a Java reference and must be wrapped
			/// before the managed method sees it.
			/// </summary>
			static IntPtr n_SetQRErrorCorrection_Lcom_galvorio_torrelio_ml_scan_TorrelioBuildBitmapOption_ErrorCorrectionLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The enum argument is borrowed, not owned, so DoNotTransfer keeps the wrapper
				// from releasing Java's reference.
				global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetQRErrorCorrection (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption.Creator']/method[@name='setQRErrorCorrection' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.ml.scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel']]"
			[Register ("setQRErrorCorrection", "(Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;)Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$Creator;", "GetSetQRErrorCorrection_Lcom_galvorio_torrelio_ml_scan_TorrelioBuildBitmapOption_ErrorCorrectionLevel_Handler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator SetQRErrorCorrection (global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel p0)
			{
				// Signature with one ErrorCorrectionLevel parameter and a Creator result.
				const string __id = "setQRErrorCorrection.(Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;)Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$Creator;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null managed argument is sent as a zero handle, which Java receives as
					// null.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.Creator> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps p0 reachable until the Java call returns, so its handle stays valid
					// while Java uses it.
					GC.KeepAlive (p0);
				}
			}
		}

		/// <summary>
		/// Error correction level.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel", DoNotGenerateAcw = true)]
		public sealed class ErrorCorrectionLevel : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption.ErrorCorrectionLevel']/field[@name='H']"
			[Register ("H")]
			public static global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel H {
				// Each access reads the Java static field again and wraps the result; nothing is
				// cached on the managed side.
				get { return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel> (_members.StaticFields.GetObjectValue ("H.Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption.ErrorCorrectionLevel']/field[@name='L']"
			[Register ("L")]
			public static global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel L {
				// Same static-field read as H, keyed by the L constant's name and signature.
				get { return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel> (_members.StaticFields.GetObjectValue ("L.Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption.ErrorCorrectionLevel']/field[@name='M']"
			[Register ("M")]
			public static global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel M {
				// Same static-field read, for the M constant.
				get { return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel> (_members.StaticFields.GetObjectValue ("M.Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption.ErrorCorrectionLevel']/field[@name='Q']"
			[Register ("Q")]
			public static global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel Q {
				// Same static-field read, for the Q constant.
				get { return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel> (_members.StaticFields.GetObjectValue ("Q.Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.scan']/class[@name='TorrelioBuildBitmapOption.ErrorCorrectionLevel']/field[@name='value']"
			[Register ("value")]
			public string Value {
				// Converts the Java String in the field to a managed string and releases the local
				// reference used for the read.
				get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// Makes a temporary Java String from the managed value for the field write.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("value.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						// Releases the temporary string reference even if the write throws; the
						// Java field keeps the string alive itself.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Member table for the enum's Java class, used by the constants, the value field,
			/// ValueOf and Values.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel", typeof (ErrorCorrectionLevel));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so outside code cannot create new levels; instances come only from
			/// wrapping existing Java constants.
			/// </summary>
			internal ErrorCorrectionLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;", "")]
			public static unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel ValueOf (string p0)
			{
				// The name becomes a temporary Java String that is deleted in finally.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static call to the Java enum's valueOf; a name that matches no constant
					// makes the Java side throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;", __args);
					// Wraps the returned constant and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("values", "()[Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;", "")]
			public static unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel[] Values ()
			{
				// Calls Java values and converts the returned Java array into a managed array of
				// wrappers, one per constant, taking over the array's local reference.
				return (global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption$ErrorCorrectionLevel;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioBuildBitmapOption.ErrorCorrectionLevel));
			}
		}
	}
}
