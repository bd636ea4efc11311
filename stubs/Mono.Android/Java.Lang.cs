// Stand-in for Mono.Android's Java.Lang with no Java VM behind it: JNI calls reach the Java side (see Java.Interop.cs).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public partial class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// An object the app makes is its own Java object; a peer made for a handle is that Java object's.
		public Object () { Handle = JavaSide.Handle (this); }
		/// <summary>
		/// This stub ignores transfer and keeps the handle as given, while Mono.Android makes a
		/// global reference and releases the passed one as transfer says.
		/// </summary>
		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }
		public IntPtr Handle { get; private set; }
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; JavaSide.Bind (value, this); }

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaSide.Object (handle) as T;
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => JavaSide.Object (handle) as T;

		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		/// <summary>
		/// Here disposing only clears Handle, while Mono.Android also deletes the JNI reference and
		/// unregisters the peer.
		/// </summary>
		protected virtual void Dispose (bool disposing) { Handle = IntPtr.Zero; }
	}

	public partial class Throwable : global::System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		public Throwable (IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
		public IntPtr Handle { get; private set; }
		public virtual JniPeerMembers JniPeerMembers => _members;
		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
		protected virtual Type ThresholdType => _members.ManagedPeerType;
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; }

		public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
		protected virtual void Dispose (bool disposing) { Handle = IntPtr.Zero; }
	}

	public partial class Exception : Throwable
	{
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial class RuntimeException : Exception
	{
		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public abstract partial class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	public partial interface IRunnable : IJavaObject, IJavaPeerable
	{
		void Run ();
	}

	public sealed partial class Boolean : Object { }
	public sealed partial class Integer : Object { }
	public sealed partial class Long : Object { }
	public sealed partial class Float : Object { }
	public sealed partial class Double : Object { }
	public abstract partial class ClassLoader : Object { }
}
