/*
 * Wraps three Java classes for .NET. DocumentSkewCorrectionCreator and DocumentSkewCorrectionImpl
 * extend stub base classes and support calls in both directions. A public override invokes the
 * Java method virtually through the class's static _members table. For a C# subclass, the handler
 * named in the Register attribute lazily builds a delegate around a static n_ callback, which
 * turns the incoming JNI handles into managed wrappers and calls the override.
 * DocumentSkewCorrectionJNI offers static calls only, and those taking arrays copy them into new
 * Java arrays, make the call and copy the contents back. The four delegate types at the end give
 * the native signatures the callbacks are built with.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlkit.Dsc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionCreator']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionCreator", DoNotGenerateAcw=true)]
	public class DocumentSkewCorrectionCreator : global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscCreatorStub {
		/// <summary>
		/// JNI class handle taken from _members, for other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own table makes inherited calls resolve against the
		/// DocumentSkewCorrectionCreator Java class instead of the stub base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell whether an object is exactly this
		/// binding type or a managed subclass, which decides how virtual calls are dispatched.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the new peer takes ownership of
		/// it or only borrows it.
		/// </summary>
		protected DocumentSkewCorrectionCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionCreator']/constructor[@name='DocumentSkewCorrectionCreator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DocumentSkewCorrectionCreator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when base construction already attached a Java object.
			if (Handle != IntPtr.Zero)
				return;

			// These three steps must run in this order: the Java object is created for the runtime
			// type, its local reference is handed to this peer, and only then does the finish step
			// run with this as the target.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate, null until the first request and reused after that.
		/// </summary>
		static Delegate cb_newRemoteDocumentSkewCorrectionDelegate;
		/// <summary>
		/// Named as the third argument of the Register attribute on
		/// NewRemoteDocumentSkewCorrectionDelegate, so the runtime calls it when a managed subclass
		/// override has to be bound to the Java method.
		/// </summary>
		static Delegate GetNewRemoteDocumentSkewCorrectionDelegateHandler ()
		{
			if (cb_newRemoteDocumentSkewCorrectionDelegate == null)
				cb_newRemoteDocumentSkewCorrectionDelegate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_NewRemoteDocumentSkewCorrectionDelegate);
			return cb_newRemoteDocumentSkewCorrectionDelegate;
		}

		/// <summary>
		/// Java-to-managed entry point: the peer for native__this is looked up without taking
		/// ownership of the caller's reference, the C# override runs, and its result becomes a
		/// fresh local JNI reference that Java receives.
		/// </summary>
		static IntPtr n_NewRemoteDocumentSkewCorrectionDelegate (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<DocumentSkewCorrectionCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NewRemoteDocumentSkewCorrectionDelegate ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionCreator']/method[@name='newRemoteDocumentSkewCorrectionDelegate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newRemoteDocumentSkewCorrectionDelegate", "()Lcom/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate;", "GetNewRemoteDocumentSkewCorrectionDelegateHandler")]
		public override unsafe global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate NewRemoteDocumentSkewCorrectionDelegate ()
		{
			// Dispatches virtually through _members, so a Java subclass override runs; the
			// returned local reference is transferred to GetObject, which makes the managed
			// wrapper its owner.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscDelegate> (_members.InstanceMethods.InvokeVirtualObjectMethod ("newRemoteDocumentSkewCorrectionDelegate.()Lcom/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Built once per type; its class name must match the Register attribute on this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionCreator", typeof (DocumentSkewCorrectionCreator));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionImpl']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionImpl", DoNotGenerateAcw=true)]
	public class DocumentSkewCorrectionImpl : global::Galvorio.Torrelio.Mlkit.Dsc.Common.RemoteDscDelegateStub {
		internal static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// No public constructor is declared, so managed code gets instances from existing Java
		/// references, such as the one A returns, or through a subclass.
		/// </summary>
		protected DocumentSkewCorrectionImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionImpl']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()Lcom/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionImpl;", "")]
		public static unsafe global::Galvorio.Torrelio.Mlkit.Dsc.DocumentSkewCorrectionImpl A ()
		{
			// Static call with no arguments to the Java method a. Its Register entry names no
			// handler, so unlike the instance methods it cannot be overridden from C#. The local
			// reference it returns is owned by the new wrapper.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.DocumentSkewCorrectionImpl> (_members.StaticMethods.InvokeObjectMethod ("a.()Lcom/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionImpl;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_destroy;
		/// <summary>
		/// Same lazy-delegate pattern as the creator's handler, here for the Java destroy method.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// The int result needs no handle conversion and goes back to Java as is.
		/// </summary>
		static int n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<DocumentSkewCorrectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Destroy ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionImpl']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()I", "GetDestroyHandler")]
		public override unsafe int Destroy ()
		{
			// Virtual call into Java; the int comes back unchanged, and its meaning is set on the
			// Java side.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("destroy.()I", this, null);
		}

		static Delegate cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
		static Delegate GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler ()
		{
			if (cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ == null)
				cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_);
			return cb_detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
		}

		/// <summary>
		/// All three arguments are borrowed JNI references, hence DoNotTransfer: the wrappers must
		/// not release references that belong to the Java caller.
		/// </summary>
		static IntPtr n_Detect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Galvorio.Torrelio.Mlkit.Dsc.DocumentSkewCorrectionImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.DocumentSkewCorrectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscFrameParcel p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscFrameParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The DscParcel the override returns becomes a new local reference for Java to
			// receive.
			return JNIEnv.ToLocalJniHandle (__this.Detect (p0, p1, p2));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionImpl']/method[@name='detect' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.galvorio.torrelio.mlkit.dsc.common.DscFrameParcel'] and parameter[3][@type='com.galvorio.torrelio.mlkit.dsc.common.DscOptionsParcel']]"
		[global::Android.Runtime.Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/mlkit/dsc/common/DscFrameParcel;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)Lcom/galvorio/torrelio/mlkit/dsc/common/DscParcel;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_mlkit_dsc_common_DscFrameParcel_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler")]
		public override unsafe global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscParcel Detect (global::Android.OS.Bundle p0, global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscFrameParcel p1, global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel p2)
		{
			// The try/finally makes the KeepAlive calls run even when the Java call throws.
			try {
				// One slot per Java parameter, in the same order as the descriptor: Bundle, then
				// DscFrameParcel, then DscOptionsParcel.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The method is resolved by name plus its full JNI signature, so this string must
				// stay identical to the one in the Register attribute.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("detect.(Landroid/os/Bundle;Lcom/galvorio/torrelio/mlkit/dsc/common/DscFrameParcel;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)Lcom/galvorio/torrelio/mlkit/dsc/common/DscParcel;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscParcel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the wrappers reachable until the call is over, so collection cannot
				// release their Java references while Java is still using the raw handles taken
				// above.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
		/// <summary>
		/// Lazily built delegate for the Java initialize method, matching _JniMarshal_PPLL_I: two
		/// object arguments and an int result.
		/// </summary>
		static Delegate GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler ()
		{
			if (cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ == null)
				cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_);
			return cb_initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_;
		}

		static int n_Initialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Galvorio.Torrelio.Mlkit.Dsc.DocumentSkewCorrectionImpl __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.DocumentSkewCorrectionImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is resolved as the IObjectWrapper interface and p1 as DscOptionsParcel, both
			// without taking ownership.
			global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel p1 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Initialize (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionImpl']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.mlkit.dsc.common.DscOptionsParcel']]"
		[global::Android.Runtime.Register ("initialize", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)I", "GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_mlkit_dsc_common_DscOptionsParcel_Handler")]
		public override unsafe int Initialize (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Mlkit.Dsc.Common.DscOptionsParcel p1)
		{
			try {
				// Two slots, IObjectWrapper first and DscOptionsParcel second, as the descriptor
				// requires; p0 must be a Java.Lang.Object, since it is cast to one to read its
				// handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				return _members.InstanceMethods.InvokeVirtualInt32Method ("initialize.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/mlkit/dsc/common/DscOptionsParcel;)I", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The class name must match this type's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionImpl", typeof (DocumentSkewCorrectionImpl));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionJNI']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionJNI", DoNotGenerateAcw=true)]
	public class DocumentSkewCorrectionJNI : global::Java.Lang.Object {
		internal static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with ownership set by transfer.
		/// </summary>
		protected DocumentSkewCorrectionJNI (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionJNI']/constructor[@name='DocumentSkewCorrectionJNI' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DocumentSkewCorrectionJNI () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionJNI']/method[@name='createInstance' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("createInstance", "([BII)I", "")]
		public static unsafe int CreateInstance (byte[] p0, int p1, int p2)
		{
			// NewArray copies the managed bytes into a new Java byte array; the Java method works
			// on that copy, not on p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				// p1 and p2 are passed by value as Java ints.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// Static call, so no DocumentSkewCorrectionJNI instance is needed.
				return _members.StaticMethods.InvokeInt32Method ("createInstance.([BII)I", __args);
			} finally {
				// For a non-null p0 only, the Java array is copied back over p0 and its local
				// reference is freed. For a 16-byte p0, all 16 bytes are overwritten after the
				// call, whether or not Java changed any.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionJNI']/method[@name='destroyInstance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroyInstance", "()I", "")]
		public static unsafe int DestroyInstance ()
		{
			// Takes no arguments and returns the Java int unchanged.
			return _members.StaticMethods.InvokeInt32Method ("destroyInstance.()I", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionJNI']/method[@name='findBorders' and count(parameter)=4 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int[]']]"
		[global::Android.Runtime.Register ("findBorders", "(Landroid/graphics/Bitmap;II[I)Z", "")]
		public static unsafe bool FindBorders (global::Android.Graphics.Bitmap p0, int p1, int p2, int[] p3)
		{
			// p3 is copied into a new Java int array, while the Bitmap p0 is passed by its handle
			// without copying.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				return _members.StaticMethods.InvokeBooleanMethod ("findBorders.(Landroid/graphics/Bitmap;II[I)Z", __args);
			} finally {
				// Copy-back is how values Java writes into its copy of p3 reach the caller. With
				// an 8-element p3, all 8 ints are rewritten from the Java array before the local
				// reference is deleted.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// p0 is kept alive as well, since only its raw handle was passed.
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.dsc']/class[@name='DocumentSkewCorrectionJNI']/method[@name='refineImage' and count(parameter)=4 and parameter[1][@type='int[]'] and parameter[2][@type='android.graphics.Bitmap'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("refineImage", "([ILandroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap RefineImage (int[] p0, global::Android.Graphics.Bitmap p1, int p2, int p3)
		{
			// Same copy-in and copy-back handling for the int array p0; here the Bitmap is p1.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("refineImage.([ILandroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", __args);
				// The Bitmap Java returns is wrapped with TransferLocalRef, so the wrapper owns
				// that reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Names the Java class used for every static and instance call in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionJNI", typeof (DocumentSkewCorrectionJNI));
	}
}

internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate int _JniMarshal_PPLL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
