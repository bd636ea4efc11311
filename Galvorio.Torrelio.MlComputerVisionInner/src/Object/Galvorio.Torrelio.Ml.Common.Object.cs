/*
 * Binds the Java object-detection contract into C#: IRemoteObjectCreator produces an
 * IRemoteObjectDecoderDelegate. That delegate is prepared by Initial with a wrapped object and an
 * ObjectDetectorOptionsParcel, run by Detect on a Bundle, an ObjectDetectorFrameParcel and the
 * options parcel, and released by Destroy. Detect returns a list of ObjectDetectorParcel results.
 * Unlike the face and label delegates, the setup method here is registered under the Java name
 * "initial", not "initialize".
 */
namespace Galvorio.Torrelio.Ml.Common.Object {

	/// <summary>
	/// NewRemoteObjectDecoderDelegate takes no arguments, and its descriptor names the Java
	/// IRemoteObjectDecoderDelegate as the return type. The Register name must equal
	/// newRemoteObjectDecoderDelegate as Java spells it, and the connector must point at a handler
	/// on IRemoteObjectCreatorInvoker in the MlComputerVisionInner assembly. A mismatch in either
	/// string breaks the method lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectCreator", "", "Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreatorInvoker")]
	public interface IRemoteObjectCreator : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/interface[@name='IRemoteObjectCreator']/method[@name='newRemoteObjectDecoderDelegate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newRemoteObjectDecoderDelegate", "()Lcom/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate;", "GetNewRemoteObjectDecoderDelegateHandler:Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectCreatorInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegate NewRemoteObjectDecoderDelegate ();
	}

	/// <summary>
	/// The C# method Initial mirrors the Java name "initial". Renaming only the C# side is
	/// harmless, but changing the first Register argument breaks the JNI lookup, because it must
	/// match the Java method. Destroy and Initial both return a Java int ("I" in the descriptor),
	/// whose meaning is not fixed here. Detect's java.util.List becomes
	/// IList&lt;ObjectDetectorParcel&gt;, with the element type supplied only by this C# signature.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/object/IRemoteObjectDecoderDelegate", "", "Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegateInvoker")]
	public interface IRemoteObjectDecoderDelegate : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/interface[@name='IRemoteObjectDecoderDelegate']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()I", "GetDestroyHandler:Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		int Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/interface[@name='IRemoteObjectDecoderDelegate']/method[@name='detect' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.galvorio.torrelio.ml.common.object.ObjectDetectorFrameParcel'] and parameter[3][@type='com.galvorio.torrelio.ml.common.object.ObjectDetectorOptionsParcel']]"
		[global::Android.Runtime.Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)Ljava/util/List;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler:Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		global::System.Collections.Generic.IList<Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorParcel> Detect (global::Android.OS.Bundle p0, Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorFrameParcel p1, Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.object']/interface[@name='IRemoteObjectDecoderDelegate']/method[@name='initial' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.ml.common.object.ObjectDetectorOptionsParcel']]"
		[global::Android.Runtime.Register ("initial", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/object/ObjectDetectorOptionsParcel;)I", "GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_object_ObjectDetectorOptionsParcel_Handler:Galvorio.Torrelio.Ml.Common.Object.IRemoteObjectDecoderDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		int Initial (Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, Galvorio.Torrelio.Ml.Common.Object.ObjectDetectorOptionsParcel p1);
	}
}
