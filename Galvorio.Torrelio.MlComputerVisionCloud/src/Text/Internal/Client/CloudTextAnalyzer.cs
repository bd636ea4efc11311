/*
 * Exposes a Java text analyzer class to managed code through JNI. Each public method packs its
 * arguments into a stack-allocated JniArgumentValue array, calls the Java member by its
 * name-and-signature string through the shared _members table, and converts the returned local
 * reference into a managed object. Virtual instance methods also have a static n_ callback and a
 * lazily cached delegate, named in their Register attribute, so that Java calls reach a managed
 * override; static methods have no such path. Instances come from Create or from the runtime
 * wrapping an existing Java handle, and Close releases the Java side through ICloseable.
 */
using System;
using Android.Runtime;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Text.Internal.Client {
	/// <summary>
	/// The Register name ties this type to its Java class; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for this type itself, so the existing Java class is used as is.
	/// </summary>
	[Register ("com/galvorio/torrelio/mlsdk/text/internal/client/CloudTextAnalyzer", DoNotGenerateAcw=true)]
	public class CloudTextAnalyzer : global::Java.Lang.Object, global::Java.IO.ICloseable {

		/// <summary>
		/// Handle of the Java class object, taken from _members, for code in this assembly that
		/// needs the class reference rather than an instance.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared _members lets the base Java.Lang.Object dispatch through this
			// class's own method table.
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, tells the runtime which Java class and managed type
		/// this wrapper binds, so it can tell a call on this exact type from one on a managed
		/// subclass that overrides a virtual method.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected CloudTextAnalyzer (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of boundingPloyToPoints; null until the
		/// handler is first requested.
		/// </summary>
		static Delegate? cb_boundingPloyToPoints_Ljava_util_List_F;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute below; it builds the delegate once
		/// through JNINativeWrapper around n_BoundingPloyToPoints and returns that same instance on
		/// later calls.
		/// </summary>
		static Delegate GetBoundingPloyToPoints_Ljava_util_List_FHandler ()
		{
			if (cb_boundingPloyToPoints_Ljava_util_List_F == null)
				cb_boundingPloyToPoints_Ljava_util_List_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_BoundingPloyToPoints_Ljava_util_List_F);
			return cb_boundingPloyToPoints_Ljava_util_List_F;
		}

		/// <summary>
		/// Entry point when Java calls boundingPloyToPoints on an object backed by a managed
		/// subclass: it finds the managed peer, wraps the incoming list with DoNotTransfer because
		/// the Java caller still owns that reference, then calls the virtual method.
		/// </summary>
		static IntPtr n_BoundingPloyToPoints_Ljava_util_List_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			CloudTextAnalyzer __this = global::Java.Lang.Object.GetObject<CloudTextAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>? p0 = (global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>?)global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Point[] __ret = __this.BoundingPloyToPoints (p0, p1);
			// NewArray builds a Java array from the managed Points and returns its reference to
			// the Java caller.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method with a list of Coord values and a float and returns the Java Point
		/// array as a managed array; a subclass override of this method is also what Java callers
		/// of boundingPloyToPoints receive, through the callback above.
		/// </summary>
		[Register ("boundingPloyToPoints", "(Ljava/util/List;F)[Landroid/graphics/Point;", "GetBoundingPloyToPoints_Ljava_util_List_FHandler")]
		public virtual unsafe global::Android.Graphics.Point[] BoundingPloyToPoints (global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>? p0, float p1)
		{
			// The managed list becomes a local JNI reference owned by this method, which is why
			// the finally block deletes it.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.ToLocalJniHandle (p0);
			try {
				// Two argument slots on the stack, in the order of the JNI signature: the list,
				// then the float.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// Virtual dispatch: if the Java object belongs to a subclass that overrides
				// boundingPloyToPoints, that override runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("boundingPloyToPoints.(Ljava/util/List;F)[Landroid/graphics/Point;", this, __args);
				// TransferLocalRef gives GetArray ownership of the returned local reference, so no
				// separate delete is needed for it.
				return (global::Android.Graphics.Point[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			} finally {
				// Deleting the list reference in finally keeps local references from piling up
				// even when the Java call throws; KeepAlive stops p0 from being collected before
				// the call is done with it.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same callback arrangement as above, for boundingPloyToPointsFromCoords; both methods
		/// share one JNI signature and differ only in the Java method they reach.
		/// </summary>
		static Delegate? cb_boundingPloyToPointsFromCoords_Ljava_util_List_F;
#pragma warning disable 0169
		static Delegate GetBoundingPloyToPointsFromCoords_Ljava_util_List_FHandler ()
		{
			if (cb_boundingPloyToPointsFromCoords_Ljava_util_List_F == null)
				cb_boundingPloyToPointsFromCoords_Ljava_util_List_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_BoundingPloyToPointsFromCoords_Ljava_util_List_F);
			return cb_boundingPloyToPointsFromCoords_Ljava_util_List_F;
		}

		static IntPtr n_BoundingPloyToPointsFromCoords_Ljava_util_List_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			CloudTextAnalyzer __this = global::Java.Lang.Object.GetObject<CloudTextAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>? p0 = (global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>?)global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Point[] __ret = __this.BoundingPloyToPointsFromCoords (p0, p1);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshalling as BoundingPloyToPoints, but the call goes to the Java method
		/// boundingPloyToPointsFromCoords.
		/// </summary>
		[Register ("boundingPloyToPointsFromCoords", "(Ljava/util/List;F)[Landroid/graphics/Point;", "GetBoundingPloyToPointsFromCoords_Ljava_util_List_FHandler")]
		public virtual unsafe global::Android.Graphics.Point[] BoundingPloyToPointsFromCoords (global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>? p0, float p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("boundingPloyToPointsFromCoords.(Ljava/util/List;F)[Landroid/graphics/Point;", this, __args);
				return (global::Android.Graphics.Point[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Point));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of close, built on first request by GetCloseHandler.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Lets a Java close() call on a managed subclass reach its Close override.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			CloudTextAnalyzer __this = global::Java.Lang.Object.GetObject<CloudTextAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Satisfies ICloseable by calling the Java close method; it takes no arguments, so null is
		/// passed in place of an argument array.
		/// </summary>
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		/// <summary>
		/// Static factory: calls the Java create method with an application and a remote text
		/// setting. The empty connector means no Java-to-managed callback exists for it.
		/// </summary>
		[Register ("create", "(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/text/MLRemoteTextSetting;)Lcom/galvorio/torrelio/mlsdk/text/internal/client/CloudTextAnalyzer;", "")]
		public static unsafe global::Galvorio.Torrelio.Mlsdk.Text.Internal.Client.CloudTextAnalyzer Create (global::Galvorio.Torrelio.Mlsdk.Common.MLApplication? p0, global::Galvorio.Torrelio.Mlsdk.Text.MLRemoteTextSetting? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as IntPtr.Zero, which Java sees as null; otherwise the
				// existing peer's handle is passed without making a new reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/text/MLRemoteTextSetting;)Lcom/galvorio/torrelio/mlsdk/text/internal/client/CloudTextAnalyzer;", __args);
				// GetObject takes ownership of the returned local reference and returns the
				// managed wrapper; the ! means a null result is not checked here.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Text.Internal.Client.CloudTextAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive on both arguments keeps their peers, and so their handles, valid until
				// the Java call returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Static call to createBoundingBox with a Coord list and a float; unlike the instance
		/// methods its result is declared nullable and GetObject's value is returned unchecked.
		/// </summary>
		[Register ("createBoundingBox", "(Ljava/util/List;F)Landroid/graphics/Rect;", "")]
		public static unsafe global::Android.Graphics.Rect? CreateBoundingBox (global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>? p0, float p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createBoundingBox.(Ljava/util/List;F)Landroid/graphics/Rect;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same as CreateBoundingBox, but calls the Java method createBoundingBoxFromCoords.
		/// </summary>
		[Register ("createBoundingBoxFromCoords", "(Ljava/util/List;F)Landroid/graphics/Rect;", "")]
		public static unsafe global::Android.Graphics.Rect? CreateBoundingBoxFromCoords (global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>? p0, float p1)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Cloud.Coord>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createBoundingBoxFromCoords.(Ljava/util/List;F)Landroid/graphics/Rect;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of processImage on a managed subclass.
		/// </summary>
		static Delegate? cb_processImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
#pragma warning disable 0169
		static Delegate GetProcessImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler ()
		{
			if (cb_processImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
				cb_processImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_);
			return cb_processImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
		}

		static IntPtr n_ProcessImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CloudTextAnalyzer __this = global::Java.Lang.Object.GetObject<CloudTextAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The frame reference stays owned by the Java caller, so it is wrapped with
			// DoNotTransfer.
			global::Galvorio.Torrelio.Mlsdk.Common.MLFrame? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			Galvorio.Hmf.Tasks.Task __ret = __this.ProcessImage (p0);
			// ToLocalJniHandle gives the Java caller a new local reference to the task the managed
			// method returned.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one MLFrame to the Java processImage method and wraps the returned Java Task
		/// object; KeepAlive in finally holds the frame's peer until the call returns.
		/// </summary>
		[Register ("processImage", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;", "GetProcessImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
		public virtual unsafe global::Galvorio.Hmf.Tasks.Task ProcessImage (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("processImage.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/hmf/tasks/Task;", this, __args);
				return global::Java.Lang.Object.GetObject<Galvorio.Hmf.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static conversion done on the Java side: a list of Language objects goes in as a local
		/// reference and the returned Java list is wrapped as an IList of TextLanguage.
		/// </summary>
		[Register ("propertyToLanguages", "(Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Text.TextLanguage>? PropertyToLanguages (global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Language>? p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Document.Internal.Client.Bo.Language>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("propertyToLanguages.(Ljava/util/List;)Ljava/util/List;", __args);
				// FromJniHandle with TransferLocalRef takes over the returned reference, so only
				// the input list reference is deleted in finally.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Text.TextLanguage>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One member table per class, keyed by the JNI class name; every call above looks up its
		/// Java method through it by a name.signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/text/internal/client/CloudTextAnalyzer", typeof (CloudTextAnalyzer));
	}
}
