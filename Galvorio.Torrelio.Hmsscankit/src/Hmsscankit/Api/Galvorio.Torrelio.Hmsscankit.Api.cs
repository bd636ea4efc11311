/*
 * Binds Java interfaces that each extend IInterface, plus one class. IRemoteCreator is the entry
 * point: its factory methods return the decoder and view delegates. The decoder delegate takes and
 * returns IObjectWrapper values, and DecodeWithBitmap yields TorrelioScan results. Each
 * interface's Register attribute names the invoker type the runtime uses to wrap a Java object
 * implementing it. The remaining interfaces carry no bound methods and only map Java type names.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Hmsscankit.Api {

	/// <summary>
	/// The third argument names the invoker type. Each method's connector below points into that
	/// same type, written as handler name, colon, type, comma, assembly.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteCreator", "", "Galvorio.Torrelio.Hmsscankit.Api.IRemoteCreatorInvoker")]
	public interface IRemoteCreator : global::Android.OS.IInterface {

		/// <summary>
		/// The signature ()L...; means no parameters and an object return, here a decoder delegate.
		/// </summary>
		[global::Android.Runtime.Register ("newRemoteDecoderDelegate", "()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate;", "GetNewRemoteDecoderDelegateHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteCreatorInvoker, Galvorio.Torrelio.Hmsscankit")]
		global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegate NewRemoteDecoderDelegate ();

		[global::Android.Runtime.Register ("newRemoteTorrelioDecoderDelegate", "()Lcom/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate;", "GetNewRemoteTorrelioDecoderDelegateHandler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteCreatorInvoker, Galvorio.Torrelio.Hmsscankit")]
		global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteTorrelioDecoderDelegate NewRemoteTorrelioDecoderDelegate ();

		/// <summary>
		/// Both arguments are IObjectWrapper values, and the Java side answers with an
		/// IRemoteViewDelegate.
		/// </summary>
		[global::Android.Runtime.Register ("newRemoteViewDelegate", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate;", "GetNewRemoteViewDelegate_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteCreatorInvoker, Galvorio.Torrelio.Hmsscankit")]
		global::Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegate NewRemoteViewDelegate (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p1);
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteDecoderDelegate", "", "Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegateInvoker")]
	public interface IRemoteDecoderDelegate : global::Android.OS.IInterface {

		/// <summary>
		/// Takes one wrapper and returns another; what each wrapped object holds is set by the Java
		/// implementation, not by this type.
		/// </summary>
		[global::Android.Runtime.Register ("buildBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetBuildBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegateInvoker, Galvorio.Torrelio.Hmsscankit")]
		global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper BuildBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0);

		/// <summary>
		/// Has the same argument shape as BuildBitmap, but the signature ends in V, so nothing
		/// comes back to the caller.
		/// </summary>
		[global::Android.Runtime.Register ("buildBitmapLog", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", "GetBuildBitmapLog_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegateInvoker, Galvorio.Torrelio.Hmsscankit")]
		void BuildBitmapLog (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0);

		/// <summary>
		/// The [L... return in the signature marks a Java array of TorrelioScan, which is surfaced
		/// here as a managed TorrelioScan array.
		/// </summary>
		[global::Android.Runtime.Register ("decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegateInvoker, Galvorio.Torrelio.Hmsscankit")]
		global::Galvorio.Torrelio.Ml.Scan.TorrelioScan[] DecodeWithBitmap (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p1);

		[global::Android.Runtime.Register ("queryDeepLinkInfo", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetQueryDeepLinkInfo_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler:Galvorio.Torrelio.Hmsscankit.Api.IRemoteDecoderDelegateInvoker, Galvorio.Torrelio.Hmsscankit")]
		global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper QueryDeepLinkInfo (global::Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0);
	}

	/// <summary>
	/// No methods are mapped, so a wrapped instance exposes only what IInterface and its base
	/// interfaces declare.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteTorrelioDecoderDelegate", "", "Galvorio.Torrelio.Hmsscankit.Api.IRemoteTorrelioDecoderDelegateInvoker")]
	public interface IRemoteTorrelioDecoderDelegate : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate", "", "Galvorio.Torrelio.Hmsscankit.Api.IRemoteViewDelegateInvoker")]
	public interface IRemoteViewDelegate : global::Android.OS.IInterface {
	}

	/// <summary>
	/// This and the two callback interfaces after it are bound by name only, with no callback
	/// methods mapped.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IOnErrorCallback", "", "Galvorio.Torrelio.Hmsscankit.Api.IOnErrorCallbackInvoker")]
	public interface IOnErrorCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IOnLightCallback", "", "Galvorio.Torrelio.Hmsscankit.Api.IOnLightCallbackInvoker")]
	public interface IOnLightCallback : global::Android.OS.IInterface {
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/api/IOnResultCallback", "", "Galvorio.Torrelio.Hmsscankit.Api.IOnResultCallbackInvoker")]
	public interface IOnResultCallback : global::Android.OS.IInterface {
	}

	/// <summary>
	/// DoNotGenerateAcw means the build emits no Java wrapper for DetailRect, so the named Java
	/// class must already exist in the Java library.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/hmsscankit/DetailRect", DoNotGenerateAcw=true)]
	public class DetailRect : global::Java.Lang.Object {
		/// <summary>
		/// JNI lookups for DetailRect's class and members all go through this one static table,
		/// which every instance shares.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/hmsscankit/DetailRect", typeof (DetailRect));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// The runtime uses this when wrapping an existing Java DetailRect; the ownership flag
		/// decides whether the incoming reference is adopted or left to the caller.
		/// </summary>
		protected DetailRect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
