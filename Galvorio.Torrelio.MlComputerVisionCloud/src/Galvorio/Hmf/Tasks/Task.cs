/*
 * Wraps the Java task class at this path. TaskExtensions.CastTask calls getResult through this
 * type's _members and wraps the returned reference as the requested result type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Hmf.Tasks {

	[global::Android.Runtime.Register ("com/galvorio/hmf/tasks/Task", DoNotGenerateAcw=true)]
	public class Task : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/hmf/tasks/Task", typeof (Task));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
		protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
		protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
		/// <summary>
		/// Wraps an existing task reference; there is no public way to create one.
		/// </summary>
		protected Task (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
