/*
 * Binds three Java classes to managed wrappers so C# code can construct them, read and write their
 * Java fields, and run them; each class implements java.lang.Runnable and the event-settings
 * interface. Each wrapper keeps a static JniPeerMembers table, a class reference looked up on
 * first use, and one static field ID per bound field. Constructors create the Java object in three
 * steps: StartCreateInstance, then SetHandle, then FinishCreateInstance. Properties go straight to
 * the Java object's fields on every access, so the managed side holds no copies of their values.
 * Run calls Java's run virtually, and GetRunHandler with n_Run lets Java call back into a managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Welmevo.Reporting.Tasks {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.welmevo.mn.no.a.no']/class[@name='no']"
	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/a/no/no", DoNotGenerateAcw=true)]
	public class ReportTask : global::Java.Lang.Object, global::Galvorio.Welmevo.Mn.No.A.Op.IEventSettings, global::Java.Lang.IRunnable {
		/// <summary>
		/// Peer-member table for the Java class com/galvorio/welmevo/mn/no/a/no/no. The constructor
		/// and Run make their JNI calls through it, and the JniPeerMembers override below hands the
		/// same instance to the runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/welmevo/mn/no/a/no/no", typeof (ReportTask));
		/// <summary>
		/// Starts at zero and is filled by JNIEnv.FindClass the first time class_ref is read, so
		/// the class lookup happens once per type. The new modifier hides the base class field of
		/// the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				// Every field-ID lookup in the properties below goes through this reference, so
				// the class is resolved before any field is touched.
				return JNIEnv.FindClass ("com/galvorio/welmevo/mn/no/a/no/no", ref java_class_handle);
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
			// ThresholdClass and ThresholdType tell the binding runtime which Java class and which
			// managed type this wrapper level corresponds to.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (ReportTask); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected ReportTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the marshalling delegate after its first creation, so repeated registrations reuse
		/// one instance.
		/// </summary>
		static Delegate cb_run;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on Run. When a managed subclass
		/// overrides Run, the runtime uses this handler to route Java calls of run() to n_Run.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame, so the
			// looked-up peer must not take or free it. Calling the virtual Run dispatches to the
			// managed override, if one exists.
			global::Java.Lang.Object.GetObject<ReportTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the field ID has not been resolved yet. The first get or set resolves it, and
		/// later accesses reuse the cached value.
		/// </summary>
		static IntPtr id_mn;
		/// <summary>
		/// AppContext maps to the Java field mn of type android.content.Context.
		/// </summary>
		[Register ("mn")]
		public global::Android.Content.Context AppContext {
			get {
				if (id_mn == IntPtr.Zero)
					id_mn = JNIEnv.GetFieldID (class_ref, "mn", "Landroid/content/Context;");
				// GetObjectField returns a fresh local reference. TransferLocalRef lets the
				// returned wrapper take it over, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetObjectField (Handle, id_mn), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mn == IntPtr.Zero)
					id_mn = JNIEnv.GetFieldID (class_ref, "mn", "Landroid/content/Context;");
				// The value is converted to a local handle and stored in the field, then the
				// handle is deleted. The Java field keeps its own reference to the object, so only
				// the temporary handle is released. Without the delete, local references would
				// pile up inside a long native frame.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_mn, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_no;
		/// <summary>
		/// Name maps to the String field no. GetString turns the Java string into a managed string
		/// and releases the local reference it was given.
		/// </summary>
		[Register ("no")]
		public string Name {
			get {
				if (id_no == IntPtr.Zero)
					id_no = JNIEnv.GetFieldID (class_ref, "no", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_no), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_no == IntPtr.Zero)
					id_no = JNIEnv.GetFieldID (class_ref, "no", "Ljava/lang/String;");
				// NewString creates a Java string from the managed value; it is deleted right
				// after SetField, once the field holds it.
				IntPtr local_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_no, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_op;
		/// <summary>
		/// Payload maps to the field op, which in this class has type org.json.JSONObject. The
		/// getter returns a managed wrapper around the Java object that is currently stored in the
		/// field.
		/// </summary>
		[Register ("op")]
		public global::Org.Json.JSONObject Payload {
			get {
				if (id_op == IntPtr.Zero)
					id_op = JNIEnv.GetFieldID (class_ref, "op", "Lorg/json/JSONObject;");
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.GetObjectField (Handle, id_op), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_op == IntPtr.Zero)
					id_op = JNIEnv.GetFieldID (class_ref, "op", "Lorg/json/JSONObject;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_op, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_pq;
		/// <summary>
		/// Priority, Route, Result and State follow the same pattern as Name, each backed by its
		/// own String field: pq, qr, rs and st.
		/// </summary>
		[Register ("pq")]
		public string Priority {
			get {
				if (id_pq == IntPtr.Zero)
					id_pq = JNIEnv.GetFieldID (class_ref, "pq", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_pq), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_pq == IntPtr.Zero)
					id_pq = JNIEnv.GetFieldID (class_ref, "pq", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_pq, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_qr;
		[Register ("qr")]
		public string Route {
			get {
				if (id_qr == IntPtr.Zero)
					id_qr = JNIEnv.GetFieldID (class_ref, "qr", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_qr), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_qr == IntPtr.Zero)
					id_qr = JNIEnv.GetFieldID (class_ref, "qr", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_qr, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_rs;
		[Register ("rs")]
		public string Result {
			get {
				if (id_rs == IntPtr.Zero)
					id_rs = JNIEnv.GetFieldID (class_ref, "rs", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_rs), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_rs == IntPtr.Zero)
					id_rs = JNIEnv.GetFieldID (class_ref, "rs", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_rs, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_st;
		[Register ("st")]
		public string State {
			get {
				if (id_st == IntPtr.Zero)
					id_st = JNIEnv.GetFieldID (class_ref, "st", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_st), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_st == IntPtr.Zero)
					id_st = JNIEnv.GetFieldID (class_ref, "st", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_st, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_tu;
		/// <summary>
		/// Enabled is backed by a java.lang.Boolean reference field, not a primitive boolean. The
		/// field can therefore hold no object at all, as well as true or false.
		/// </summary>
		[Register ("tu")]
		public global::Java.Lang.Boolean Enabled {
			get {
				if (id_tu == IntPtr.Zero)
					id_tu = JNIEnv.GetFieldID (class_ref, "tu", "Ljava/lang/Boolean;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.GetObjectField (Handle, id_tu), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_tu == IntPtr.Zero)
					id_tu = JNIEnv.GetFieldID (class_ref, "tu", "Ljava/lang/Boolean;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_tu, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.welmevo.mn.no.a.no']/class[@name='no']/constructor[@name='no' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='long']]"
		[Register (".ctor", "(Ljava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;J)V", "")]
		public unsafe ReportTask (string p0, global::Org.Json.JSONObject p1, string p2, string p3, long p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object is already bound to this instance.
			// Creating a second one would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// The three string arguments are turned into Java strings before the try block. p1
			// already wraps a Java object and p4 is a primitive long, so neither needs conversion.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// The five slots must follow the parameter order of the JNI signature: String,
				// JSONObject, String, String, J. The long p4 is passed by value as J.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				// The runtime type is passed so that a managed subclass gets a Java object of its
				// own Java type, rather than of the bound base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;J)V", ((object) this).GetType (), __args);
				// The handle is set before FinishCreateInstance. That way, if the Java constructor
				// calls overridden methods, the call already finds this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the new object with the same signature and argument
				// array.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lorg/json/JSONObject;Ljava/lang/String;Ljava/lang/String;J)V", this, __args);
			} finally {
				// The finally block releases the three temporary string references, whether
				// construction succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// The argument slot holds only p1's raw handle. KeepAlive keeps the JSONObject
				// wrapper from being collected before the constructor call has finished.
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// The member key combines the method name and its JNI signature. The call is virtual,
			// so an override in a Java subclass of the bound class is the one that runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.welmevo.mn.no.a.no']/class[@name='op']"
	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/a/no/op", DoNotGenerateAcw=true)]
	public class ConfigTask : global::Java.Lang.Object, global::Galvorio.Welmevo.Mn.No.A.Op.IEventSettings, global::Java.Lang.IRunnable {
		/// <summary>
		/// Peer-member table for com/galvorio/welmevo/mn/no/a/no/op. It is separate from
		/// ReportTask's table, so each class resolves and caches its own class handle and member
		/// IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/welmevo/mn/no/a/no/op", typeof (ConfigTask));
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvorio/welmevo/mn/no/a/no/op", ref java_class_handle);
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigTask); }
		}

		/// <summary>
		/// Runtime-only constructor that wraps an existing Java object, as in ReportTask.
		/// </summary>
		protected ConfigTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// Same callback path as ReportTask.n_Run: the receiver reference is borrowed, and the
			// managed override of Run is invoked.
			global::Java.Lang.Object.GetObject<ConfigTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
		}
#pragma warning restore 0169

		static IntPtr id_mn;
		[Register ("mn")]
		public global::Android.Content.Context AppContext {
			get {
				if (id_mn == IntPtr.Zero)
					id_mn = JNIEnv.GetFieldID (class_ref, "mn", "Landroid/content/Context;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.GetObjectField (Handle, id_mn), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mn == IntPtr.Zero)
					id_mn = JNIEnv.GetFieldID (class_ref, "mn", "Landroid/content/Context;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_mn, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_no;
		[Register ("no")]
		public string Name {
			get {
				if (id_no == IntPtr.Zero)
					id_no = JNIEnv.GetFieldID (class_ref, "no", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_no), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_no == IntPtr.Zero)
					id_no = JNIEnv.GetFieldID (class_ref, "no", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_no, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_op;
		/// <summary>
		/// In this class the field op is a String, whereas ReportTask's op is a JSONObject. Field
		/// IDs belong to one class, which is why each class keeps its own static id_ fields and
		/// never shares them.
		/// </summary>
		[Register ("op")]
		public string Detail {
			get {
				if (id_op == IntPtr.Zero)
					id_op = JNIEnv.GetFieldID (class_ref, "op", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_op), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_op == IntPtr.Zero)
					id_op = JNIEnv.GetFieldID (class_ref, "op", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_op, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_pq;
		[Register ("pq")]
		public string Priority {
			get {
				if (id_pq == IntPtr.Zero)
					id_pq = JNIEnv.GetFieldID (class_ref, "pq", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_pq), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_pq == IntPtr.Zero)
					id_pq = JNIEnv.GetFieldID (class_ref, "pq", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_pq, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.welmevo.mn.no.a.no']/class[@name='op']/constructor[@name='op' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ConfigTask (string p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in ReportTask: it skips creating a new Java object when this instance
			// is already bound to one.
			if (Handle != IntPtr.Zero)
				return;

			// All three arguments are strings, so each becomes a local Java string, and each is
			// deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The create-bind-construct order matches ReportTask's constructor: the handle is
				// set before the Java constructor body runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the three string references need freeing. No managed wrapper is passed, so
				// no GC.KeepAlive call is needed.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// Invokes Java's run() on this object through virtual dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.welmevo.mn.no.a.no']/class[@name='pq']"
	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/a/no/pq", DoNotGenerateAcw=true)]
	public class BatchTask : global::Java.Lang.Object, global::Galvorio.Welmevo.Mn.No.A.Op.IEventSettings, global::Java.Lang.IRunnable {
		/// <summary>
		/// Peer-member table for com/galvorio/welmevo/mn/no/a/no/pq.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/welmevo/mn/no/a/no/pq", typeof (BatchTask));
		internal static new IntPtr java_class_handle;

		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvorio/welmevo/mn/no/a/no/pq", ref java_class_handle);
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return typeof (BatchTask); }
		}

		protected BatchTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the borrowed receiver and calls Run, so a managed override of Run is the
			// one that executes.
			global::Java.Lang.Object.GetObject<BatchTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run ();
		}
#pragma warning restore 0169

		static IntPtr id_mn;
		/// <summary>
		/// Label reads and writes the field mn, which in this class is a String and not a Context.
		/// </summary>
		[Register ("mn")]
		public string Label {
			get {
				if (id_mn == IntPtr.Zero)
					id_mn = JNIEnv.GetFieldID (class_ref, "mn", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_mn), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_mn == IntPtr.Zero)
					id_mn = JNIEnv.GetFieldID (class_ref, "mn", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_mn, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_no;
		[Register ("no")]
		public string Name {
			get {
				if (id_no == IntPtr.Zero)
					id_no = JNIEnv.GetFieldID (class_ref, "no", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_no), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_no == IntPtr.Zero)
					id_no = JNIEnv.GetFieldID (class_ref, "no", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_no, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_op;
		/// <summary>
		/// Category maps to the String field op of this class.
		/// </summary>
		[Register ("op")]
		public string Category {
			get {
				if (id_op == IntPtr.Zero)
					id_op = JNIEnv.GetFieldID (class_ref, "op", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, id_op), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_op == IntPtr.Zero)
					id_op = JNIEnv.GetFieldID (class_ref, "op", "Ljava/lang/String;");
				IntPtr local_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_op, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		static IntPtr id_pq;
		/// <summary>
		/// Events maps to the field pq of type java.util.List. Its elements are not typed on the
		/// managed side.
		/// </summary>
		[Register ("pq")]
		public global::System.Collections.IList Events {
			get {
				if (id_pq == IntPtr.Zero)
					id_pq = JNIEnv.GetFieldID (class_ref, "pq", "Ljava/util/List;");
				// JavaList.FromJniHandle wraps the Java list and takes over the local reference.
				// The result is the non-generic IList, so elements come back as objects.
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.GetObjectField (Handle, id_pq), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_pq == IntPtr.Zero)
					id_pq = JNIEnv.GetFieldID (class_ref, "pq", "Ljava/util/List;");
				// JavaList.ToLocalJniHandle produces a Java list handle for the managed list; the
				// handle is deleted once the field holds its own reference.
				IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, id_pq, local_value);
				JNIEnv.DeleteLocalRef (local_value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.welmevo.mn.no.a.no']/class[@name='pq']/constructor[@name='pq' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;com.galvorio.welmevo.mn.no.op.no.pq&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe BatchTask (global::System.Collections.Generic.IList<global::Galvorio.Welmevo.Reporting.Events.Requests.EventRecord> p0, string p1, string p2, string p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The typed list of EventRecord is converted with JavaList<EventRecord>, giving the
			// java.util.List that the first constructor parameter expects.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Welmevo.Reporting.Events.Requests.EventRecord>.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// The four slots follow the signature order: List, then three Strings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// All four temporary local references are released here, including the list
				// created from p0.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// Keeps p0 reachable until the Java constructor has returned, because only its
				// converted handle went into the argument array.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// Calls Java's run() virtually, as in ReportTask and ConfigTask.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
		}

	}
}
