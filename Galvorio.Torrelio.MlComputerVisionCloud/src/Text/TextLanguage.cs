/*
 * Wraps a Java value object holding one language string: the constructor creates the Java object
 * from a managed string, and Language reads it back through getLanguage. A callback path lets Java
 * read Language from a managed subclass's override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Text {
	[Register ("com/galvorio/torrelio/mlsdk/text/TextLanguage", DoNotGenerateAcw=true)]
	public class TextLanguage : global::Java.Lang.Object {

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TextLanguage (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Unlike the analyzer constructors, creation runs only inside the Handle == IntPtr.Zero
		/// check, which has the same effect as returning early when a handle is already set.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TextLanguage (string? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle == IntPtr.Zero)
			{
				// The managed string is turned into a new Java string whose local reference is
				// deleted in finally, after the Java constructor has run.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate? cb_getLanguage;

		static Delegate GetGetLanguageHandler ()
		{
			if (cb_getLanguage == null)
				cb_getLanguage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLanguage);
			return cb_getLanguage;
		}

		/// <summary>
		/// Converts a managed subclass's Language back into a new Java string for the Java caller.
		/// </summary>
		static IntPtr n_GetLanguage (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<TextLanguage>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Language);
		}

#pragma warning disable 1591
		public virtual unsafe string? Language {
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get {
				// TransferLocalRef lets GetString take over the returned Java string reference
				// while producing the managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLanguage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 1591

		/// <summary>
		/// Member table for this class, keyed by its JNI name and used by the constructor and
		/// Language.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/text/TextLanguage", typeof (TextLanguage));
	}
}
