namespace Galvorio.Torrelio.Ml.Common.Imgseg {

	/// <summary>
	/// Binds to the Java creator by its slash-separated name. The third Register argument names the
	/// invoker that wraps Java instances. The handler connectors look their types up in the
	/// Galvorio.Torrelio.MlComputerVisionInner assembly, so renaming that assembly or an invoker
	/// type breaks calls coming from Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationCreator", "", "Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationCreatorInvoker")]
	public interface IRemoteImageSegmentationCreator : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.imgseg']/interface[@name='IRemoteImageSegmentationCreator']/method[@name='newRemoteImageSegmentationDecoderDelegate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newRemoteImageSegmentationDecoderDelegate", "()Lcom/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate;", "GetNewRemoteImageSegmentationDecoderDelegateHandler:Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationCreatorInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegate NewRemoteImageSegmentationDecoderDelegate ();
	}

	/// <summary>
	/// Setup is registered under the Java name "initial", not "initialize" as in face and label. It
	/// must keep that spelling to be found. Detect returns a single ImageSegmentationDetectorParcel
	/// rather than a list, so each frame yields one result object. Its descriptor fixes the order
	/// Bundle, frame, options. Reordering the C# parameters without changing the descriptor makes
	/// the JNI call mismatch.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/imgseg/IRemoteImageSegmentationDecoderDelegate", "", "Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegateInvoker")]
	public interface IRemoteImageSegmentationDecoderDelegate : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.imgseg']/interface[@name='IRemoteImageSegmentationDecoderDelegate']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()I", "GetDestroyHandler:Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		int Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.imgseg']/interface[@name='IRemoteImageSegmentationDecoderDelegate']/method[@name='detect' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.galvorio.torrelio.ml.common.imgseg.ImageSegmentationDetectorFrameParcel'] and parameter[3][@type='com.galvorio.torrelio.ml.common.imgseg.ImageSegmentationOptionsParcel']]"
		[global::Android.Runtime.Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorFrameParcel;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationOptionsParcel;)Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationDetectorParcel;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationDetectorFrameParcel_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_Handler:Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorParcel Detect (global::Android.OS.Bundle p0, Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationDetectorFrameParcel p1, Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.imgseg']/interface[@name='IRemoteImageSegmentationDecoderDelegate']/method[@name='initial' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.ml.common.imgseg.ImageSegmentationOptionsParcel']]"
		[global::Android.Runtime.Register ("initial", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/imgseg/ImageSegmentationOptionsParcel;)I", "GetInitial_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_imgseg_ImageSegmentationOptionsParcel_Handler:Galvorio.Torrelio.Ml.Common.Imgseg.IRemoteImageSegmentationDecoderDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		int Initial (Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, Galvorio.Torrelio.Ml.Common.Imgseg.ImageSegmentationOptionsParcel p1);
	}
}
