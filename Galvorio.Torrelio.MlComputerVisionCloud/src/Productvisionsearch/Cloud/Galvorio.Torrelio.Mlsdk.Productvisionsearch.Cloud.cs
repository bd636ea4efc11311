/*
 * Binds the remote product vision search analyzer and its setting as managed peers. They declare
 * no Java methods, only the class mapping, a shared members object and a wrapping constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud {

	/// <summary>
	/// The long JNI path has to match the Java package layout exactly, because the runtime finds
	/// the class by it. DoNotGenerateAcw keeps the build from emitting a Java class for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/productvisionsearch/cloud/MLRemoteProductVisionSearchAnalyzer", DoNotGenerateAcw=true)]
	public class MLRemoteProductVisionSearchAnalyzer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/productvisionsearch/cloud/MLRemoteProductVisionSearchAnalyzer", typeof (MLRemoteProductVisionSearchAnalyzer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLRemoteProductVisionSearchAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/productvisionsearch/cloud/MLRemoteProductVisionSearchAnalyzerSetting", DoNotGenerateAcw=true)]
	public class MLRemoteProductVisionSearchAnalyzerSetting : global::Java.Lang.Object {
		/// <summary>
		/// This setting class has its own members object; reusing the analyzer's would point
		/// lookups at the wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/productvisionsearch/cloud/MLRemoteProductVisionSearchAnalyzerSetting", typeof (MLRemoteProductVisionSearchAnalyzerSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// Wraps an existing reference; transfer decides who owns it.
		/// </summary>
		protected MLRemoteProductVisionSearchAnalyzerSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
