/*
 * Gives managed code peer types for the document analyzer and its setting class. Both carry only
 * the Java class binding, and each is obtained by wrapping an existing Java reference through the
 * protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Document {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/document/MLDocumentAnalyzer", DoNotGenerateAcw=true)]
	public class MLDocumentAnalyzer : global::Java.Lang.Object {
		/// <summary>
		/// Holds the class lookup for this type alone; the base class reaches Java members through
		/// it via the JniPeerMembers override.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/document/MLDocumentAnalyzer", typeof (MLDocumentAnalyzer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLDocumentAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Same binding shape as the analyzer, with a separate members object for the setting class.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/document/MLDocumentSetting", DoNotGenerateAcw=true)]
	public class MLDocumentSetting : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/document/MLDocumentSetting", typeof (MLDocumentSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLDocumentSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
