/*
 * Exposes static Java utilities for URL lookup, header lists and client setup to .NET. Each method
 * makes one static JNI call. It packs its arguments into a stack-allocated buffer and converts the
 * Java result back to a managed value. It also releases every local reference it created, in a
 * finally block so this happens even when the call throws. InitGrsVisionSearchClientWithCountry
 * returns a GrsClient of the kind GetVisionSearchUrls accepts. GetUrls, GetVisionSearchUrls and
 * AddHttpsHeaders hand back Java lists wrapped as IList. The two key constants are compile-time
 * copies of Java static fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Grs
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.grs']/class[@name='GrsUtils']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/grs/GrsUtils", DoNotGenerateAcw=true)]
	public class GrsUtils : global::Java.Lang.Object
	{
		/// <java-name>BACKUP_URL_KEY</java-name>
		[global::Android.Runtime.Register ("BACKUP_URL_KEY")]
		public const string BackupUrlKey = (string) "ROOTBACK";

		/// <java-name>MAIN_URL_KEY</java-name>
		[global::Android.Runtime.Register ("MAIN_URL_KEY")]
		public const string MainUrlKey = (string) "ROOT";

		/// <summary>
		/// Shared by every static method here; each JNI method lookup goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/grs/GrsUtils", typeof (GrsUtils));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime constructor for wrapping a Java GrsUtils reference that already exists.
		/// </summary>
		protected GrsUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.ml.grs']/class[@name='GrsUtils']/constructor[@name='GrsUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GrsUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so no second peer is made.
			if (Handle != IntPtr.Zero)
				return;

			// Runs the no-argument Java constructor. The wrapper takes over the local reference
			// before FinishCreateInstance completes the pairing.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance  ("()V", GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.grs']/class[@name='GrsUtils']/method[@name='addHttpsHeaders' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("addHttpsHeaders", "(Ljava/util/List;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string?>? AddHttpsHeaders (global::System.Collections.Generic.IList<string>? list)
		{
			// Produces a local JNI reference for the managed list, and the finally block deletes
			// it. A null list is passed to Java as a zero handle.
			IntPtr native_list = JavaList<string>.ToLocalJniHandle (list);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_list);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("addHttpsHeaders.(Ljava/util/List;)Ljava/util/List;", __args);
				// Wraps the Java list that comes back and takes over its local reference. Reads
				// and writes on the result go through JNI to that Java list, and a null return
				// gives null.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// The list is kept alive until the call is done, and the local reference is freed even
			// if the call threw.
			global::System.GC.KeepAlive (list);
			JNIEnv.DeleteLocalRef (native_list);
		}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.grs']/class[@name='GrsUtils']/method[@name='getUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUrl", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetUrl (string domain)
		{
			// Creates a Java string local reference for domain, and the finally block deletes it
			// whatever the outcome.
			IntPtr native_domain = JNIEnv.NewString (domain);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_domain);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getUrl.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString converts the returned Java string and releases its local reference.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_domain);
		}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.grs']/class[@name='GrsUtils']/method[@name='getUrls' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("getUrls", "(Landroid/content/Context;Z)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string?>? GetUrls (global::Android.Content.Context? context, bool isVisionSearch)
		{
			// The context is passed as a zero handle when null, and isVisionSearch as a JNI
			// boolean. Any handling of a null context is left to the Java method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (isVisionSearch);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getUrls.(Landroid/content/Context;Z)Ljava/util/List;", __args);
				// The returned Java list is wrapped, with ownership of the local reference moved
				// to the wrapper.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the context wrapper alive for the whole JNI call so its handle is not
			// invalidated partway through.
			global::System.GC.KeepAlive (context);
		}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.grs']/class[@name='GrsUtils']/method[@name='getVisionSearchUrls' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.framework.network.grs.GrsClient']]"
		[global::Android.Runtime.Register ("getVisionSearchUrls", "(Lcom/galvorio/torrelio/framework/network/grs/GrsClient;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string?>? GetVisionSearchUrls (global::Galvorio.Torrelio.Framework.Network.Grs.GrsClient? grsClient)
		{
			// Passes the client's Java handle, or zero for null, and wraps the Java list of URLs
			// that comes back.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((grsClient == null) ? IntPtr.Zero : ((global::Java.Lang.Object) grsClient).Handle);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getVisionSearchUrls.(Lcom/galvorio/torrelio/framework/network/grs/GrsClient;)Ljava/util/List;", __args);
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (grsClient);
		}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.grs']/class[@name='GrsUtils']/method[@name='initGrsClient' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("initGrsClient", "(Landroid/content/Context;)V", "")]
		public static unsafe void InitGrsClient (global::Android.Content.Context? context)
		{
			// A void static call, so nothing is converted back. Only the Context handle crosses
			// JNI.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initGrsClient.(Landroid/content/Context;)V", __args);
		} finally {
			global::System.GC.KeepAlive (context);
		}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.grs']/class[@name='GrsUtils']/method[@name='initGrsVisionSearchClient' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("initGrsVisionSearchClient", "(Landroid/content/Context;)V", "")]
		public static unsafe void InitGrsVisionSearchClient (global::Android.Content.Context? context)
		{
			// Same shape as InitGrsClient, but it calls initGrsVisionSearchClient.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initGrsVisionSearchClient.(Landroid/content/Context;)V", __args);
		} finally {
			global::System.GC.KeepAlive (context);
		}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.grs']/class[@name='GrsUtils']/method[@name='initGrsVisionSearchClientWithCountry' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("initGrsVisionSearchClientWithCountry", "(Landroid/content/Context;Ljava/lang/String;)Lcom/galvorio/torrelio/framework/network/grs/GrsClient;", "")]
		public static unsafe global::Galvorio.Torrelio.Framework.Network.Grs.GrsClient InitGrsVisionSearchClientWithCountry (global::Android.Content.Context? context, string countryCode)
		{
			// Creates a Java string for countryCode, and the finally block deletes it after the
			// call.
			IntPtr native_countryCode = JNIEnv.NewString (countryCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_countryCode);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("initGrsVisionSearchClientWithCountry.(Landroid/content/Context;Ljava/lang/String;)Lcom/galvorio/torrelio/framework/network/grs/GrsClient;", __args);
				// Wraps the returned Java client, reusing any wrapper already paired with it, and
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Framework.Network.Grs.GrsClient> (__result.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Context is kept alive and the country-code reference freed in every outcome,
			// including exceptions from the Java side.
			global::System.GC.KeepAlive (context);
			JNIEnv.DeleteLocalRef (native_countryCode);
		}
		}
	}
}
