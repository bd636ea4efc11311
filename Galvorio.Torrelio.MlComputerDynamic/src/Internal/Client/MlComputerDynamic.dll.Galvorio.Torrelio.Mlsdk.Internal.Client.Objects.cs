/*
 * Binds a Java helper class with static methods that compare two objects, hash a list of objects
 * and start a builder for toString output. Each static wrapper packs its arguments into JNI values
 * and makes a static call through the shared _members table. No Register attribute here names a
 * handler, so there are no Java-to-managed callbacks. InvokeToStringHelper returns a
 * ToStringHelper wrapper, and each Attribute call returns a wrapper again, so calls can be
 * chained.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Galvorio.Torrelio.Mlsdk.Internal.Client
{
	/// <summary>
	/// <para>Class that simplifies method implementation such as hashCode(java.lang.Object...) and equal(java.lang.Object, java.lang.Object), and generates readable java.lang.Object.toString()</para>
	/// <para></para>
	/// </summary>
	/// <java-name>
	/// com/galvorio/torrelio/mlsdk/internal/client/Objects
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/internal/client/Objects", DoNotGenerateAcw=true)]
	public class Objects : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI handle of the Java class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the reference is taken over or
		/// only borrowed.
		/// </summary>
		protected Objects (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Objects ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the no-argument Java constructor, matching its Register attribute.
			const string __id = "()V";

			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates a Java object of the runtime type. The wrapper takes the local reference
				// before FinishCreateInstance completes creation.
				JniObjectReference __o = JniPeerMembers.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client']/class[@name='Objects']/method[@name='equal' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("equal", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
		public static unsafe bool Equal (global::Java.Lang.Object o1, global::Java.Lang.Object o2)
		{
			// Static call: the two objects are the only arguments and no instance is involved.
			const string __id = "equal.(Ljava/lang/Object;Ljava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is sent as a zero handle, so the Java method decides how
				// null compares.
				__args [0] = new JniArgumentValue (o1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) o1).Handle);
				__args [1] = new JniArgumentValue (o2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) o2).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps both arguments alive until the Java call has used their handles.
				GC.KeepAlive (o1);
				GC.KeepAlive (o2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client']/class[@name='Objects']/method[@name='hashCode' and count(parameter)=1 and parameter[1][@type='java.lang.Object[]']]"
		[global::Android.Runtime.Register ("hashCode", "([Ljava/lang/Object;)I", "")]
		public static unsafe int HashCode (params global::Java.Lang.Object[] objects)
		{
			const string __id = "hashCode.([Ljava/lang/Object;)I";
			// Copies the managed array into a new Java array before the call. For example,
			// HashCode(a, b) builds one two-element Java Object[] and passes it as the single
			// argument.
			IntPtr native_objects = JNIEnv.NewArray (objects);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_objects);
				// The int result comes straight from the Java method; no reference handling is
				// needed.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// After the call, the Java array is copied back into the managed array so any
				// change Java made is visible to the caller. Its local reference is then deleted.
				// Both steps are skipped when objects is null.
				if (objects != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_objects, objects);
					JNIEnv.DeleteLocalRef (native_objects);
				}
				GC.KeepAlive (objects);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client']/class[@name='Objects']/method[@name='toStringHelper' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("toStringHelper", "(Ljava/lang/Object;)Lcom/galvorio/torrelio/mlsdk/internal/client/Objects$ToStringHelper;", "")]
		public static unsafe global::Galvorio.Torrelio.Mlsdk.Internal.Client.Objects.ToStringHelper InvokeToStringHelper (global::Java.Lang.Object @object)
		{
			// The object to describe is the only argument; the Java method returns a new helper.
			const string __id = "toStringHelper.(Ljava/lang/Object;)Lcom/galvorio/torrelio/mlsdk/internal/client/Objects$ToStringHelper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is transferred to the ToStringHelper wrapper, so it
				// needs no explicit delete here.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Objects.ToStringHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (@object);
			}
		}

		/// <summary>
		/// Binds Objects to its Java class; all static calls and class_ref go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/internal/client/Objects", typeof (global::Galvorio.Torrelio.Mlsdk.Internal.Client.Objects));

		/// <summary>
		/// Exposes this class's _members to the base type and to the constructor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and managed type this binding level corresponds to, both taken from
		/// _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		
		/// <summary>
		/// <para>Utility for object toString processing.</para>
		/// <para></para>
		/// </summary>
		/// <filter>
		/// 
		/// <para>An instance of ToStringHelper must be created using Objects.toStringHelper(java.lang.Object).</para>
		/// 
		/// <para>Call .attribute(java.lang.String, java.lang.Object) to add attributes set to instances of this class</para>
		/// </filter>
		/// <java-name>
		/// com/galvorio/torrelio/mlsdk/internal/client/Objects$ToStringHelper
		/// </java-name>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/internal/client/Objects$ToStringHelper", DoNotGenerateAcw=true)]
		public sealed class ToStringHelper : global::Java.Lang.Object
		{
			/// <summary>
			/// JNI handle of the nested Java class, named with $ as the JVM requires.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Code outside this assembly cannot construct a helper; it obtains one from
			/// Objects.InvokeToStringHelper or from Attribute.
			/// </summary>
			internal ToStringHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.internal.client']/class[@name='Objects']/class[@name='ToStringHelper']/method[@name='attribute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("attribute", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/galvorio/torrelio/mlsdk/internal/client/Objects$ToStringHelper;", "")]
			public unsafe global::Galvorio.Torrelio.Mlsdk.Internal.Client.Objects.ToStringHelper Attribute (string key, global::Java.Lang.Object value)
			{
				const string __id = "attribute.(Ljava/lang/String;Ljava/lang/Object;)Lcom/galvorio/torrelio/mlsdk/internal/client/Objects$ToStringHelper;";
				// The key is copied into a new Java string. Its local reference is deleted in
				// finally, whether or not the call throws.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					// A null value is passed as a zero handle and left to the Java method to
					// render.
					__args [1] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Returns the helper that Java hands back, so calls such as
					// helper.Attribute("a", x).Attribute("b", y) can be chained.
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Internal.Client.Objects.ToStringHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Binds the nested managed class to its Java name, Objects$ToStringHelper.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/internal/client/Objects$ToStringHelper", typeof (global::Galvorio.Torrelio.Mlsdk.Internal.Client.Objects.ToStringHelper));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

		}

	}
}
