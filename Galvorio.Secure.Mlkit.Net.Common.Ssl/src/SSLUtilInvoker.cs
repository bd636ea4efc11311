/*
 * Provides a concrete subclass of the abstract SSLUtil so the runtime has a managed type to wrap a
 * Java SSLUtil reference in. It adds no behaviour, only its own member cache and managed type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Galvorio.Secure.Mlkit.Net.Common.Ssl {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.secure.mlkit.net.common.ssl']/class[@name='SSLUtil']"
	[global::Android.Runtime.Register ("com/galvorio/secure/mlkit/net/common/ssl/SSLUtil", DoNotGenerateAcw=true)]
	internal class SSLUtilInvoker : SSLUtil {

		/// <summary>
		/// Called with an existing Java reference, since the abstract base cannot be constructed
		/// directly.
		/// </summary>
		public SSLUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Uses the same Java class path as SSLUtil but is keyed to the invoker type, so
		/// ThresholdType reports SSLUtilInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/secure/mlkit/net/common/ssl/SSLUtil", typeof (SSLUtilInvoker));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
