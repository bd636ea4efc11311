/*
 * Binds the remote landmark analyzer and its setting class for managed code. Each is an empty peer
 * whose only work is mapping to its Java class and wrapping existing references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Landmark {

	/// <summary>
	/// The Register name and the _members path are kept equal: the first maps the type to the Java
	/// class, and the second drives lookups of that same class.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzer", DoNotGenerateAcw=true)]
	public class MLRemoteLandmarkAnalyzer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzer", typeof (MLRemoteLandmarkAnalyzer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		/// <summary>
		/// The base Java.Lang.Object resolves calls against this class handle and ThresholdType; a
		/// subclass inherits both unchanged.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLRemoteLandmarkAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting", DoNotGenerateAcw=true)]
	public class MLRemoteLandmarkAnalyzerSetting : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting", typeof (MLRemoteLandmarkAnalyzerSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLRemoteLandmarkAnalyzerSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
