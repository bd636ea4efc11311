/*
 * Lets managed code call the Java methods of an abstract Java class through an instance obtained
 * from Java, where no managed subclass exists. The constructor wraps an existing JNI handle. The
 * static member table resolves each JNI method signature against the registered Java type. Each
 * override packs its wrapper arguments into a stack-allocated JNI argument array and invokes the
 * abstract Java method by name and signature. It then converts the returned local reference back
 * to a managed peer or array, keeping the arguments reachable until the call has finished.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteDecoderDelegate.Stub']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate$Stub", DoNotGenerateAcw=true)]
	internal class RemoteDecoderDelegateStubInvoker : global::Galvorio.Torrelio.Hmsscankit.Api.RemoteDecoderDelegateStub {

		/// <summary>
		/// Called by the runtime when a Java object of this type reaches managed code. The transfer
		/// value tells the base class whether to take over, copy or leave the given JNI reference.
		/// </summary>
		public RemoteDecoderDelegateStubInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Shared by every instance. The JNI class name must match the Register attribute, because
		/// method lookups made through this table resolve against that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate$Stub", typeof (RemoteDecoderDelegateStubInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed peer type here is the invoker itself. The base class compares it with
			// the runtime type to decide how calls are dispatched.
			get { return _members.ManagedPeerType; }
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteDecoderDelegate.Stub']/method[@name='buildBitmap' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
		[global::Android.Runtime.Register ("buildBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetBuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public override unsafe global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper BuildBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0)
		{
			try {
				// One slot per Java parameter. The memory lives only for this call, so the pointer
				// must not outlive the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null wrapper becomes a null JNI reference. A non-null argument must be a
				// Java.Lang.Object, or the cast throws InvalidCastException before any Java call
				// is made.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Uses a virtual call, so Java dispatches to whatever concrete subclass the
				// wrapped object really is.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("buildBitmap.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", this, __args);
				// Takes ownership of the returned local reference and releases it after wrapping.
				// A null Java result gives a null managed value.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle was passed to Java. Without this, the wrapper could be
				// collected during the call and its reference released while Java still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteDecoderDelegate.Stub']/method[@name='buildBitmapLog' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
		[global::Android.Runtime.Register ("buildBitmapLog", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", "GetBuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public override unsafe void BuildBitmapLog (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// No value comes back, so no returned reference needs converting or releasing.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("buildBitmapLog.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteDecoderDelegate.Stub']/method[@name='decodeWithBitmap' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
		[global::Android.Runtime.Register ("decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public override unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p1)
		{
			try {
				// Two slots. The order must match the JNI signature: p0 goes first and p1 second,
				// and swapping them would hand Java the wrong objects.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("decodeWithBitmap.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", this, __args);
				// GetArray copies the Java array into a new managed array of TorrelioScan peers and
				// takes ownership of the local reference. The result is null when Java returns
				// null.
				return (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Galvorio.Torrelio.Ml.Scan.TorrelioScan));
			} finally {
				// Both wrappers are kept alive for the same reason, since either handle may be
				// read by Java until the call returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.hmsscankit.api']/interface[@name='IRemoteDecoderDelegate.Stub']/method[@name='queryDeepLinkInfo' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper']]"
		[global::Android.Runtime.Register ("queryDeepLinkInfo", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetQueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
		public override unsafe global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper QueryDeepLinkInfo (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same pattern as BuildBitmap, differing only in the Java method name. The
				// signature string must match the Register attribute exactly, or the method lookup
				// fails at run time.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("queryDeepLinkInfo.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
