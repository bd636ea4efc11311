// Stand-in for the binding of the vendor's document-skew-correction API (namespace Galvorio.Torrelio.Mlsdk.Dsc;
// its inner side is Galvorio.Torrelio.MlComputerVisionDocumentskewInner and Galvorio.Torrelio.Mlkit.Dsc, the
// public side is not in the repo): the members MainActivity calls, bound as the Galvorio.* folders are, on
// the Android runtime stand-in, so every call returns what a missing Java object gives.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Dsc {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerSetting", DoNotGenerateAcw=true)]
	public class MLDocumentSkewCorrectionAnalyzerSetting : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerSetting$Factory", DoNotGenerateAcw=true)]
		public class Factory : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerSetting$Factory", typeof (Factory));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			protected Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			[Register ("create", "()Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerSetting;", "")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Dsc.MLDocumentSkewCorrectionAnalyzerSetting Create ()
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("create.()Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerSetting;", this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dsc.MLDocumentSkewCorrectionAnalyzerSetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerSetting", typeof (MLDocumentSkewCorrectionAnalyzerSetting));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLDocumentSkewCorrectionAnalyzerSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerFactory", DoNotGenerateAcw=true)]
	public class MLDocumentSkewCorrectionAnalyzerFactory : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerFactory", typeof (MLDocumentSkewCorrectionAnalyzerFactory));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLDocumentSkewCorrectionAnalyzerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe global::Galvorio.Torrelio.Mlsdk.Dsc.MLDocumentSkewCorrectionAnalyzerFactory Instance {
			[Register ("getInstance", "()Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerFactory;", "")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerFactory;", null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dsc.MLDocumentSkewCorrectionAnalyzerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("getDocumentSkewCorrectionAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzer;", "")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Dsc.MLDocumentSkewCorrectionAnalyzer GetDocumentSkewCorrectionAnalyzer (global::Galvorio.Torrelio.Mlsdk.Dsc.MLDocumentSkewCorrectionAnalyzerSetting p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDocumentSkewCorrectionAnalyzer.(Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Dsc.MLDocumentSkewCorrectionAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzer", DoNotGenerateAcw=true)]
	public class MLDocumentSkewCorrectionAnalyzer : global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionAnalyzer", typeof (MLDocumentSkewCorrectionAnalyzer));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLDocumentSkewCorrectionAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("analyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "")]
		public override unsafe global::Android.Util.SparseArray AnalyseFrame (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("analyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("syncDocumentSkewCorrect", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionCoordinateInput;)Landroid/util/SparseArray;", "")]
		public virtual unsafe global::Android.Util.SparseArray SyncDocumentSkewCorrect (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0, global::Galvorio.Torrelio.Mlsdk.Dsc.MLDocumentSkewCorrectionCoordinateInput p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("syncDocumentSkewCorrect.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;Lcom/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionCoordinateInput;)Landroid/util/SparseArray;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("stop", "()V", "")]
		public virtual unsafe void Stop ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("stop.()V", this, null);
		}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionCoordinateInput", DoNotGenerateAcw=true)]
	public class MLDocumentSkewCorrectionCoordinateInput : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionCoordinateInput", typeof (MLDocumentSkewCorrectionCoordinateInput));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLDocumentSkewCorrectionCoordinateInput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe MLDocumentSkewCorrectionCoordinateInput (global::System.Collections.Generic.IList<global::Android.Graphics.Point> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/util/List;)V";
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Graphics.Point>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewDetectResult", DoNotGenerateAcw=true)]
	public class MLDocumentSkewDetectResult : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewDetectResult", typeof (MLDocumentSkewDetectResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLDocumentSkewDetectResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe int ResultCode {
			[Register ("getResultCode", "()I", "")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getResultCode.()I", this, null); }
		}

		public virtual global::Android.Graphics.Point LeftTopPosition {
			[Register ("getLeftTopPosition", "()Landroid/graphics/Point;", "")]
			get { return Position ("getLeftTopPosition.()Landroid/graphics/Point;"); }
		}

		public virtual global::Android.Graphics.Point RightTopPosition {
			[Register ("getRightTopPosition", "()Landroid/graphics/Point;", "")]
			get { return Position ("getRightTopPosition.()Landroid/graphics/Point;"); }
		}

		public virtual global::Android.Graphics.Point LeftBottomPosition {
			[Register ("getLeftBottomPosition", "()Landroid/graphics/Point;", "")]
			get { return Position ("getLeftBottomPosition.()Landroid/graphics/Point;"); }
		}

		public virtual global::Android.Graphics.Point RightBottomPosition {
			[Register ("getRightBottomPosition", "()Landroid/graphics/Point;", "")]
			get { return Position ("getRightBottomPosition.()Landroid/graphics/Point;"); }
		}

		unsafe global::Android.Graphics.Point Position (string __id)
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionResult", DoNotGenerateAcw=true)]
	public class MLDocumentSkewCorrectionResult : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/dsc/MLDocumentSkewCorrectionResult", typeof (MLDocumentSkewCorrectionResult));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected MLDocumentSkewCorrectionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe int ResultCode {
			[Register ("getResultCode", "()I", "")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getResultCode.()I", this, null); }
		}

		public virtual unsafe global::Android.Graphics.Bitmap Corrected {
			[Register ("getCorrected", "()Landroid/graphics/Bitmap;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCorrected.()Landroid/graphics/Bitmap;", this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
