/*
 * Wraps a Java request class that also implements IReportSink. It exposes four instance fields
 * (Config, Sink, Tag, Route), a constructor that takes a string, five Submit overloads that differ
 * only by argument type, and ToJson. Each virtual method works in both directions. A managed call
 * goes out to Java through _members, and a Java call into a managed override comes back through a
 * cached delegate and a static n_ callback. That callback wraps the raw handles and calls the
 * managed virtual method. The third argument of each method's Register attribute names the handler
 * getter the runtime uses to find that delegate.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Galvorio.Welmevo.Reporting.Events.Requests;
using Galvorio.Welmevo.Mn.Qr;
using Java.Interop;
using Org.Json;

namespace Galvorio.Welmevo.Reporting.Events.Requests {
	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/op/no/qr", DoNotGenerateAcw=true)]
	public class ReportRequest : global::Java.Lang.Object, global::Galvorio.Welmevo.Reporting.Events.Requests.IReportSink {

		[Register ("no")]
		public global::Galvorio.Welmevo.Reporting.Events.Requests.ReportConfig Config {
			// Reads the Java field on every access and returns a wrapper that owns the returned
			// local ref. No value is cached here.
			get {
				return global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Requests.ReportConfig> (
					_members.InstanceFields.GetObjectValue ("no.Lcom/galvorio/welmevo/mn/no/op/no/no;", this).Handle,
					JniHandleOwnership.TransferLocalRef
				);
			}
			set {
				// A local ref is made for the value only for SetValue. The Java field holds its
				// own reference, so the local ref is deleted in finally.
				IntPtr jlocal_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("no.Lcom/galvorio/welmevo/mn/no/op/no/no;", this, new JniObjectReference (jlocal_value));
				}
				finally {
					JNIEnv.DeleteLocalRef (jlocal_value);
				}
			}
		}

		[Register ("pq")]
		public global::Galvorio.Welmevo.Reporting.Events.Requests.IReportSink Sink {
			get {
				// Same read pattern as Config, but the result is exposed through IReportSink, the
				// interface ReportRequest itself implements.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Requests.IReportSink> (
					_members.InstanceFields.GetObjectValue ("pq.Lcom/galvorio/welmevo/mn/no/op/no/rs;", this).Handle,
					JniHandleOwnership.TransferLocalRef
				);
			}
			set {
				IntPtr jlocal_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("pq.Lcom/galvorio/welmevo/mn/no/op/no/rs;", this, new JniObjectReference (jlocal_value));
				}
				finally {
					JNIEnv.DeleteLocalRef (jlocal_value);
				}
			}
		}

		[Register ("qr")]
		public string Tag {
			get {
				// Converts the field's Java String into a managed string. With TransferLocalRef,
				// the local ref returned by the field read is released afterwards.
				return JNIEnv.GetString (
					_members.InstanceFields.GetObjectValue ("qr.Ljava/lang/String;", this).Handle,
					JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Each assignment creates a new Java String. Its local ref is deleted once the
				// field has taken its own reference.
				IntPtr jlocal_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("qr.Ljava/lang/String;", this, new JniObjectReference (jlocal_value));
				}
				finally {
					JNIEnv.DeleteLocalRef (jlocal_value);
				}
			}
		}

		[Register ("rs")]
		public string Route {
			get {
				// Same conversion as Tag, applied to the Route field.
				return JNIEnv.GetString (
					_members.InstanceFields.GetObjectValue ("rs.Ljava/lang/String;", this).Handle,
					JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same pattern as the Tag setter: the local ref is created only for SetValue and
				// deleted in finally.
				IntPtr jlocal_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("rs.Ljava/lang/String;", this, new JniObjectReference (jlocal_value));
				}
				finally {
					JNIEnv.DeleteLocalRef (jlocal_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Handle of the Java class bound in _members, shared by every instance of this
				// type.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The lookup table for every field and method of this class, keyed by member name plus JNI
		/// signature.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/welmevo/mn/no/op/no/qr", typeof (ReportRequest));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "JneMemberName is an xamarin-android only concept")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base Java.Lang.Object code the Java class
			// and managed type this wrapper is bound to. It compares them with an instance's
			// runtime type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that managed subclasses and the runtime can wrap an existing Java instance
		/// without creating a new one.
		/// </summary>
		protected ReportRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ReportRequest (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a handle is already set, meaning a Java object is being
			// wrapped rather than built.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Start allocates the object, SetHandle binds it, and Finish runs the (String)
				// constructor with the same arguments. The string's local ref must stay valid
				// through both steps, so it is deleted only after Finish.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holding the delegate in a static field keeps it from being collected while Java can
		/// still call into it.
		/// </summary>
		static Delegate cb_mn_Lcom_galvorio_welmevo_mn_no_op_no_no_;
#pragma warning disable 0169
		static Delegate GetMn_Lcom_galvorio_welmevo_mn_no_op_no_no_Handler ()
		{
			// The delegate is built only while the field is still null, so repeated lookups return
			// the same instance.
			if (cb_mn_Lcom_galvorio_welmevo_mn_no_op_no_no_ == null)
				cb_mn_Lcom_galvorio_welmevo_mn_no_op_no_no_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Mn_Lcom_galvorio_welmevo_mn_no_op_no_no_);
			return cb_mn_Lcom_galvorio_welmevo_mn_no_op_no_no_;
		}

		static void n_Mn_Lcom_galvorio_welmevo_mn_no_op_no_no_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Java enters here for the ReportConfig overload. The receiver and the argument are
			// wrapped with DoNotTransfer because Java still owns those refs during the callback.
			global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Welmevo.Reporting.Events.Requests.ReportConfig p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Requests.ReportConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Submit (p0);
		}
#pragma warning restore 0169

		[Register ("mn", "(Lcom/galvorio/welmevo/mn/no/op/no/no;)V", "GetMn_Lcom_galvorio_welmevo_mn_no_op_no_no_Handler")]
		public virtual unsafe void Submit (global::Galvorio.Welmevo.Reporting.Events.Requests.ReportConfig p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument reaches Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeVirtualVoidMethod makes a virtual Java call when the runtime type is
				// exactly ReportRequest, and a nonvirtual call otherwise. This keeps a managed
				// override that calls base from re-entering itself through the n_ callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(Lcom/galvorio/welmevo/mn/no/op/no/no;)V", this, __args);
			} finally {
				// Keeps the argument's wrapper reachable until Java has returned, so its handle
				// stays valid during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_mn_Lcom_galvorio_welmevo_mn_no_op_no_op_;
#pragma warning disable 0169
		static Delegate GetMn_Lcom_galvorio_welmevo_mn_no_op_no_op_Handler ()
		{
			// Same lazy caching as the ReportConfig handler, with a separate field for each
			// overload.
			if (cb_mn_Lcom_galvorio_welmevo_mn_no_op_no_op_ == null)
				cb_mn_Lcom_galvorio_welmevo_mn_no_op_no_op_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Mn_Lcom_galvorio_welmevo_mn_no_op_no_op_);
			return cb_mn_Lcom_galvorio_welmevo_mn_no_op_no_op_;
		}

		static void n_Mn_Lcom_galvorio_welmevo_mn_no_op_no_op_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// All five overloads share one Java name. Java reaches this callback through the
			// ReportOptions signature registered for it.
			global::Galvorio.Welmevo.Reporting.Events.Requests.ReportOptions p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Requests.ReportOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Submit (p0);
		}
#pragma warning restore 0169

		[Register ("mn", "(Lcom/galvorio/welmevo/mn/no/op/no/op;)V", "GetMn_Lcom_galvorio_welmevo_mn_no_op_no_op_Handler")]
		public virtual unsafe void Submit (global::Galvorio.Welmevo.Reporting.Events.Requests.ReportOptions p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same dispatch and null handling as the ReportConfig overload, with the
				// ReportOptions signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(Lcom/galvorio/welmevo/mn/no/op/no/op;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_mn_Lcom_galvorio_welmevo_mn_qr_mn_;
#pragma warning disable 0169
		static Delegate GetMn_Lcom_galvorio_welmevo_mn_qr_mn_Handler ()
		{
			if (cb_mn_Lcom_galvorio_welmevo_mn_qr_mn_ == null)
				cb_mn_Lcom_galvorio_welmevo_mn_qr_mn_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Mn_Lcom_galvorio_welmevo_mn_qr_mn_);
			return cb_mn_Lcom_galvorio_welmevo_mn_qr_mn_;
		}

		static void n_Mn_Lcom_galvorio_welmevo_mn_qr_mn_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener argument is wrapped without taking over Java's ref, then passed to the
			// managed ReportListener overload.
			global::Galvorio.Welmevo.Mn.Qr.ReportListener p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Mn.Qr.ReportListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Submit (p0);
		}
#pragma warning restore 0169

		[Register ("mn", "(Lcom/galvorio/welmevo/mn/qr/mn;)V", "GetMn_Lcom_galvorio_welmevo_mn_qr_mn_Handler")]
		public virtual unsafe void Submit (global::Galvorio.Welmevo.Mn.Qr.ReportListener p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Java resolves this overload by the listener type in its signature, with the same
				// virtual-or-nonvirtual choice as the other overloads.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(Lcom/galvorio/welmevo/mn/qr/mn;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_mn_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetMn_Ljava_lang_String_Handler ()
		{
			if (cb_mn_Ljava_lang_String_ == null)
				cb_mn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Mn_Ljava_lang_String_);
			return cb_mn_Ljava_lang_String_;
		}

		static void n_Mn_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string and leaves the caller's ref with Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Submit (p0);
		}
#pragma warning restore 0169

		[Register ("mn", "(Ljava/lang/String;)V", "GetMn_Ljava_lang_String_Handler")]
		public virtual unsafe void Submit (string p0)
		{
			// The string argument gets its own local ref, which is deleted in finally after the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_mn_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetMn_Ljava_util_List_Handler ()
		{
			if (cb_mn_Ljava_util_List_ == null)
				cb_mn_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Mn_Ljava_util_List_);
			return cb_mn_Ljava_util_List_;
		}

		static void n_Mn_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java List is wrapped as an IList of EventRecord. DoNotTransfer leaves
			// the ref with Java.
			global::System.Collections.Generic.IList<global::Galvorio.Welmevo.Reporting.Events.Requests.EventRecord> p0 = global::Android.Runtime.JavaList<global::Galvorio.Welmevo.Reporting.Events.Requests.EventRecord>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Submit (p0);
		}
#pragma warning restore 0169

		[Register ("mn", "(Ljava/util/List;)V", "GetMn_Ljava_util_List_Handler")]
		public virtual unsafe void Submit (global::System.Collections.Generic.IList<global::Galvorio.Welmevo.Reporting.Events.Requests.EventRecord>? p0)
		{
			// Turns the nullable managed list into a Java List local ref for the call. The ref is
			// deleted in finally, and the managed list is kept reachable until Java returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Welmevo.Reporting.Events.Requests.EventRecord>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("mn.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_op;
#pragma warning disable 0169
		static Delegate GetOpHandler ()
		{
			if (cb_op == null)
				cb_op = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Op);
			return cb_op;
		}

		static IntPtr n_Op (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest __this = global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Requests.ReportRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JSONObject returned by the managed ToJson goes back to Java as a new local ref,
			// which Java takes over when this callback returns.
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}
#pragma warning restore 0169

		[Register ("op", "()Lorg/json/JSONObject;", "GetOpHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJson ()
		{
			const string __id = "op.()Lorg/json/JSONObject;";

			try {
				// Uses the same virtual-or-nonvirtual choice as Submit. The resulting JSONObject
				// wrapper owns the returned local ref.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
