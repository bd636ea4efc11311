/*
 * Binds the Java image-labeling contract into C#: IRemoteLabelCreator produces an
 * IRemoteImageLabelerDelegate. The delegate is set up by Initialize with a wrapped object and an
 * ImageLabelerOptionsParcel, run by Detect on a Bundle, an ImageLabelerFrameParcel and the options
 * parcel, and released by Destroy. Detect yields a list of ImageLabelParcel results. The delegate
 * is declared before its creator, which C# allows, since declaration order within a namespace has
 * no effect.
 */
namespace Galvorio.Torrelio.Ml.Common.Label {

	/// <summary>
	/// Initialize's descriptor, (IObjectWrapper; ImageLabelerOptionsParcel;)I, reads as two object
	/// arguments returning a Java int, so the C# parameters must stay in that order. Detect's
	/// java.util.List result surfaces as IList&lt;ImageLabelParcel&gt;. The element type is set
	/// only here, because the descriptor carries none. A Java list holding something other than
	/// ImageLabelParcel would not be caught by this declaration.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/label/IRemoteImageLabelerDelegate", "", "Galvorio.Torrelio.Ml.Common.Label.IRemoteImageLabelerDelegateInvoker")]
	public interface IRemoteImageLabelerDelegate : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.label']/interface[@name='IRemoteImageLabelerDelegate']/method[@name='destroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("destroy", "()I", "GetDestroyHandler:Galvorio.Torrelio.Ml.Common.Label.IRemoteImageLabelerDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		int Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.label']/interface[@name='IRemoteImageLabelerDelegate']/method[@name='detect' and count(parameter)=3 and parameter[1][@type='android.os.Bundle'] and parameter[2][@type='com.galvorio.torrelio.ml.common.label.ImageLabelerFrameParcel'] and parameter[3][@type='com.galvorio.torrelio.ml.common.label.ImageLabelerOptionsParcel']]"
		[global::Android.Runtime.Register ("detect", "(Landroid/os/Bundle;Lcom/galvorio/torrelio/ml/common/label/ImageLabelerFrameParcel;Lcom/galvorio/torrelio/ml/common/label/ImageLabelerOptionsParcel;)Ljava/util/List;", "GetDetect_Landroid_os_Bundle_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerFrameParcel_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_Handler:Galvorio.Torrelio.Ml.Common.Label.IRemoteImageLabelerDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		global::System.Collections.Generic.IList<Galvorio.Torrelio.Ml.Common.Label.ImageLabelParcel> Detect (global::Android.OS.Bundle p0, Galvorio.Torrelio.Ml.Common.Label.ImageLabelerFrameParcel p1, Galvorio.Torrelio.Ml.Common.Label.ImageLabelerOptionsParcel p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.label']/interface[@name='IRemoteImageLabelerDelegate']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='com.galvorio.torrelio.feature.dynamic.IObjectWrapper'] and parameter[2][@type='com.galvorio.torrelio.ml.common.label.ImageLabelerOptionsParcel']]"
		[global::Android.Runtime.Register ("initialize", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/ml/common/label/ImageLabelerOptionsParcel;)I", "GetInitialize_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_ml_common_label_ImageLabelerOptionsParcel_Handler:Galvorio.Torrelio.Ml.Common.Label.IRemoteImageLabelerDelegateInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		int Initialize (Galvorio.Torrelio.Feature.Dynamic.IObjectWrapper p0, Galvorio.Torrelio.Ml.Common.Label.ImageLabelerOptionsParcel p1);
	}

	/// <summary>
	/// The creator's one method takes no arguments, and its descriptor returns the Java delegate
	/// interface. The result therefore reaches C# as an IRemoteImageLabelerDelegate, wrapped
	/// through that interface's registered invoker. The C# name is capitalized, but the Register
	/// name must keep newRemoteImageLabelerDelegate exactly as Java spells it, or the method lookup
	/// fails.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/label/IRemoteLabelCreator", "", "Galvorio.Torrelio.Ml.Common.Label.IRemoteLabelCreatorInvoker")]
	public interface IRemoteLabelCreator : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.label']/interface[@name='IRemoteLabelCreator']/method[@name='newRemoteImageLabelerDelegate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("newRemoteImageLabelerDelegate", "()Lcom/galvorio/torrelio/ml/common/label/IRemoteImageLabelerDelegate;", "GetNewRemoteImageLabelerDelegateHandler:Galvorio.Torrelio.Ml.Common.Label.IRemoteLabelCreatorInvoker, Galvorio.Torrelio.MlComputerVisionInner")]
		Galvorio.Torrelio.Ml.Common.Label.IRemoteImageLabelerDelegate NewRemoteImageLabelerDelegate ();
	}
}
