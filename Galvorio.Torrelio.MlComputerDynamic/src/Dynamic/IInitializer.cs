/*
 * Exposes a Java interface to .NET: each property getter and method carries a Register attribute
 * giving the Java method name, its JNI signature and a connector string that names a handler on
 * IInitializerInvoker. Managed callers reach a Java implementation through these bindings. The
 * connector handlers let the runtime send Java calls into a managed implementation. The interface
 * holds no state of its own; IJavaObject and IJavaPeerable give it a Java peer identity, and
 * IDisposable lets callers release the underlying reference.
 */
using System;
using Android.Runtime;
namespace Galvorio.Torrelio.Mlsdk.Dynamic {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']"
	[Register ("com/galvorio/torrelio/mlsdk/dynamic/IInitializer", "", "Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker")]
	public interface IInitializer : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']/method[@name='getDynamicContext' and count(parameter)=0]"
		global::Android.Content.Context DynamicContext {
			// The signature "()Landroid/content/Context;" means the Java getter takes no arguments
			// and returns an android.content.Context, surfaced here as a read-only property. The
			// connector names the static method on IInitializerInvoker that supplies the delegate
			// for this getter.
			[global::Android.Runtime.Register ("getDynamicContext", "()Landroid/content/Context;", "GetGetDynamicContextHandler:Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker, Galvorio.Torrelio.MlComputerDynamic")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']/method[@name='getDynamicDelegate' and count(parameter)=0]"
		global::Android.OS.IInterface DynamicDelegate {
			// Per its signature the Java getter returns android.os.IInterface, so the managed
			// value is typed as the bound IInterface rather than a concrete class.
			[global::Android.Runtime.Register ("getDynamicDelegate", "()Landroid/os/IInterface;", "GetGetDynamicDelegateHandler:Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker, Galvorio.Torrelio.MlComputerDynamic")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']/method[@name='isLocalExisted' and count(parameter)=0]"
		bool IsLocalExisted {
			// A "Z" return in a JNI signature is a Java boolean, bound to a C# bool; the two
			// boolean getters that follow use the same mapping.
			[global::Android.Runtime.Register ("isLocalExisted", "()Z", "GetIsLocalExistedHandler:Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker, Galvorio.Torrelio.MlComputerDynamic")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']/method[@name='isOperational' and count(parameter)=0]"
		bool IsOperational {
			[global::Android.Runtime.Register ("isOperational", "()Z", "GetIsOperationalHandler:Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker, Galvorio.Torrelio.MlComputerDynamic")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']/method[@name='isRemoteExisted' and count(parameter)=0]"
		bool IsRemoteExisted {
			[global::Android.Runtime.Register ("isRemoteExisted", "()Z", "GetIsRemoteExistedHandler:Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker, Galvorio.Torrelio.MlComputerDynamic")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']/method[@name='getLoadExceptionBundle' and count(parameter)=0]"
		global::Android.OS.Bundle LoadExceptionBundle {
			// The Java getter returns an android.os.Bundle, which the property exposes as the
			// bound Android.OS.Bundle type.
			[global::Android.Runtime.Register ("getLoadExceptionBundle", "()Landroid/os/Bundle;", "GetGetLoadExceptionBundleHandler:Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker, Galvorio.Torrelio.MlComputerDynamic")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']/method[@name='getLocalVersion' and count(parameter)=0]"
		int LocalVersion {
			// The "()I" signature returns a Java int, which is 32-bit signed like a C# int, so
			// every value maps across without loss of range.
			[global::Android.Runtime.Register ("getLocalVersion", "()I", "GetGetLocalVersionHandler:Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker, Galvorio.Torrelio.MlComputerDynamic")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']/method[@name='getRemoteVersion' and count(parameter)=0]"
		int RemoteVersion {
			// This uses the same int mapping as LocalVersion and differs only in the Java method
			// name, so the two are separate JNI entries.
			[global::Android.Runtime.Register ("getRemoteVersion", "()I", "GetGetRemoteVersionHandler:Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker, Galvorio.Torrelio.MlComputerDynamic")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']/method[@name='initial' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("initial", "(Landroid/content/Context;)V", "GetInitial_Landroid_content_Context_Handler:Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker, Galvorio.Torrelio.MlComputerDynamic")]
		void Initial (global::Android.Content.Context p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler:Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker, Galvorio.Torrelio.MlComputerDynamic")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.dynamic']/interface[@name='IInitializer']/method[@name='switchDynamicContext' and count(parameter)=0]"
		[global::Android.Runtime.Register ("switchDynamicContext", "()Z", "GetSwitchDynamicContextHandler:Galvorio.Torrelio.Mlsdk.Dynamic.IInitializerInvoker, Galvorio.Torrelio.MlComputerDynamic")]
		bool SwitchDynamicContext ();

	}
}
