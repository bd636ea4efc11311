using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk {

	/// <summary>
	/// Awaits a Java task as a task of its result: the result is read through the task's getResult
	/// and wrapped as TResult.
	/// </summary>
	public static class TaskExtensions {

		public static global::System.Threading.Tasks.Task<TResult> CastTask<TResult> (this global::Galvorio.Hmf.Tasks.Task task) where TResult : class, IJavaObject
		{
			return GetResult<TResult> (task);
		}

		public static global::System.Threading.Tasks.Task<TResult> CastTask<TResult> (this global::Galvorio.Talsazo.Tasks.Task task) where TResult : class, IJavaObject
		{
			return GetResult<TResult> (task);
		}

		static unsafe global::System.Threading.Tasks.Task<TResult> GetResult<TResult> (global::Java.Lang.Object task) where TResult : class, IJavaObject
		{
			var __rm = task.JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod ("getResult.()Ljava/lang/Object;", task, null);
			return global::System.Threading.Tasks.Task.FromResult (global::Java.Lang.Object.GetObject<TResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef));
		}
	}
}
