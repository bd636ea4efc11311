/*
 * Declares a bound Java interface and three peer classes with no members, all registered under
 * short Java names unlike their managed ones. The interface's Register also names an invoker type
 * that wraps Java objects implementing it. The classes only wrap references the runtime hands
 * over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Welmevo.Reporting.Events.Requests {

	/// <summary>
	/// The third Register argument must match the invoker's full managed name, since the runtime
	/// finds the invoker by that string.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/op/no/rs", "", "Galvorio.Welmevo.Reporting.Events.Requests.IReportSinkInvoker")]
	public interface IReportSink : IJavaObject, IJavaPeerable {
	}

	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper is generated, so
	/// com/galvorio/welmevo/mn/no/op/no/pq must exist in the app's Java code.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/op/no/pq", DoNotGenerateAcw=true)]
	public class EventRecord : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/welmevo/mn/no/op/no/pq", typeof (EventRecord));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected EventRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/op/no/no", DoNotGenerateAcw=true)]
	public class ReportConfig : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/welmevo/mn/no/op/no/no", typeof (ReportConfig));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// transfer decides who frees javaReference once this wrapper is made; the runtime picks
		/// it, not app code.
		/// </summary>
		protected ReportConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/op/no/op", DoNotGenerateAcw=true)]
	public class ReportOptions : global::Java.Lang.Object {
		/// <summary>
		/// Cached per type and shared by every ReportOptions instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/welmevo/mn/no/op/no/op", typeof (ReportOptions));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected ReportOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
