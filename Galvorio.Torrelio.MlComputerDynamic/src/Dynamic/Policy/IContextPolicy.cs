using System;
using Android.Runtime;
namespace Galvorio.Torrelio.Mlsdk.Dynamic.Policy {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/interface[@name='IContextPolicy']"
	[Register ("com/galvorio/torrelio/mlsdk/dynamic/policy/IContextPolicy", "", "Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicyInvoker")]
	public interface IContextPolicy : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic.policy']/interface[@name='IContextPolicy']/method[@name='getDynamicContext' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getDynamicContext", "(Landroid/content/Context;Ljava/lang/String;)Landroid/content/Context;", "GetGetDynamicContext_Landroid_content_Context_Ljava_lang_String_Handler:Galvorio.Torrelio.Mlsdk.Dynamic.Policy.IContextPolicyInvoker, Galvorio.Torrelio.MlComputerDynamic")]
		global::Android.Content.Context GetDynamicContext (global::Android.Content.Context p0, string p1);

	}
}
