/*
 * Binds an options class and its nested builder, Creator. The flow is: construct a Creator, call
 * SetTorrelioScanTypes with an int, which returns a Creator so calls chain, then call Create to
 * get a TorrelioScanAnalyzerOptions. Each call forwards through the Creator's _members to the Java
 * method named in its id string and wraps the returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan {

	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions", DoNotGenerateAcw=true)]
	public class TorrelioScanAnalyzerOptions : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator", DoNotGenerateAcw=true)]
		public class Creator : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator", typeof (Creator));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			protected Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The constructor id is only the JNI signature: no arguments, void.
				const string __id = "()V";

				// A non-zero Handle means this object is already bound to a Java instance, so
				// making a second one is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() lets a managed subclass have its own Java type instantiated
				// rather than the bound Creator.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// This runs after SetHandle, so the managed peer is already tied to its handle
				// when construction finishes.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			[Register ("create", "()Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;", "GetCreateHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions Create ()
			{
				const string __id = "create.()Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;";
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java result gives a zero handle, which GetObject turns into null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[Register ("setTorrelioScanTypes", "(I)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;", "GetSetTorrelioScanTypes_IHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator SetTorrelioScanTypes (int p0)
			{
				const string __id = "setTorrelioScanTypes.(I)Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions$Creator;";
				// A one-slot argument buffer on the stack, from which JNI reads p0 as a Java int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// If the Java method returns the same builder, GetObject finds the existing
				// managed peer for that reference, so chained calls keep working on one object.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScanAnalyzerOptions.Creator> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions", typeof (TorrelioScanAnalyzerOptions));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected TorrelioScanAnalyzerOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
