/*
 * Binds a Java utility class whose one static method closes a group of Java Closeable objects in a
 * single call. CloseStreams copies the managed params array into a new Java array, makes a static
 * JNI call through _members, then copies the array back and deletes the local reference. The class
 * is sealed and its only constructor is internal, so callers outside this assembly use only the
 * static method.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Galvorio.Torrelio.Mlsdk.Internal.Client
{
	/// <summary>
	/// <para>Stream utility class for processing java.io.InputStream-related or java.io.OutputStream-related stream operations</para>
	/// <para></para>
	/// </summary>
	/// <java-name>
	/// com/galvorio/torrelio/mlsdk/internal/client/StreamUtils
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/internal/client/StreamUtils", DoNotGenerateAcw=true)]
	public sealed class StreamUtils : global::Java.Lang.Object
	{
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used only to wrap an existing Java reference; there is no public way to create an
		/// instance.
		/// </summary>
		internal StreamUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client']/class[@name='StreamUtils']/method[@name='closeStreams' and count(parameter)=1 and parameter[1][@type='java.io.Closeable[]']]"
		[global::Android.Runtime.Register ("closeStreams", "([Ljava/io/Closeable;)V", "")]
		public static unsafe void CloseStreams (params global::Java.IO.ICloseable[] streams)
		{
			const string __id = "closeStreams.([Ljava/io/Closeable;)V";
			// Example: CloseStreams(input, output) builds one two-element Java Closeable[] for the
			// single array argument.
			IntPtr native_streams = JNIEnv.NewArray (streams);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_streams);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The array is copied back into the managed one and the local reference is freed,
				// both skipped for a null array. KeepAlive then holds the streams until the call
				// ends.
				if (streams != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_streams, streams);
					JNIEnv.DeleteLocalRef (native_streams);
				}
				GC.KeepAlive (streams);
			}
		}

		/// <summary>
		/// Binds StreamUtils to its Java class; class_ref and CloseStreams both use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/internal/client/StreamUtils", typeof (global::Galvorio.Torrelio.Mlsdk.Internal.Client.StreamUtils));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
