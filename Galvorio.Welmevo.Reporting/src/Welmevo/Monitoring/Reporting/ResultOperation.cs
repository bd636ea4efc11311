/*
 * Wraps a Java object of class com/galvorio/welmevo/mn/rs/op so managed code can create it and
 * call its mn, no, op and pq overloads, and so Java can call back into managed overrides of them.
 * Outgoing calls go through the static _members cache. Each public method packs its arguments into
 * a stack-allocated JNI argument array, turning strings into temporary local references and
 * wrapped objects into their handles. It then invokes the Java method picked by a "name.signature"
 * key. Incoming calls take the reverse path: the runtime asks for the handler named in
 * RegisterAttribute, receives a lazily cached delegate around an n_ method, and that method
 * rebuilds managed objects from the raw handles before calling the virtual method. The only
 * per-instance state is the Java handle held by the base class; _members and the delegate caches
 * are static and shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Welmevo.Monitoring.Reporting {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']"
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/welmevo/mn/rs/op", DoNotGenerateAcw=true)]
	public class ResultOperation : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle for the bound Java class, read from the shared member cache instead
		/// of being looked up again, and internal so other code in this assembly can reach it
		/// without an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member cache, so base-class operations
		/// resolve against com/galvorio/welmevo/mn/rs/op instead of java/lang/Object; the
		/// attributes only hide it from the debugger and from editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class at which Java class and managed
		/// type this binding sits; an instance whose runtime type differs from ThresholdType is a
		/// managed subclass rather than a plain wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type _members was built with, typeof(ResultOperation), not the
		/// runtime type of the instance, which is what makes the subclass comparison possible.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example one handed over from Java; transfer
		/// says whether this wrapper takes over the given reference or leaves it with its owner.
		/// </summary>
		protected ResultOperation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every instance and by the static callbacks; it binds the JNI class name to
		/// this managed type and caches method IDs by key, so each "name.signature" string is
		/// resolved against the Java class once and then reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/welmevo/mn/rs/op", typeof (ResultOperation));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/constructor[@name='op' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ResultOperation (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero for ordinary construction; it is already set
			// when the Java side created the object first and is now activating a managed subclass
			// instance, and making a second Java object then would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			// A null p0 becomes IntPtr.Zero and reaches the Java constructor as null; otherwise
			// this local reference lives only until the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One slot per parameter of "(Ljava/lang/String;)V". Stackalloc keeps the array
				// off the managed heap, so it needs no pinning while JNI reads it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Passing GetType() rather than typeof(ResultOperation) lets a managed subclass
				// get an object of its own Java counterpart class instead of the plain bound
				// class; the reference returned is a local one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance so that a Java constructor
				// calling back into managed code can find this instance; TransferLocalRef hands
				// the local reference to the wrapper, so it must not be deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the handle just attached, with the same signature
				// and arguments as StartCreateInstance; the two signature strings must match.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even when construction throws, so repeated constructions do not leave
				// string references piling up in the JNI local-reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for Java calls to mn(Context); null until the runtime first
		/// asks for it, then reused, since nothing here resets it.
		/// </summary>
		static Delegate cb_mn_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this class calls it. RegisterAttribute on Mn(Context) names it, and the
		/// runtime looks it up by that name when it registers native methods for the Java class
		/// that stands for a managed subclass.
		/// </summary>
		static Delegate GetMn_Landroid_content_Context_Handler ()
		{
			// CreateDelegate wraps the method so a managed exception is handed back to Java
			// instead of escaping across the native boundary. _JniMarshal_PPL_V spells the native
			// shape: pointers for the JNI environment and this, one reference argument, and a void
			// result.
			if (cb_mn_Landroid_content_Context_ == null)
				cb_mn_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Mn_Landroid_content_Context_);
			return cb_mn_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for calls from Java: native__this is the Java object and native_p0 the
		/// Context argument, both references owned by the JNI frame for the length of the call.
		/// </summary>
		static void n_Mn_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the caller keeps ownership of these references; GetObject
			// returns the existing managed peer for a Java object when there is one, so a subclass
			// instance is found rather than a fresh wrapper.
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual Mn, so the call reaches the managed override when the
			// instance is a subclass.
			__this.Mn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='mn' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("mn", "(Landroid/content/Context;)V", "GetMn_Landroid_content_Context_Handler")]
		public virtual unsafe void Mn (global::Android.Content.Context p0)
		{
			// Outgoing path: the Java method receives a handle to the same Java object the Context
			// wrapper stands for, so any change Java makes to it is seen through p0.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object reaches the Handle of whatever concrete wrapper p0
				// is; a null p0 gives IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key is the Java name, a dot, then the JNI signature, and a typo in it makes
				// method lookup fail at run time. For a managed subclass instance the call is made
				// non-virtually against this Java class, so an override that calls base.Mn does
				// not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so the garbage collector cannot
				// finalize the wrapper and release its handle while Java is still using it.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_mn_Landroid_content_Context_I;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in RegisterAttribute on Mn(Context, int); if the two names
		/// drift apart, registration for a subclass cannot find the handler.
		/// </summary>
		static Delegate GetMn_Landroid_content_Context_IHandler ()
		{
			if (cb_mn_Landroid_content_Context_I == null)
				cb_mn_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Mn_Landroid_content_Context_I);
			return cb_mn_Landroid_content_Context_I;
		}

		/// <summary>
		/// The int arrives as a plain value and needs no conversion; only this and the Context
		/// handle are looked up.
		/// </summary>
		static void n_Mn_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mn (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='mn' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("mn", "(Landroid/content/Context;I)V", "GetMn_Landroid_content_Context_IHandler")]
		public virtual unsafe void Mn (global::Android.Content.Context p0, int p1)
		{
			try {
				// The int goes into its slot as a value; only p0 gets a KeepAlive, since an int
				// has no wrapper to be collected.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(Landroid/content/Context;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for mn(Context, String, String); _JniMarshal_PPLLL_V stands for this plus
		/// three reference arguments.
		/// </summary>
		static Delegate cb_mn_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMn_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_mn_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_mn_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Mn_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
			return cb_mn_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_Mn_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a new managed string, so p1 and p2 stay valid
			// after the call returns; a null handle gives a null string.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Mn (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='mn' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("mn", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "GetMn_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void Mn (global::Android.Content.Context p0, string p1, string p2)
		{
			// Both strings become local references before the try, and each is deleted in the
			// finally. Managed strings need no KeepAlive, because the Java string made from them
			// does not depend on the managed object.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Each String parameter is written as Ljava/lang/String; in the signature, so two
				// of them after the Context give
				// (Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Local references are otherwise freed only when the enclosing native frame ends,
				// which for a call started from managed code may be much later; deleting them here
				// keeps repeated calls from filling the local-reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for mn(Context, LinkedHashMap). _JniMarshal_PPLL_V is shared with other
		/// two-reference overloads, since the delegate type depends only on the number and kind of
		/// slots.
		/// </summary>
		static Delegate cb_mn_Landroid_content_Context_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetMn_Landroid_content_Context_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_mn_Landroid_content_Context_Ljava_util_LinkedHashMap_ == null)
				cb_mn_Landroid_content_Context_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Mn_Landroid_content_Context_Ljava_util_LinkedHashMap_);
			return cb_mn_Landroid_content_Context_Ljava_util_LinkedHashMap_;
		}

		static void n_Mn_Landroid_content_Context_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The map becomes a Java.Util.LinkedHashMap wrapper over the same Java object, not a
			// managed copy, so the override reads and writes Java's map directly.
			global::Java.Util.LinkedHashMap p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Mn (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='mn' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.LinkedHashMap']]"
		[global::Android.Runtime.RegisterAttribute ("mn", "(Landroid/content/Context;Ljava/util/LinkedHashMap;)V", "GetMn_Landroid_content_Context_Ljava_util_LinkedHashMap_Handler")]
		public virtual unsafe void Mn (global::Android.Content.Context p0, global::Java.Util.LinkedHashMap p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Java receives the handle of the map p1 wraps, so entries Java adds or removes
				// are visible through p1 after the call.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(Landroid/content/Context;Ljava/util/LinkedHashMap;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				// Both wrappers are kept alive until the call returns, since each owns a handle
				// placed in the argument array.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback cache for mn taking the Java type com/galvorio/welmevo/mn/no/op/mn/op, which
		/// this binding exposes as Galvorio.Welmevo.Reporting.Events.Catalog.Op.
		/// </summary>
		static Delegate cb_mn_Lcom_galvorio_welmevo_mn_no_op_mn_op_;
#pragma warning disable 0169
		static Delegate GetMn_Lcom_galvorio_welmevo_mn_no_op_mn_op_Handler ()
		{
			if (cb_mn_Lcom_galvorio_welmevo_mn_no_op_mn_op_ == null)
				cb_mn_Lcom_galvorio_welmevo_mn_no_op_mn_op_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Mn_Lcom_galvorio_welmevo_mn_no_op_mn_op_);
			return cb_mn_Lcom_galvorio_welmevo_mn_no_op_mn_op_;
		}

		static void n_Mn_Lcom_galvorio_welmevo_mn_no_op_mn_op_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject<Op> returns a wrapper typed as Op for the incoming handle, reusing an
			// existing managed peer if one is registered for it.
			global::Galvorio.Welmevo.Reporting.Events.Catalog.Op p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Catalog.Op> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='mn' and count(parameter)=1 and parameter[1][@type='com.galvorio.welmevo.mn.no.op.mn.op']]"
		[global::Android.Runtime.RegisterAttribute ("mn", "(Lcom/galvorio/welmevo/mn/no/op/mn/op;)V", "GetMn_Lcom_galvorio_welmevo_mn_no_op_mn_op_Handler")]
		public virtual unsafe void Mn (global::Galvorio.Welmevo.Reporting.Events.Catalog.Op p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A class-typed parameter is L, the slash-separated class name, then a semicolon,
				// so one Op parameter and a void result give
				// (Lcom/galvorio/welmevo/mn/no/op/mn/op;)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(Lcom/galvorio/welmevo/mn/no/op/mn/op;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for mn(int); _JniMarshal_PPI_V has no reference slot at all, only the int
		/// after the environment and this pointers.
		/// </summary>
		static Delegate cb_mn_I;
#pragma warning disable 0169
		static Delegate GetMn_IHandler ()
		{
			if (cb_mn_I == null)
				cb_mn_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Mn_I);
			return cb_mn_I;
		}

		/// <summary>
		/// Only this needs converting; p0 goes through unchanged.
		/// </summary>
		static void n_Mn_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='mn' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("mn", "(I)V", "GetMn_IHandler")]
		public virtual unsafe void Mn (int p0)
		{
			// No try/finally here: there is no local reference to free and no wrapper argument
			// that must outlive the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(I)V", this, __args);
		}

		/// <summary>
		/// Z is the JNI letter for boolean, so (IZ)V is mn(int, boolean) returning void, matching
		/// _JniMarshal_PPIZ_V.
		/// </summary>
		static Delegate cb_mn_IZ;
#pragma warning disable 0169
		static Delegate GetMn_IZHandler ()
		{
			if (cb_mn_IZ == null)
				cb_mn_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_Mn_IZ);
			return cb_mn_IZ;
		}

		static void n_Mn_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mn (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='mn' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("mn", "(IZ)V", "GetMn_IZHandler")]
		public virtual unsafe void Mn (int p0, bool p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// The bool becomes a JNI boolean in its slot; no other conversion or cleanup is
			// needed.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(IZ)V", this, __args);
		}

		/// <summary>
		/// Callback cache for mn(int, Op); the int comes before the reference in
		/// _JniMarshal_PPIL_V, following parameter order.
		/// </summary>
		static Delegate cb_mn_ILcom_galvorio_welmevo_mn_no_op_mn_op_;
#pragma warning disable 0169
		static Delegate GetMn_ILcom_galvorio_welmevo_mn_no_op_mn_op_Handler ()
		{
			if (cb_mn_ILcom_galvorio_welmevo_mn_no_op_mn_op_ == null)
				cb_mn_ILcom_galvorio_welmevo_mn_no_op_mn_op_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Mn_ILcom_galvorio_welmevo_mn_no_op_mn_op_);
			return cb_mn_ILcom_galvorio_welmevo_mn_no_op_mn_op_;
		}

		static void n_Mn_ILcom_galvorio_welmevo_mn_no_op_mn_op_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Op wrapper is built from the second native argument, since the first is the int,
			// which arrives as a plain value.
			global::Galvorio.Welmevo.Reporting.Events.Catalog.Op p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Catalog.Op> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Mn (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='mn' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.galvorio.welmevo.mn.no.op.mn.op']]"
		[global::Android.Runtime.RegisterAttribute ("mn", "(ILcom/galvorio/welmevo/mn/no/op/mn/op;)V", "GetMn_ILcom_galvorio_welmevo_mn_no_op_mn_op_Handler")]
		public virtual unsafe void Mn (int p0, global::Galvorio.Welmevo.Reporting.Events.Catalog.Op p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Only the Op slot needs a null check, since an int has no null form.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(ILcom/galvorio/welmevo/mn/no/op/mn/op;)V", this, __args);
			} finally {
				// Only p1 is kept alive, because p0 is a value copied into the argument array.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback cache for mn(int, String). It has the same delegate shape PPIL_V as mn(int,
		/// Op), but here the reference is read as a string instead of a wrapper.
		/// </summary>
		static Delegate cb_mn_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMn_ILjava_lang_String_Handler ()
		{
			if (cb_mn_ILjava_lang_String_ == null)
				cb_mn_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_Mn_ILjava_lang_String_);
			return cb_mn_ILjava_lang_String_;
		}

		static void n_Mn_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string becomes a managed copy before the override runs, so the override
			// never touches the JNI handle.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Mn (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='mn' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("mn", "(ILjava/lang/String;)V", "GetMn_ILjava_lang_String_Handler")]
		public virtual unsafe void Mn (int p0, string p1)
		{
			// Converted before the try, so the finally runs only once there is a reference to
			// delete.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(ILjava/lang/String;)V", this, __args);
			} finally {
				// No KeepAlive here: the only reference is the local string handle, and deleting
				// it is the whole cleanup.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback cache for mn(int, String, LinkedHashMap); _JniMarshal_PPILL_V means an int
		/// followed by two references.
		/// </summary>
		static Delegate cb_mn_ILjava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetMn_ILjava_lang_String_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_mn_ILjava_lang_String_Ljava_util_LinkedHashMap_ == null)
				cb_mn_ILjava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_Mn_ILjava_lang_String_Ljava_util_LinkedHashMap_);
			return cb_mn_ILjava_lang_String_Ljava_util_LinkedHashMap_;
		}

		static void n_Mn_ILjava_lang_String_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The string is copied but the map is wrapped, so Java still sees any changes the
			// override makes to p2.
			global::Java.Util.LinkedHashMap p2 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Mn (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='mn' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.LinkedHashMap']]"
		[global::Android.Runtime.RegisterAttribute ("mn", "(ILjava/lang/String;Ljava/util/LinkedHashMap;)V", "GetMn_ILjava_lang_String_Ljava_util_LinkedHashMap_Handler")]
		public virtual unsafe void Mn (int p0, string p1, global::Java.Util.LinkedHashMap p2)
		{
			// Mixed cleanup: the string's local reference is deleted in the finally, while the
			// map's wrapper is only kept alive, since the map's handle belongs to that wrapper,
			// not to this method.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(ILjava/lang/String;Ljava/util/LinkedHashMap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Callback cache for mn(String, LinkedHashMap); two references and no primitives, so it
		/// shares the PPLL_V shape.
		/// </summary>
		static Delegate cb_mn_Ljava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetMn_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_mn_Ljava_lang_String_Ljava_util_LinkedHashMap_ == null)
				cb_mn_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Mn_Ljava_lang_String_Ljava_util_LinkedHashMap_);
			return cb_mn_Ljava_lang_String_Ljava_util_LinkedHashMap_;
		}

		static void n_Mn_Ljava_lang_String_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null string handle from Java arrives as a null p0, and a null map handle as a null
			// p1.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Mn (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='mn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.LinkedHashMap']]"
		[global::Android.Runtime.RegisterAttribute ("mn", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)V", "GetMn_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler")]
		public virtual unsafe void Mn (string p0, global::Java.Util.LinkedHashMap p1)
		{
			// The first slot holds the new local string reference, the second the map's own
			// handle, and only the first is deleted afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(Ljava/lang/String;Ljava/util/LinkedHashMap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The no overloads follow the same pattern as mn, keyed by "no." strings: calls from Java
		/// land in the virtual No, and calls from managed code run the Java no method.
		/// </summary>
		static Delegate cb_no_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetNo_Landroid_content_Context_Handler ()
		{
			if (cb_no_Landroid_content_Context_ == null)
				cb_no_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_No_Landroid_content_Context_);
			return cb_no_Landroid_content_Context_;
		}

		static void n_No_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the most derived No(Context), so a subclass override handles calls
			// made from Java.
			__this.No (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='no' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.RegisterAttribute ("no", "(Landroid/content/Context;)V", "GetNo_Landroid_content_Context_Handler")]
		public virtual unsafe void No (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The "no." prefix selects the Java method no; the same signature under "mn."
				// would resolve a different method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("no.(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for no(Context, LinkedHashMap), with the same PPLL_V shape as mn(Context,
		/// LinkedHashMap).
		/// </summary>
		static Delegate cb_no_Landroid_content_Context_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetNo_Landroid_content_Context_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_no_Landroid_content_Context_Ljava_util_LinkedHashMap_ == null)
				cb_no_Landroid_content_Context_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_No_Landroid_content_Context_Ljava_util_LinkedHashMap_);
			return cb_no_Landroid_content_Context_Ljava_util_LinkedHashMap_;
		}

		static void n_No_Landroid_content_Context_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both managed objects are wrappers over the caller's references, which stay owned by
			// the JNI frame because of DoNotTransfer.
			__this.No (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='no' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.LinkedHashMap']]"
		[global::Android.Runtime.RegisterAttribute ("no", "(Landroid/content/Context;Ljava/util/LinkedHashMap;)V", "GetNo_Landroid_content_Context_Ljava_util_LinkedHashMap_Handler")]
		public virtual unsafe void No (global::Android.Content.Context p0, global::Java.Util.LinkedHashMap p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Both handles reach Java unchanged, and a null Context or map becomes a Java
				// null.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("no.(Landroid/content/Context;Ljava/util/LinkedHashMap;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Callback cache for no(Op); the wrapper type and signature match mn(Op), and only the
		/// Java method name differs.
		/// </summary>
		static Delegate cb_no_Lcom_galvorio_welmevo_mn_no_op_mn_op_;
#pragma warning disable 0169
		static Delegate GetNo_Lcom_galvorio_welmevo_mn_no_op_mn_op_Handler ()
		{
			if (cb_no_Lcom_galvorio_welmevo_mn_no_op_mn_op_ == null)
				cb_no_Lcom_galvorio_welmevo_mn_no_op_mn_op_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_No_Lcom_galvorio_welmevo_mn_no_op_mn_op_);
			return cb_no_Lcom_galvorio_welmevo_mn_no_op_mn_op_;
		}

		static void n_No_Lcom_galvorio_welmevo_mn_no_op_mn_op_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Welmevo.Reporting.Events.Catalog.Op p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Catalog.Op> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.No (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='no' and count(parameter)=1 and parameter[1][@type='com.galvorio.welmevo.mn.no.op.mn.op']]"
		[global::Android.Runtime.RegisterAttribute ("no", "(Lcom/galvorio/welmevo/mn/no/op/mn/op;)V", "GetNo_Lcom_galvorio_welmevo_mn_no_op_mn_op_Handler")]
		public virtual unsafe void No (global::Galvorio.Welmevo.Reporting.Events.Catalog.Op p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The handle of p0, or zero for null, is passed to Java's no; p0 stays alive until
				// the finally.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("no.(Lcom/galvorio/welmevo/mn/no/op/mn/op;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for no(int, String); the int arrives by value and only the string handle
		/// is converted.
		/// </summary>
		static Delegate cb_no_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNo_ILjava_lang_String_Handler ()
		{
			if (cb_no_ILjava_lang_String_ == null)
				cb_no_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_No_ILjava_lang_String_);
			return cb_no_ILjava_lang_String_;
		}

		static void n_No_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.No (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='no' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("no", "(ILjava/lang/String;)V", "GetNo_ILjava_lang_String_Handler")]
		public virtual unsafe void No (int p0, string p1)
		{
			// The new local reference for p1 is owned here and deleted in the finally whether or
			// not the Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("no.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Callback cache for no(int, String, LinkedHashMap), mirroring mn(int, String,
		/// LinkedHashMap) with the no name.
		/// </summary>
		static Delegate cb_no_ILjava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetNo_ILjava_lang_String_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_no_ILjava_lang_String_Ljava_util_LinkedHashMap_ == null)
				cb_no_ILjava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_No_ILjava_lang_String_Ljava_util_LinkedHashMap_);
			return cb_no_ILjava_lang_String_Ljava_util_LinkedHashMap_;
		}

		static void n_No_ILjava_lang_String_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p2 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The three converted values are passed in Java's parameter order to the virtual No.
			__this.No (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='no' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.LinkedHashMap']]"
		[global::Android.Runtime.RegisterAttribute ("no", "(ILjava/lang/String;Ljava/util/LinkedHashMap;)V", "GetNo_ILjava_lang_String_Ljava_util_LinkedHashMap_Handler")]
		public virtual unsafe void No (int p0, string p1, global::Java.Util.LinkedHashMap p2)
		{
			// Only the string needs a local reference; the map travels as its wrapper's handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("no.(ILjava/lang/String;Ljava/util/LinkedHashMap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Callback cache for no(String, LinkedHashMap); this and the two references make up the
		/// PPLL_V shape.
		/// </summary>
		static Delegate cb_no_Ljava_lang_String_Ljava_util_LinkedHashMap_;
#pragma warning disable 0169
		static Delegate GetNo_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_no_Ljava_lang_String_Ljava_util_LinkedHashMap_ == null)
				cb_no_Ljava_lang_String_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_No_Ljava_lang_String_Ljava_util_LinkedHashMap_);
			return cb_no_Ljava_lang_String_Ljava_util_LinkedHashMap_;
		}

		static void n_No_Ljava_lang_String_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.LinkedHashMap p1 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.No (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='no' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.LinkedHashMap']]"
		[global::Android.Runtime.RegisterAttribute ("no", "(Ljava/lang/String;Ljava/util/LinkedHashMap;)V", "GetNo_Ljava_lang_String_Ljava_util_LinkedHashMap_Handler")]
		public virtual unsafe void No (string p0, global::Java.Util.LinkedHashMap p1)
		{
			// Converted before the try so the finally deletes a reference that exists; a null p0
			// reaches Java as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("no.(Ljava/lang/String;Ljava/util/LinkedHashMap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The cache field is named after the Java method op, while the handler and managed method
		/// are called InvokeOp; only the names inside RegisterAttribute tie them together, so a
		/// rename on either side must update the attribute.
		/// </summary>
		static Delegate cb_op_Lcom_galvorio_welmevo_mn_no_op_mn_op_;
#pragma warning disable 0169
		static Delegate GetInvokeOp_Lcom_galvorio_welmevo_mn_no_op_mn_op_Handler ()
		{
			if (cb_op_Lcom_galvorio_welmevo_mn_no_op_mn_op_ == null)
				cb_op_Lcom_galvorio_welmevo_mn_no_op_mn_op_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_InvokeOp_Lcom_galvorio_welmevo_mn_no_op_mn_op_);
			return cb_op_Lcom_galvorio_welmevo_mn_no_op_mn_op_;
		}

		static void n_InvokeOp_Lcom_galvorio_welmevo_mn_no_op_mn_op_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Welmevo.Reporting.Events.Catalog.Op p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Catalog.Op> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual InvokeOp, the managed name for Java's op, so a subclass overrides
			// InvokeOp to handle calls from Java.
			__this.InvokeOp (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='op' and count(parameter)=1 and parameter[1][@type='com.galvorio.welmevo.mn.no.op.mn.op']]"
		[global::Android.Runtime.RegisterAttribute ("op", "(Lcom/galvorio/welmevo/mn/no/op/mn/op;)V", "GetInvokeOp_Lcom_galvorio_welmevo_mn_no_op_mn_op_Handler")]
		public virtual unsafe void InvokeOp (global::Galvorio.Welmevo.Reporting.Events.Catalog.Op p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key uses the Java name op, not InvokeOp, because the lookup happens on the
				// Java class.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("op.(Lcom/galvorio/welmevo/mn/no/op/mn/op;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback cache for pq(Op), which has the same shape as op(Op) and follows the same lazy
		/// creation.
		/// </summary>
		static Delegate cb_pq_Lcom_galvorio_welmevo_mn_no_op_mn_op_;
#pragma warning disable 0169
		static Delegate GetPq_Lcom_galvorio_welmevo_mn_no_op_mn_op_Handler ()
		{
			if (cb_pq_Lcom_galvorio_welmevo_mn_no_op_mn_op_ == null)
				cb_pq_Lcom_galvorio_welmevo_mn_no_op_mn_op_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Pq_Lcom_galvorio_welmevo_mn_no_op_mn_op_);
			return cb_pq_Lcom_galvorio_welmevo_mn_no_op_mn_op_;
		}

		static void n_Pq_Lcom_galvorio_welmevo_mn_no_op_mn_op_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Monitoring.Reporting.ResultOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Welmevo.Reporting.Events.Catalog.Op p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Catalog.Op> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual Pq with the Op wrapper found or made for the incoming
			// handle.
			__this.Pq (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.welmevo.mn.rs']/class[@name='op']/method[@name='pq' and count(parameter)=1 and parameter[1][@type='com.galvorio.welmevo.mn.no.op.mn.op']]"
		[global::Android.Runtime.RegisterAttribute ("pq", "(Lcom/galvorio/welmevo/mn/no/op/mn/op;)V", "GetPq_Lcom_galvorio_welmevo_mn_no_op_mn_op_Handler")]
		public virtual unsafe void Pq (global::Galvorio.Welmevo.Reporting.Events.Catalog.Op p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Looks up pq with the Op signature; p0 is kept alive in the finally until this
				// call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("pq.(Lcom/galvorio/welmevo/mn/no/op/mn/op;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
