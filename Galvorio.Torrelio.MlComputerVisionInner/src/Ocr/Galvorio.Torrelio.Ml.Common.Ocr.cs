/*
 * Binds the Java text-recognition contract into C#: IRemoteTextCreator produces an
 * IRemoteTextRecognizerDelegate. That delegate is prepared by Initial with a wrapped object and a
 * TextDetectorOptionsParcel, then run by Detect on a Bundle, a TextDetectorFrameParcel and the
 * options parcel. This delegate differs from the face, label and object delegates: Detect returns
 * one TextParcel rather than a list, and there is no Destroy. Its only teardown member is
 * UnloadModel, which returns a Java int.
 */
namespace Galvorio.Torrelio.Ml.Common.Ocr {

	/// <summary>
	/// NewRemoteTextRecognizerDelegate takes no arguments, and its descriptor returns the Java
	/// IRemoteTextRecognizerDelegate. The Register name, the descriptor and the connector that
	/// points to a handler on IRemoteTextCreatorInvoker must all stay in step with the Java method.
	/// If any one changes alone, calls fail to resolve.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/ocr/IRemoteTextCreator", "", "Galvorio.Torrelio.Ml.Common.Ocr.IRemoteTextCreatorInvoker")]
	public interface IRemoteTextCreator : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/interface[@name='IRemoteTextCreator']/method[@name='newRemoteTextRecognizerDelegate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newRemoteTextRecognizerDelegate", "()Lcom/galvorio/torrelio/ml/common/ocr/IRemoteTextRecognizerDelegate;", "GetNewRemoteTextRecognizerDelegateHandler:Galvorio.Torrelio.Ml.Common.Ocr.IRemoteTextCreatorInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		Galvorio.Torrelio.Ml.Common.Ocr.IRemoteTextRecognizerDelegate NewRemoteTextRecognizerDelegate ();
	}

	/// <summary>
	/// Detect's descriptor ends in Lcom/galvorio/torrelio/ml/common/ocr/TextParcel; rather than
	/// Ljava/util/List;, so the C# return type is a single TextParcel, not an IList. Initial is
	/// registered under the Java name "initial", and UnloadModel under "unloadModel" with "()I": no
	/// arguments and an int result. The meaning of that int is not fixed by these declarations.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/ocr/IRemoteTextRecognizerDelegate", "", "Galvorio.Torrelio.Ml.Common.Ocr.IRemoteTextRecognizerDelegateInvoker")]
	public interface IRemoteTextRecognizerDelegate : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/interface[@name='IRemoteTextRecognizerDelegate']/method[@name='detect' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.galvorio.torrelio.ml.common.ocr.TextDetectorFrameParcel'] and parameter[3][@type='com.galvorio.torrelio.ml.common.ocr.TextDetectorOptionsParcel']]"
		[global::Android.Runtime.Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/ocr/TextDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/ocr/TextDetectorOptionsParcel;)Lcom/galvorio/torrelio/ml/common/ocr/TextParcel;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_Handler:Galvorio.Torrelio.Ml.Common.Ocr.IRemoteTextRecognizerDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		Galvorio.Torrelio.Ml.Common.Ocr.TextParcel Detect (global::Android.OS.Bundle p0, Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorFrameParcel p1, Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorOptionsParcel p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/interface[@name='IRemoteTextRecognizerDelegate']/method[@name='initial' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.ml.common.ocr.TextDetectorOptionsParcel']]"
		[global::Android.Runtime.Register ("initial", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/ocr/TextDetectorOptionsParcel;)I", "GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_ocr_TextDetectorOptionsParcel_Handler:Galvorio.Torrelio.Ml.Common.Ocr.IRemoteTextRecognizerDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		int Initial (Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, Galvorio.Torrelio.Ml.Common.Ocr.TextDetectorOptionsParcel p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/interface[@name='IRemoteTextRecognizerDelegate']/method[@name='unloadModel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unloadModel", "()I", "GetUnloadModelHandler:Galvorio.Torrelio.Ml.Common.Ocr.IRemoteTextRecognizerDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		int UnloadModel ();
	}
}
