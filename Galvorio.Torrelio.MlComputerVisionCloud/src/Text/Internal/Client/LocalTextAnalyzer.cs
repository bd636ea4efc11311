/*
 * Wraps a Java text analyzer class that, unlike the cloud analyzer, can be constructed directly
 * from managed code as well as obtained from the static GetInstance. Instance calls (IsAvailable,
 * ProcessImage, Release) go through the shared _members table, and each has a lazily cached
 * delegate and an n_ callback so that a managed subclass's overrides are reached from Java. The
 * Java object is created in two steps, StartCreateInstance then FinishCreateInstance, with the
 * handle set between them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Text.Internal.Client {
	/// <summary>
	/// Binds this type to its Java class; DoNotGenerateAcw keeps a Java wrapper from being produced
	/// for it.
	/// </summary>
	[Register ("com/galvorio/torrelio/mlsdk/text/internal/client/LocalTextAnalyzer", DoNotGenerateAcw=true)]
	public class LocalTextAnalyzer : global::Java.Lang.Object {

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java object; the runtime uses it when a Java reference of this class
		/// reaches managed code.
		/// </summary>
		protected LocalTextAnalyzer (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java analyzer from an application and a local text setting. The base call
		/// starts with no handle; if one is already set when the body runs, the Java object already
		/// exists and creating a second one is skipped.
		/// </summary>
		[Register (".ctor", "(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/text/MLLocalTextSetting;)V", "")]
		public unsafe LocalTextAnalyzer (global::Galvorio.Torrelio.Mlsdk.Common.MLApplication? p0, global::Galvorio.Torrelio.Mlsdk.Text.MLLocalTextSetting? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing GetType() rather than the fixed class lets a managed subclass get a Java
				// object of its own matching class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/text/MLLocalTextSetting;)V", GetType (), __args);
				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on the new object; TransferLocalRef lets the wrapper take over the
				// local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/text/MLLocalTextSetting;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isAvailable, built once on first request.
		/// </summary>
		static Delegate? cb_isAvailable;

		static Delegate GetIsAvailableHandler ()
		{
			if (cb_isAvailable == null)
				cb_isAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAvailable);
			return cb_isAvailable;
		}

		/// <summary>
		/// Lets Java read isAvailable from a managed subclass's override of IsAvailable.
		/// </summary>
		static bool n_IsAvailable (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<LocalTextAnalyzer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsAvailable;
		}

#pragma warning disable 1591
		/// <summary>
		/// Asks the Java object through isAvailable on every read; the Register attribute sits on
		/// the getter because the Java side is a method, not a field.
		/// </summary>
		public virtual unsafe bool IsAvailable {
			[Register ("isAvailable", "()Z", "GetIsAvailableHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isAvailable.()Z", this, null);
			}
		}
#pragma warning restore 1591

		/// <summary>
		/// Static lookup through the Java getInstance method; the managed wrapper is built from the
		/// returned reference, and the ! means null is not checked.
		/// </summary>
		[Register ("getInstance", "(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/text/MLLocalTextSetting;)Lcom/galvorio/torrelio/mlsdk/text/internal/client/LocalTextAnalyzer;", "")]
		public static unsafe global::Galvorio.Torrelio.Mlsdk.Text.Internal.Client.LocalTextAnalyzer GetInstance (global::Galvorio.Torrelio.Mlsdk.Common.MLApplication? p0, global::Galvorio.Torrelio.Mlsdk.Text.MLLocalTextSetting? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/text/MLLocalTextSetting;)Lcom/galvorio/torrelio/mlsdk/text/internal/client/LocalTextAnalyzer;", __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Text.Internal.Client.LocalTextAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for processImage, following the same scheme as IsAvailable.
		/// </summary>
		static Delegate? cb_processImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
#pragma warning disable 0169
		static Delegate GetProcessImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler ()
		{
			if (cb_processImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
				cb_processImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProcessImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_);
			return cb_processImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
		}

		/// <summary>
		/// Wraps the incoming frame without owning it, calls the managed ProcessImage and returns a
		/// new local reference to the task for the Java caller.
		/// </summary>
		static IntPtr n_ProcessImage_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			LocalTextAnalyzer __this = global::Java.Lang.Object.GetObject<LocalTextAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Galvorio.Torrelio.Mlsdk.Common.MLFrame? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			Galvorio.Hmf.Tasks.Task __ret = __this.ProcessImage (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one frame to Java processImage, a null frame becoming IntPtr.Zero, and wraps the
		/// returned Task; KeepAlive holds the frame's peer until the call returns.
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
		/// Cached delegate for release, used when Java calls release on a managed subclass.
		/// </summary>
		static Delegate? cb_release;

		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<LocalTextAnalyzer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Release ();
		}

		/// <summary>
		/// Calls the Java release method with no arguments.
		/// </summary>
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual unsafe void Release ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
		}

		/// <summary>
		/// Member table keyed by the JNI class name, shared by every call above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/text/internal/client/LocalTextAnalyzer", typeof (LocalTextAnalyzer));
	}
}
