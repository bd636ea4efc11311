/*
 * Exposes a Java face-emotion result to managed code as seven read-only float properties, each
 * read from the Java object through JNI every time it is accessed. All calls go through the one
 * static _members table, which names the Java class and finds methods by name plus JNI signature,
 * such as "getAngryProbability.()F". Each property's Register attribute names a connector
 * (GetGet...Handler) that lazily builds a delegate over a static n_Get... callback, so Java calls
 * on an object backed by a managed subclass reach that subclass's override. Instances either wrap
 * an existing Java reference through the protected constructor or are created on the Java side by
 * the seven-float constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Face {
	/// <summary>
	/// <para>Specifies the emotion probabilities of a face. </para>
	/// </summary>
	/// <remarks>
	///   <para>Specifies the emotion probabilities of a face. </para>
	/// </remarks>
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/torrelio/mlsdk/face/MLFaceEmotion", DoNotGenerateAcw=true)]
	public class MLFaceEmotion : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for com/galvorio/torrelio/mlsdk/face/MLFaceEmotion. It is read from the
		/// shared peer members, so every lookup uses the same class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once per type; the class name must match the RegisterAttribute string, since it
		/// locates the Java class for every call below, and ManagedPeerType comes from
		/// typeof(MLFaceEmotion).
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/face/MLFaceEmotion", typeof (MLFaceEmotion));
		/// <summary>
		///   <para>Obtains the angry face indicator. </para>
		/// </summary>
		/// <returns>
		///   <para>Angry face confidence. The value ranges from 0 to 1. </para>
		/// </returns>
		/// <java-name>
		/// getAngryProbability
		/// </java-name>
		public virtual unsafe float AngryProbability
		{
			// Ties the Java getter name and its "()F" signature (no arguments, float result) to
			// the connector named third; that connector is found by this string, so renaming it
			// means updating the string too. Nothing is cached: each read is a fresh JNI call.
			[Android.Runtime.Register ("getAngryProbability", "()F", "GetGetAngryProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getAngryProbability.()F", this, null); }
		}


		/// <summary>
		/// Cached connector delegate; null until the first request, then reused for every later
		/// one.
		/// </summary>
		static Delegate cb_getAngryProbability;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name given in the Register attribute rather than by a direct call.
		/// </summary>
		static Delegate GetGetAngryProbabilityHandler ()
		{
			// Built on the first request only; the cast to _JniMarshal_PP_F matches
			// n_GetAngryProbability's shape of two pointers in and a float out.
			if (cb_getAngryProbability == null)
				cb_getAngryProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAngryProbability);
			return cb_getAngryProbability;
		}

		/// <summary>
		/// Entry point when Java calls getAngryProbability on an object whose peer is managed:
		/// jnienv is the JNI environment and native__this the Java object reference.
		/// </summary>
		static float n_GetAngryProbability (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the reference belongs to the JNI call, so the managed peer that is
			// found or created must not take ownership of it or release it.
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override supplies the value returned to
			// Java.
			return __this.AngryProbability;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the disgusted face indicator. </para>
		/// </summary>
		/// <returns>
		///   <para>Disgusted face confidence. The value ranges from 0 to 1. </para>
		/// </returns>
		/// <java-name>
		/// getDisgustProbability
		/// </java-name>
		public virtual unsafe float DisgustProbability
		{
			// Same binding pattern as AngryProbability, for getDisgustProbability; the ".()F"
			// suffix in the getter call must match the Java signature or the method lookup fails.
			[Android.Runtime.Register ("getDisgustProbability", "()F", "GetGetDisgustProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getDisgustProbability.()F", this, null); }
		}


		/// <summary>
		/// Connector cache for DisgustProbability, filled on the first request like
		/// cb_getAngryProbability.
		/// </summary>
		static Delegate cb_getDisgustProbability;
#pragma warning disable 0169
		static Delegate GetGetDisgustProbabilityHandler ()
		{
			if (cb_getDisgustProbability == null)
				cb_getDisgustProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDisgustProbability);
			return cb_getDisgustProbability;
		}

		static float n_GetDisgustProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisgustProbability;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the fearful face indicator. </para>
		/// </summary>
		/// <returns>
		///   <para>Fearful face confidence. The value ranges from 0 to 1. </para>
		/// </returns>
		/// <java-name>
		/// getFearProbability
		/// </java-name>
		public virtual unsafe float FearProbability
		{
			// Same pattern, bound to getFearProbability with the "()F" signature.
			[Android.Runtime.Register ("getFearProbability", "()F", "GetGetFearProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getFearProbability.()F", this, null); }
		}


		static Delegate cb_getFearProbability;
#pragma warning disable 0169
		static Delegate GetGetFearProbabilityHandler ()
		{
			if (cb_getFearProbability == null)
				cb_getFearProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFearProbability);
			return cb_getFearProbability;
		}

		static float n_GetFearProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FearProbability;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the neutral face indicator. </para>
		/// </summary>
		/// <returns>
		///   <para>Neutral face confidence. The value ranges from 0 to 1. </para>
		/// </returns>
		/// <java-name>
		/// getNeutralProbability
		/// </java-name>
		public virtual unsafe float NeutralProbability
		{
			// Same pattern, bound to getNeutralProbability.
			[Android.Runtime.Register ("getNeutralProbability", "()F", "GetGetNeutralProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getNeutralProbability.()F", this, null); }
		}


		static Delegate cb_getNeutralProbability;
#pragma warning disable 0169
		static Delegate GetGetNeutralProbabilityHandler ()
		{
			if (cb_getNeutralProbability == null)
				cb_getNeutralProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetNeutralProbability);
			return cb_getNeutralProbability;
		}

		/// <summary>
		/// Callback for Java calls to getNeutralProbability; it wraps native__this without taking
		/// ownership and returns the managed property.
		/// </summary>
		static float n_GetNeutralProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeutralProbability;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the sad face indicator. </para>
		/// </summary>
		/// <returns>
		///   <para>Sad face confidence. The value ranges from 0 to 1. </para>
		/// </returns>
		/// <java-name>
		/// getSadProbability
		/// </java-name>
		public virtual unsafe float SadProbability
		{
			// Same pattern, bound to getSadProbability.
			[Android.Runtime.Register ("getSadProbability", "()F", "GetGetSadProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getSadProbability.()F", this, null); }
		}


		static Delegate cb_getSadProbability;
#pragma warning disable 0169
		static Delegate GetGetSadProbabilityHandler ()
		{
			if (cb_getSadProbability == null)
				cb_getSadProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSadProbability);
			return cb_getSadProbability;
		}

		static float n_GetSadProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SadProbability;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the smiling face indicator. </para>
		/// </summary>
		/// <returns>
		///   <para>Smiling face confidence. The value ranges from 0 to 1. </para>
		/// </returns>
		/// <java-name>
		/// getSmilingProbability
		/// </java-name>
		public virtual unsafe float SmilingProbability
		{
			// Same pattern, bound to getSmilingProbability.
			[Android.Runtime.Register ("getSmilingProbability", "()F", "GetGetSmilingProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getSmilingProbability.()F", this, null); }
		}


		static Delegate cb_getSmilingProbability;
#pragma warning disable 0169
		static Delegate GetGetSmilingProbabilityHandler ()
		{
			if (cb_getSmilingProbability == null)
				cb_getSmilingProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSmilingProbability);
			return cb_getSmilingProbability;
		}

		static float n_GetSmilingProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SmilingProbability;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the surprised face indicator. </para>
		/// </summary>
		/// <returns>
		///   <para>Surprised face confidence. The value ranges from 0 to 1. </para>
		/// </returns>
		/// <java-name>
		/// getSurpriseProbability
		/// </java-name>
		public virtual unsafe float SurpriseProbability
		{
			// Same pattern, bound to getSurpriseProbability; it is the last of the seven emotion
			// getters.
			[Android.Runtime.Register ("getSurpriseProbability", "()F", "GetGetSurpriseProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getSurpriseProbability.()F", this, null); }
		}


		static Delegate cb_getSurpriseProbability;
#pragma warning disable 0169
		static Delegate GetGetSurpriseProbabilityHandler ()
		{
			if (cb_getSurpriseProbability == null)
				cb_getSurpriseProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSurpriseProbability);
			return cb_getSurpriseProbability;
		}

		/// <summary>
		/// Callback for Java calls to getSurpriseProbability, handled the same way as
		/// n_GetAngryProbability.
		/// </summary>
		static float n_GetSurpriseProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SurpriseProbability;
		}
#pragma warning restore 0169

		/// <summary>
		/// Hidden from the debugger and from IntelliSense; returning the static _members sends the
		/// base class's JNI lookups for this instance through the same table the property getters
		/// use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base runtime the bound Java class handle, the same value class_ref returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with that Java class, taken from the typeof passed to _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base class whether it takes ownership
		/// of javaReference.
		/// </summary>
		protected MLFaceEmotion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(FFFFFFF)V", "")]
		public unsafe MLFaceEmotion (float p0, float p1, float p2, float p3, float p4, float p5, float p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here; a non-zero handle
			// means a Java object is already attached, and the constructor returns instead of
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// JNI constructor signature for seven floats and a void return; it must match the
			// seven __args entries in type and order.
			const global::System.String __id = "(FFFFFFF)V";
			// The arguments live on the stack only while the two create calls below run; nothing
			// refers to them after the constructor returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			// p0 to p6 are passed in position order; their meaning is set by the Java constructor,
			// not by these names.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			// Passes the runtime type rather than typeof(MLFaceEmotion), so a managed subclass is
			// created as its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Stores the returned local reference and lets the base class take ownership of it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same signature and arguments; it runs after
			// SetHandle because it works on this instance's handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}

}
