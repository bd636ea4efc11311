/*
 * Declares three managed peers with no members, whose managed names differ from their short Java
 * class names. Each only wraps a Java reference handed over by the runtime, so these objects can
 * be carried through .NET code without being built or read here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Welmevo.Reporting.Events.Catalog {

	/// <summary>
	/// EventBatch maps to com/galvorio/welmevo/mn/no/op/mn/qr; the same string appears again in its
	/// XAPeerMembers, and both must change together.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/op/mn/qr", DoNotGenerateAcw=true)]
	public class EventBatch : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/welmevo/mn/no/op/mn/qr", typeof (EventBatch));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected EventBatch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// ThresholdClass and ThresholdType below let the runtime tell calls on EventItem itself from
	/// calls on a managed subclass.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/op/mn/pq", DoNotGenerateAcw=true)]
	public class EventItem : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/welmevo/mn/no/op/mn/pq", typeof (EventItem));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected EventItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Op keeps its Java short name as its managed name; only the handle constructor builds it.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/welmevo/mn/no/op/mn/op", DoNotGenerateAcw=true)]
	public class Op : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/welmevo/mn/no/op/mn/op", typeof (Op));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		protected Op (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
