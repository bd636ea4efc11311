/*
 * Exposes the local and remote text setting classes and the text analyzer as managed peers. Each
 * maps to its Java class through Register and a static members object, and can only be wrapped
 * around a Java reference that already exists, since no public constructor is declared.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Text {

	/// <summary>
	/// Maps this type to the local text setting Java class. DoNotGenerateAcw means no Java wrapper
	/// is generated, so the class must come from the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/text/MLLocalTextSetting", DoNotGenerateAcw=true)]
	public class MLLocalTextSetting : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/text/MLLocalTextSetting", typeof (MLLocalTextSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		/// <summary>
		/// The class handle comes from _members' peer type; together with ThresholdType, it tells
		/// the base class which Java class and managed type bound calls target.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLLocalTextSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/text/MLRemoteTextSetting", DoNotGenerateAcw=true)]
	public class MLRemoteTextSetting : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/text/MLRemoteTextSetting", typeof (MLRemoteTextSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLRemoteTextSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/text/MLTextAnalyzer", DoNotGenerateAcw=true)]
	public class MLTextAnalyzer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/text/MLTextAnalyzer", typeof (MLTextAnalyzer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// transfer governs the JNI reference: TransferLocalRef gives it to this peer, and
		/// DoNotTransfer leaves it with the caller.
		/// </summary>
		protected MLTextAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
