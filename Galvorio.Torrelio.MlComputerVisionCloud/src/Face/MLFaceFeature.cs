using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Face {
	/// <summary>
	/// <para>Specifies the secondary facial recognition features.</para>
	/// </summary>
	/// <remarks>
	///   <para>Specifies the secondary facial recognition features.</para>
	/// </remarks>
	[global::Android.Runtime.RegisterAttribute ("com/galvorio/torrelio/mlsdk/face/MLFaceFeature", DoNotGenerateAcw=true)]
	public class MLFaceFeature : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for com/galvorio/torrelio/mlsdk/face/MLFaceFeature, read from the shared
		/// peer members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Must name the same Java class as the Register attribute, because all lookups in this
		/// class go through these members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/face/MLFaceFeature", typeof (MLFaceFeature));
		/// <summary>
		///   <para>Obtains the age. </para>
		/// </summary>
		/// <returns>
		///   <para>Age of a face. </para>
		/// </returns>
		/// <java-name>
		/// getAge
		/// </java-name>
		public virtual unsafe int Age
		{
			[Android.Runtime.Register ("getAge", "()I", "GetGetAgeHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method ("getAge.()I", this, null); }
		}


		/// <summary>
		/// Built once on first request and kept referenced for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getAge;
#pragma warning disable 0169
		/// <summary>
		/// Found only by name through the Register attribute, which is why unused warnings are
		/// disabled around it.
		/// </summary>
		static Delegate GetGetAgeHandler ()
		{
			if (cb_getAge == null)
				cb_getAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAge);
			return cb_getAge;
		}

		/// <summary>
		/// Called from Java when getAge runs on an object whose managed class overrides Age.
		/// </summary>
		static int n_GetAge (IntPtr jnienv, IntPtr native__this)
		{
			// The JNI caller keeps ownership of native__this, so the wrapper is fetched with
			// DoNotTransfer.
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override is what Java sees.
			return __this.Age;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the indicator for whether a face wears a hat.</para>
		/// </summary>
		/// <returns>
		///   <para>Probability that a face wears a hat. The value ranges from 0 to 1.</para>
		/// </returns>
		/// <java-name>
		/// getHatProbability
		/// </java-name>
		public virtual unsafe float HatProbability
		{
			// Binds this getter to Java getHatProbability with signature ()F. The handler name is
			// what the runtime uses to route a managed override back to Java.
			[Android.Runtime.Register ("getHatProbability", "()F", "GetGetHatProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getHatProbability.()F", this, null); }
		}


		static Delegate cb_getHatProbability;
#pragma warning disable 0169
		static Delegate GetGetHatProbabilityHandler ()
		{
			if (cb_getHatProbability == null)
				cb_getHatProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHatProbability);
			return cb_getHatProbability;
		}

		static float n_GetHatProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HatProbability;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the probability that the left eye is open.</para>
		/// </summary>
		/// <returns>
		///   <para>Probability that the left eye is open. The value ranges between 0 and 1. The value 0 indicates the left eye is closed and the value 1 indicates the left eye is open.</para>
		/// </returns>
		/// <java-name>
		/// getLeftEyeOpenProbability
		/// </java-name>
		public virtual unsafe float LeftEyeOpenProbability
		{
			[Android.Runtime.Register ("getLeftEyeOpenProbability", "()F", "GetGetLeftEyeOpenProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getLeftEyeOpenProbability.()F", this, null); }
		}


		static Delegate cb_getLeftEyeOpenProbability;
#pragma warning disable 0169
		static Delegate GetGetLeftEyeOpenProbabilityHandler ()
		{
			if (cb_getLeftEyeOpenProbability == null)
				cb_getLeftEyeOpenProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetLeftEyeOpenProbability);
			return cb_getLeftEyeOpenProbability;
		}

		static float n_GetLeftEyeOpenProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeftEyeOpenProbability;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the indicator for whether a face wears a moustache.</para>
		/// </summary>
		/// <returns>
		///   <para>Probability that the face wears a moustache. The value ranges from 0 to 1.</para>
		/// </returns>
		/// <java-name>
		/// getMoustacheProbability
		/// </java-name>
		public virtual unsafe float MoustacheProbability
		{
			[Android.Runtime.Register ("getMoustacheProbability", "()F", "GetGetMoustacheProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMoustacheProbability.()F", this, null); }
		}


		static Delegate cb_getMoustacheProbability;
#pragma warning disable 0169
		static Delegate GetGetMoustacheProbabilityHandler ()
		{
			if (cb_getMoustacheProbability == null)
				cb_getMoustacheProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMoustacheProbability);
			return cb_getMoustacheProbability;
		}

		static float n_GetMoustacheProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MoustacheProbability;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the probability that the right eye is open.</para>
		/// </summary>
		/// <returns>
		///   <para>Probability that the right eye is open. The value ranges between 0 and 1. The value 0 indicates the right eye is closed and the value 1 indicates the right eye is open.</para>
		/// </returns>
		/// <java-name>
		/// getRightEyeOpenProbability
		/// </java-name>
		public virtual unsafe float RightEyeOpenProbability
		{
			[Android.Runtime.Register ("getRightEyeOpenProbability", "()F", "GetGetRightEyeOpenProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getRightEyeOpenProbability.()F", this, null); }
		}


		static Delegate cb_getRightEyeOpenProbability;
#pragma warning disable 0169
		static Delegate GetGetRightEyeOpenProbabilityHandler ()
		{
			if (cb_getRightEyeOpenProbability == null)
				cb_getRightEyeOpenProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetRightEyeOpenProbability);
			return cb_getRightEyeOpenProbability;
		}

		static float n_GetRightEyeOpenProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RightEyeOpenProbability;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the gender probability of a person.</para>
		/// </summary>
		/// <returns>
		///   <para>Gender probability of a person.</para>
		/// </returns>
		/// <java-name>
		/// getSexProbability
		/// </java-name>
		public virtual unsafe float SexProbability
		{
			// The float from Java is returned unchanged, and nothing here maps it to a particular
			// gender.
			[Android.Runtime.Register ("getSexProbability", "()F", "GetGetSexProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getSexProbability.()F", this, null); }
		}


		static Delegate cb_getSexProbability;
#pragma warning disable 0169
		static Delegate GetGetSexProbabilityHandler ()
		{
			if (cb_getSexProbability == null)
				cb_getSexProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSexProbability);
			return cb_getSexProbability;
		}

		static float n_GetSexProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SexProbability;
		}
#pragma warning restore 0169
		/// <summary>
		///   <para>Obtains the indicator for whether a face wears sunglasses.</para>
		/// </summary>
		/// <returns>
		///   <para>Sunglasses probability. The value ranges from 0 to 1.</para>
		/// </returns>
		/// <java-name>
		/// getSunGlassProbability
		/// </java-name>
		public virtual unsafe float SunGlassProbability
		{
			[Android.Runtime.Register ("getSunGlassProbability", "()F", "GetGetSunGlassProbabilityHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getSunGlassProbability.()F", this, null); }
		}


		static Delegate cb_getSunGlassProbability;
#pragma warning disable 0169
		static Delegate GetGetSunGlassProbabilityHandler ()
		{
			if (cb_getSunGlassProbability == null)
				cb_getSunGlassProbability = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSunGlassProbability);
			return cb_getSunGlassProbability;
		}

		static float n_GetSunGlassProbability (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SunGlassProbability;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base this class's members, so inherited calls resolve against
			// MLFaceFeature.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this lets the runtime distinguish an exact
			// MLFaceFeature from a managed subclass of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected MLFaceFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Register (".ctor", "(FFFFFFI)V", "")]
		public unsafe MLFaceFeature (float p0, float p1, float p2, float p3, float p4, float p5, int p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java created the object and is activating this
			// wrapper. Returning avoids building a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Six floats then one int, returning void. p6 is passed as an int, and the Java
			// constructor receives all seven values by position, so reordering parameters silently
			// changes what each value means.
			const global::System.String __id = "(FFFFFFI)V";
			// Exactly seven slots, matching the seven argument letters in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			// The runtime type is passed so a managed subclass is created as its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The wrapper takes over the local reference and is bound to the Java object before
			// FinishCreateInstance runs.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the same signature and arguments that started it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}

}
