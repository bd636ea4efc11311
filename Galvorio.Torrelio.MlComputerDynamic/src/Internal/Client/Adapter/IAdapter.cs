using System;
using Android.Runtime;
namespace Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/interface[@name='IAdapter']"
	[Register ("com/galvorio/torrelio/mlsdk/internal/client/adapter/IAdapter", "", "Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapterInvoker")]
	public interface IAdapter : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/interface[@name='IAdapter']/method[@name='isAvailable' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.torrelio.mlsdk.dynamic.IInitializer']]"
		[global::Android.Runtime.Register ("isAvailable", "(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/dynamic/IInitializer;)Z", "GetIsAvailable_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_Handler:Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapterInvoker, Galvorio.Torrelio.MlComputerDynamic")]
		bool IsAvailable (global::Android.Content.Context p0, global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/interface[@name='IAdapter']/method[@name='notifyDownloadIfNeeded' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.galvorio.torrelio.mlsdk.dynamic.IInitializer']]"
		[global::Android.Runtime.Register ("notifyDownloadIfNeeded", "(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/dynamic/IInitializer;)V", "GetNotifyDownloadIfNeeded_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_dynamic_IInitializer_Handler:Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapterInvoker, Galvorio.Torrelio.MlComputerDynamic")]
		void NotifyDownloadIfNeeded (global::Android.Content.Context p0, global::Galvorio.Torrelio.Mlsdk.Dynamic.IInitializer p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client.adapter']/interface[@name='IAdapter']/method[@name='release' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("release", "(Landroid/content/Context;)V", "GetRelease_Landroid_content_Context_Handler:Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.IAdapterInvoker, Galvorio.Torrelio.MlComputerDynamic")]
		void Release (global::Android.Content.Context p0);

	}
}
