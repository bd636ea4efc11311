/*
 * Gives managed code access to a Java class through JNI. The class has a static Map field, a
 * static getter that returns an instance, and a static refresh call. Its instance calls fetch or
 * store a batch by string key, list the keys, and fetch an entry. Every member finds its Java
 * field or method through the shared _members table by name plus JNI signature, so those strings
 * must match the Java side exactly. Returned references are wrapped with TransferLocalRef, so the
 * wrapper takes over the local ref. References made here for arguments are deleted in finally
 * blocks once the Java call returns.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Android.Runtime;
using Galvorio.Welmevo.Reporting.Events.Catalog;
using Java.Interop;

namespace Galvorio.Welmevo.Reporting.Events.Catalog {
	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/op/mn/mn", DoNotGenerateAcw=true)]
	public sealed class EventCatalog : global::Java.Lang.Object {

		[Register ("mn")]
		public static global::System.Collections.IDictionary? Registry {
			get {
				// Each read fetches the Java field again and wraps the result in a new
				// JavaDictionary that owns the returned local ref, so nothing is cached on the
				// managed side.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (
					_members.StaticFields.GetObjectValue ("mn.Ljava/util/Map;").Handle,
					JniHandleOwnership.TransferLocalRef
				);
			}
			set {
				// The managed dictionary becomes a local JNI ref only for the duration of
				// SetValue. The Java field keeps its own reference, so the local one is deleted in
				// finally even when SetValue throws.
				IntPtr jlocal_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("mn.Ljava/util/Map;", new JniObjectReference (jlocal_value));
				}
				finally {
					JNIEnv.DeleteLocalRef (jlocal_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this type to its Java class name. Every field and method lookup in the class goes
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/galvorio/welmevo/mn/no/op/mn/mn", typeof (EventCatalog));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this when it wraps a Java object that already exists. The transfer
		/// value says whether the new wrapper takes over the given reference.
		/// </summary>
		internal EventCatalog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe EventCatalog ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this wrapper, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Start allocates the Java object and SetHandle attaches it to this wrapper. Only then
			// does Finish run the no-argument Java constructor. The handle must be set first
			// because Finish receives this.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("mn", "()Lcom/galvorio/welmevo/mn/no/op/mn/mn;", "")]
		public static unsafe global::Galvorio.Welmevo.Reporting.Events.Catalog.EventCatalog GetInstance ()
		{
			const string __id = "mn.()Lcom/galvorio/welmevo/mn/no/op/mn/mn;";

			try {
				// A static call with no arguments. The result comes back as an EventCatalog
				// wrapper that owns the returned local ref.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Catalog.EventCatalog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("mn", "(Ljava/lang/String;)Lcom/galvorio/welmevo/mn/no/op/mn/qr;", "")]
		public unsafe global::Galvorio.Welmevo.Reporting.Events.Catalog.EventBatch GetBatch (string p0)
		{
			const string __id = "mn.(Ljava/lang/String;)Lcom/galvorio/welmevo/mn/no/op/mn/qr;";
			// The key becomes a Java string local ref that lives only for this call and is deleted
			// in finally, whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The call goes through Java's virtual lookup on this object, and the resulting
				// EventBatch wrapper owns the returned local ref.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Catalog.EventBatch> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("mn", "(Ljava/lang/String;Lcom/galvorio/welmevo/mn/no/op/mn/qr;)V", "")]
		public unsafe void PutBatch (string p0, global::Galvorio.Welmevo.Reporting.Events.Catalog.EventBatch p1)
		{
			const string __id = "mn.(Ljava/lang/String;Lcom/galvorio/welmevo/mn/no/op/mn/qr;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null batch reaches Java as a null reference instead of failing on the cast.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed batch wrapper reachable until the Java call has returned, so
				// its handle is not released during the call.
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("no", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<string> GetKeys ()
		{
			const string __id = "no.()Ljava/util/Set;";

			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned Java Set is exposed as a collection of strings, and the wrapper
				// takes over the local ref.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("op", "()Lcom/galvorio/welmevo/mn/no/op/mn/pq;", "")]
		public unsafe global::Galvorio.Welmevo.Reporting.Events.Catalog.EventItem GetEntry ()
		{
			const string __id = "op.()Lcom/galvorio/welmevo/mn/no/op/mn/pq;";

			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same pattern as GetBatch, but with no arguments, so there is nothing to delete
				// afterwards.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Welmevo.Reporting.Events.Catalog.EventItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("pq", "()V", "")]
		public static unsafe void Refresh ()
		{
			const string __id = "pq.()V";

			try {
				// A static call with no arguments and no result.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

	}
}
