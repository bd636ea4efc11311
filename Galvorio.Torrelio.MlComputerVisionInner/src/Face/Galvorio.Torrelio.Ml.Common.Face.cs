/*
 * Declares the C# side of a Java face-detection contract: IRemoteFaceCreator hands out an
 * IRemoteFaceDetectorDelegate. That delegate is set up by Initialize with a wrapped object and a
 * FaceDetectorOptionsParcel, run by Detect on a Bundle, a FaceFrameParcel and the options parcel,
 * and released by Destroy. Each member is bound to its Java counterpart by a Register name and JNI
 * descriptor, so calls can cross between C# and Java in either direction. Nothing in these
 * declarations enforces calling Initialize before Detect or Destroy last.
 */
namespace Galvorio.Torrelio.Ml.Common.Face {

	/// <summary>
	/// The first Register argument is the Java type name in slash form, not dotted. The second is
	/// left empty for a type, and the third names the invoker class that wraps a Java object so C#
	/// can call NewRemoteFaceDetectorDelegate on it. As an IInterface it also carries AsBinder, so
	/// an instance can be passed through a Binder.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceCreator", "", "Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreatorInvoker")]
	public interface IRemoteFaceCreator : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/interface[@name='IRemoteFaceCreator']/method[@name='newRemoteFaceDetectorDelegate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newRemoteFaceDetectorDelegate", "()Lcom/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate;", "GetNewRemoteFaceDetectorDelegateHandler:Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceCreatorInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegate NewRemoteFaceDetectorDelegate ();
	}

	/// <summary>
	/// Each descriptor must match its Java method exactly. "()I" means no arguments and a Java int
	/// result, whose meaning these declarations do not fix. Detect's descriptor ends in
	/// Ljava/util/List; with no element type, because Java generics are erased there, so FaceParcel
	/// as the element type comes only from this C# signature. The order p0, p1, p2 follows the
	/// descriptor's order: Bundle, FaceFrameParcel, FaceDetectorOptionsParcel.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/face/IRemoteFaceDetectorDelegate", "", "Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegateInvoker")]
	public interface IRemoteFaceDetectorDelegate : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/interface[@name='IRemoteFaceDetectorDelegate']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()I", "GetDestroyHandler:Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		int Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/interface[@name='IRemoteFaceDetectorDelegate']/method[@name='detect' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.galvorio.torrelio.ml.common.face.FaceFrameParcel'] and parameter[3][@type='com.galvorio.torrelio.ml.common.face.FaceDetectorOptionsParcel']]"
		[global::Android.Runtime.Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/face/FaceFrameParcel;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)Ljava/util/List;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_face_FaceFrameParcel_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler:Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		global::System.Collections.Generic.IList<Galvorio.Torrelio.Ml.Common.Face.FaceParcel> Detect (global::Android.OS.Bundle p0, Galvorio.Torrelio.Ml.Common.Face.FaceFrameParcel p1, Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/interface[@name='IRemoteFaceDetectorDelegate']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.ml.common.face.FaceDetectorOptionsParcel']]"
		[global::Android.Runtime.Register ("initialize", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/face/FaceDetectorOptionsParcel;)I", "GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_face_FaceDetectorOptionsParcel_Handler:Galvorio.Torrelio.Ml.Common.Face.IRemoteFaceDetectorDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		int Initialize (Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, Galvorio.Torrelio.Ml.Common.Face.FaceDetectorOptionsParcel p1);
	}
}
