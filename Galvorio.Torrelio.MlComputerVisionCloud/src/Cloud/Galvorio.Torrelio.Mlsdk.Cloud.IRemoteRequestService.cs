/*
 * Exposes a Java interface to .NET so managed code can call its detect method with two strings and
 * a string map, getting back a Retrofit call.
 */
namespace Galvorio.Torrelio.Mlsdk.Cloud {
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/cloud/RemoteRequestService", "", "Galvorio.Torrelio.Mlsdk.Cloud.IRemoteRequestServiceInvoker")]
	public interface IRemoteRequestService : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The JNI signature must match the Java method exactly, or the method cannot be resolved
		/// at runtime.
		/// </summary>
		[global::Android.Runtime.Register ("detect", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)Lretrofit2/Call;", "GetDetect_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler:Galvorio.Torrelio.Mlsdk.Cloud.IRemoteRequestServiceInvoker, Galvorio.Torrelio.MlComputerVisionCloud")]
		global::Square.Retrofit2.ICall Detect (string p0, global::System.Collections.Generic.IDictionary<string, string> p1, string p2);

	}

}
