/*
 * Binds an abstract Java analyzer. Subclasses implement AnalyseFrame, which takes an MLFrame and
 * returns a SparseArray, and SetTransactor hands a transactor object to the Java analyzer. The
 * nested IMLTransactor interface and Result class are mapped by name only. Frames for AnalyseFrame
 * can come from MLFrame.FromBitmap.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Common {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/MLAnalyzer", DoNotGenerateAcw=true)]
	public abstract class MLAnalyzer : global::Java.Lang.Object {

		/// <summary>
		/// The slash in the invoker name is the managed nested-type separator, which pairs with the
		/// $ in the Java name.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/MLAnalyzer$MLTransactor", "", "Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer/IMLTransactorInvoker")]
		public interface IMLTransactor : IJavaObject, IJavaPeerable {
		}

		[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/MLAnalyzer$Result", DoNotGenerateAcw=true)]
		public class Result : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/MLAnalyzer$Result", typeof (Result));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			protected Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/MLAnalyzer", typeof (MLAnalyzer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Abstract, so a Java call to analyseFrame is routed to the managed override through the
		/// named handler.
		/// </summary>
		[Register ("analyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "GetAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
		public abstract global::Android.Util.SparseArray AnalyseFrame (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0);

		[Register ("setTransactor", "(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer$MLTransactor;)V", "GetSetTransactor_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_MLTransactor_Handler")]
		public virtual unsafe void SetTransactor (global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.IMLTransactor p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null transactor is sent to Java as a null reference. Any other transactor must
				// be a Java.Lang.Object, because the cast is needed to reach its handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTransactor.(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer$MLTransactor;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle cannot be
				// collected while Java is still using the argument.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
