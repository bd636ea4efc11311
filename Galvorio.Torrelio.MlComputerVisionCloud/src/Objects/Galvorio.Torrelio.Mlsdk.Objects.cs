/*
 * Exposes the object analyzer and its setting Java classes as managed peers. Both follow one
 * pattern of registered name, static members object and protected wrapping constructor, with no
 * other members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Objects {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzer", DoNotGenerateAcw=true)]
	public class MLObjectAnalyzer : global::Java.Lang.Object {
		/// <summary>
		/// Created once in the type initializer and then shared, so no class lookup is repeated per
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzer", typeof (MLObjectAnalyzer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// This is protected and the only constructor: subclasses chain to it, and the runtime uses
		/// it to wrap an incoming reference.
		/// </summary>
		protected MLObjectAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting", DoNotGenerateAcw=true)]
	public class MLObjectAnalyzerSetting : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting", typeof (MLObjectAnalyzerSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLObjectAnalyzerSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
