/*
 * Exposes three Java classes of the classification package as managed peers with no bound members.
 * Each maps to its Java class by name, keeps one static members object for that class, and wraps
 * only a Java reference that already exists, since no public constructor is declared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Classification {

	/// <summary>
	/// The JNI path names the Java class this type stands for. DoNotGenerateAcw means no Java
	/// wrapper is generated for it, so that class has to be present at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/classification/MLImageClassificationAnalyzer", DoNotGenerateAcw=true)]
	public class MLImageClassificationAnalyzer : global::Java.Lang.Object {
		/// <summary>
		/// Static, so one lookup serves all instances. The path and typeof repeat the Register name
		/// and this type, and a copied class must change both.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/classification/MLImageClassificationAnalyzer", typeof (MLImageClassificationAnalyzer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// The runtime calls this when a reference of this class reaches managed code. transfer
		/// says whether the peer takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected MLImageClassificationAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/classification/MLLocalClassificationAnalyzerSetting", DoNotGenerateAcw=true)]
	public class MLLocalClassificationAnalyzerSetting : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/classification/MLLocalClassificationAnalyzerSetting", typeof (MLLocalClassificationAnalyzerSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLLocalClassificationAnalyzerSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/classification/MLRemoteClassificationAnalyzerSetting", DoNotGenerateAcw=true)]
	public class MLRemoteClassificationAnalyzerSetting : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/classification/MLRemoteClassificationAnalyzerSetting", typeof (MLRemoteClassificationAnalyzerSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLRemoteClassificationAnalyzerSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
