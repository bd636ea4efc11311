/*
 * Wraps a Java ParcelWriter object so managed code can drive it through JNI. Each Write method
 * packs its field number, value and any flags into a JniArgumentValue buffer, then invokes the
 * matching Java method through the shared _members table, using the method's name and JNI
 * signature as the key. Arrays, lists and strings first become Java-side arrays or references,
 * which are copied back or released after the call, and GC.KeepAlive holds each managed argument
 * until the call returns. Calls also run the other way: when a managed subclass overrides a
 * virtual method, Java reaches it through a cached delegate and an n_ callback that finds the
 * managed peer and forwards converted arguments. BeginObjectHeader returns an int from Java, and
 * FinishObjectHeader takes an int pos; both pass through untouched.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Base.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelWriter']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/base/common/ParcelWriter", DoNotGenerateAcw=true)]
    public class ParcelWriter : global::Java.Lang.Object
    {
		/// <summary>
		/// Single lookup table shared by every instance and every static member here. It ties the
		/// Java class path to this managed type and caches method lookups, so each Invoke call
		/// below names its target by a key string of Java name plus JNI signature instead of
		/// resolving method IDs by hand.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/base/common/ParcelWriter", typeof (ParcelWriter));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from _members on every access. The new
		/// modifier hides the inherited member of the same name, and internal keeps it within this
		/// assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's own member table instead of the base class's, so calls
		/// made through base-class helpers resolve against the ParcelWriter Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the runtime treats as this wrapper's declaring class. It is the
		/// same handle class_ref returns, read fresh from _members each time.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the Type registered in _members. It stays
		/// ParcelWriter even when GetType() on an instance returns a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example when a
		/// ParcelWriter created in Java reaches managed code. The transfer value says whether this
		/// wrapper takes over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected ParcelWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelWriter']/constructor[@name='ParcelWriter' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe ParcelWriter (global::Android.OS.Parcel out0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means the Java object was already created and bound to this
			// managed instance before this body ran, so the body must not create a second one. It
			// returns early, and out0 is not used in that case.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally exists so that GC.KeepAlive on out0 runs even if creating the Java
			// object throws.
			try {
				// One-slot argument buffer on the stack, matching the single Parcel parameter in
				// the (Landroid/os/Parcel;)V signature. Stack memory needs no freeing and
				// disappears when the constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is sent as a zero handle, which Java sees as null. Any rejection
				// of that happens on the Java side, not here.
				__args [0] = new JniArgumentValue ((object) out0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) out0).Handle);
				// First of two construction steps. Passing GetType() lets a managed subclass be
				// created as its own Java counterpart class rather than as plain ParcelWriter. The
				// result holds a local reference to the new Java object; depending on the type,
				// its constructor runs here or in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				// Binds the new Java object to this instance before FinishCreateInstance runs, so
				// a callback into managed code during Java construction already finds this
				// wrapper. TransferLocalRef makes the wrapper responsible for the local reference
				// from the step above.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second step: completes construction with the same signature and argument buffer.
				// Running it before SetHandle would let construction reach a wrapper that has no
				// handle yet.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the JNI calls are done, so its
				// finalizer cannot release the Java reference stored in __args while Java still
				// reads it.
				GC.KeepAlive (out0);
			}
		}

		/// <summary>
		/// Cached delegate for the beginObjectHeader callback; it stays null until the handler
		/// getter below first asks for it.
		/// </summary>
		static Delegate cb_beginObjectHeader;
		/// <summary>
		/// Named as the connector in the Register attribute on BeginObjectHeader. The runtime calls
		/// it when it registers native methods for a managed subclass that overrides
		/// BeginObjectHeader, and receives the delegate Java will invoke. The wrapper is created on
		/// the first call and reused afterwards.
		/// </summary>
		static Delegate GetBeginObjectHeaderHandler ()
		{
			if (cb_beginObjectHeader == null)
				cb_beginObjectHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_BeginObjectHeader);
			return cb_beginObjectHeader;
		}

		/// <summary>
		/// Entry point Java reaches when a managed override of beginObjectHeader exists. jnienv is
		/// the calling thread's JNI environment, and native__this is the Java object whose managed
		/// peer must be found.
		/// </summary>
		static int n_BeginObjectHeader (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the current JNI call frame; the
			// wrapper that is looked up must not delete it.
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so the subclass override runs; its int result goes straight back to
			// Java.
			return __this.BeginObjectHeader ();
		}

		/// <summary>
		/// Maps this method to Java beginObjectHeader with signature ()I, meaning no arguments and
		/// an int result. It names the handler getter above as the connector for overrides.
		/// </summary>
		[Register ("beginObjectHeader", "()I", "GetBeginObjectHeaderHandler")]
		public virtual unsafe int BeginObjectHeader ()
		{
			// There are no arguments, so null stands in for the buffer. The key joins the Java
			// name and JNI signature with a dot, and the int from Java is returned unchanged.
			return _members.InstanceMethods.InvokeVirtualInt32Method ("beginObjectHeader.()I", this, null);
		}

		/// <summary>
		/// Cached delegate for the finishObjectHeader callback, filled on first request.
		/// </summary>
		static Delegate cb_finishObjectHeader_I;
		/// <summary>
		/// Connector for FinishObjectHeader overrides. It wraps n_FinishObjectHeader_I the first
		/// time and returns the cached delegate after that.
		/// </summary>
		static Delegate GetFinishObjectHeader_IHandler ()
		{
			if (cb_finishObjectHeader_I == null)
				cb_finishObjectHeader_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_FinishObjectHeader_I);
			return cb_finishObjectHeader_I;
		}

		/// <summary>
		/// Java supplies pos as a plain int, so no conversion is needed before it is forwarded to
		/// the managed override.
		/// </summary>
		static void n_FinishObjectHeader_I (IntPtr jnienv, IntPtr native__this, int pos)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FinishObjectHeader (pos);
		}

		/// <summary>
		/// Signature (I)V: one int in, nothing out. The int is not checked here; the Java side
		/// alone decides what counts as a valid pos.
		/// </summary>
		[Register ("finishObjectHeader", "(I)V", "GetFinishObjectHeader_IHandler")]
		public virtual unsafe void FinishObjectHeader (int pos)
		{
			// Primitive arguments need no references, so unlike the object overloads there is no
			// try/finally, and nothing needs to be kept alive or released.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pos);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("finishObjectHeader.(I)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the writeBigDecimal callback.
		/// </summary>
		static Delegate cb_writeBigDecimal_ILjava_math_BigDecimal_Z;
		static Delegate GetWriteBigDecimal_ILjava_math_BigDecimal_ZHandler ()
		{
			if (cb_writeBigDecimal_ILjava_math_BigDecimal_Z == null)
				cb_writeBigDecimal_ILjava_math_BigDecimal_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteBigDecimal_ILjava_math_BigDecimal_Z);
			return cb_writeBigDecimal_ILjava_math_BigDecimal_Z;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides WriteBigDecimal. field and writeNull
		/// arrive as primitives; only the BigDecimal needs wrapping.
		/// </summary>
		static void n_WriteBigDecimal_ILjava_math_BigDecimal_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming reference in a managed BigDecimal without taking ownership,
			// because the reference is valid only for this native call.
			global::Java.Math.BigDecimal value = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteBigDecimal (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/math/BigDecimal;Z)V: int field number, object value, boolean
		/// writeNull, void result. What writeNull changes when value is null is decided by the Java
		/// method.
		/// </summary>
		[Register ("writeBigDecimal", "(ILjava/math/BigDecimal;Z)V", "GetWriteBigDecimal_ILjava_math_BigDecimal_ZHandler")]
		public virtual unsafe void WriteBigDecimal (int field, global::Java.Math.BigDecimal value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				// A null value becomes a zero handle instead of throwing here, so null reaches the
				// Java method and is handled there according to writeNull.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBigDecimal.(ILjava/math/BigDecimal;Z)V", this, __args);
			} finally {
				// Without this, the managed BigDecimal could be collected as soon as its Handle
				// was read, and its finalizer could drop the Java reference during the call.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeBigDecimalArray callback.
		/// </summary>
		static Delegate cb_writeBigDecimalArray_IarrayLjava_math_BigDecimal_Z;
#pragma warning disable 0169
		static Delegate GetWriteBigDecimalArray_IarrayLjava_math_BigDecimal_ZHandler ()
		{
			if (cb_writeBigDecimalArray_IarrayLjava_math_BigDecimal_Z == null)
				cb_writeBigDecimalArray_IarrayLjava_math_BigDecimal_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteBigDecimalArray_IarrayLjava_math_BigDecimal_Z);
			return cb_writeBigDecimalArray_IarrayLjava_math_BigDecimal_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// Array callback: Java passes one array reference, which is copied into a fresh managed
		/// array before the override runs.
		/// </summary>
		static void n_WriteBigDecimalArray_IarrayLjava_math_BigDecimal_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray produces a managed copy, so element changes made by the override are not
			// visible to Java until the copy-back below.
			global::Java.Math.BigDecimal[] value = (global::Java.Math.BigDecimal[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Math.BigDecimal));
			__this.WriteBigDecimalArray (field, value, writeNull);
			// After the override returns, the managed elements are written back into the Java
			// array, so a replaced element shows up for the Java caller. This is skipped when no
			// managed array was produced.
			if (value != null)
				JNIEnv.CopyArray<global::Java.Math.BigDecimal> (value, native_value);
		}

		/// <summary>
		/// Signature (I[Ljava/math/BigDecimal;Z)V. The leading [ marks a Java array whose elements
		/// are BigDecimal references.
		/// </summary>
		[Register ("writeBigDecimalArray", "(I[Ljava/math/BigDecimal;Z)V", "GetWriteBigDecimalArray_IarrayLjava_math_BigDecimal_ZHandler")]
		public virtual unsafe void WriteBigDecimalArray (int field, global::Java.Math.BigDecimal[] value, bool writeNull)
		{
			// Builds a Java array holding the elements of value. __value is a local reference that
			// has to be released once the call is over.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBigDecimalArray.(I[Ljava/math/BigDecimal;Z)V", this, __args);
			} finally {
				// Copy-back and release are skipped when value is null, the case in which there is
				// no managed array to update.
				if (value != null) {
					// Copies Java's view of the elements back into value, so an element the Java
					// method replaced also changes in the caller's array.
					JNIEnv.CopyArray<global::Java.Math.BigDecimal> (__value, value);
					// Releases the local reference from NewArray. JNI allows only a limited number
					// of local references per frame, so repeated writes on one thread would
					// otherwise accumulate them.
					JNIEnv.DeleteLocalRef (__value);
				}
				// Keeps the managed array, and through it the element wrappers it holds, reachable
				// until the copy-back has finished.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeBigInteger callback.
		/// </summary>
		static Delegate cb_writeBigInteger_ILjava_math_BigInteger_Z;
		static Delegate GetWriteBigInteger_ILjava_math_BigInteger_ZHandler ()
		{
			if (cb_writeBigInteger_ILjava_math_BigInteger_Z == null)
				cb_writeBigInteger_ILjava_math_BigInteger_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteBigInteger_ILjava_math_BigInteger_Z);
			return cb_writeBigInteger_ILjava_math_BigInteger_Z;
		}

		/// <summary>
		/// Java-to-managed path for WriteBigInteger overrides. Its shape matches the BigDecimal
		/// callback; only the wrapped type differs.
		/// </summary>
		static void n_WriteBigInteger_ILjava_math_BigInteger_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The BigInteger wrapper is borrowed for this call only; DoNotTransfer leaves the
			// reference with Java.
			global::Java.Math.BigInteger value = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteBigInteger (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/math/BigInteger;Z)V. The int and boolean travel as primitives, and the
		/// BigInteger travels as a reference.
		/// </summary>
		[Register ("writeBigInteger", "(ILjava/math/BigInteger;Z)V", "GetWriteBigInteger_ILjava_math_BigInteger_ZHandler")]
		public virtual unsafe void WriteBigInteger (int field, global::Java.Math.BigInteger value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				// A null value is turned into a zero handle so that the decision about nulls stays
				// with the Java method and its writeNull flag.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBigInteger.(ILjava/math/BigInteger;Z)V", this, __args);
			} finally {
				// Holds value alive through the call so its Java reference stays valid while the
				// arguments are read.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeBigIntegerArray callback.
		/// </summary>
		static Delegate cb_writeBigIntegerArray_IarrayLjava_math_BigInteger_Z;
#pragma warning disable 0169
		static Delegate GetWriteBigIntegerArray_IarrayLjava_math_BigInteger_ZHandler ()
		{
			if (cb_writeBigIntegerArray_IarrayLjava_math_BigInteger_Z == null)
				cb_writeBigIntegerArray_IarrayLjava_math_BigInteger_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteBigIntegerArray_IarrayLjava_math_BigInteger_Z);
			return cb_writeBigIntegerArray_IarrayLjava_math_BigInteger_Z;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback for overrides of WriteBigIntegerArray. It copies the Java array in, runs the
		/// override, then copies the elements back out.
		/// </summary>
		static void n_WriteBigIntegerArray_IarrayLjava_math_BigInteger_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The element type passed to GetArray decides which managed wrapper type each Java
			// element becomes.
			global::Java.Math.BigInteger[] value = (global::Java.Math.BigInteger[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Math.BigInteger));
			__this.WriteBigIntegerArray (field, value, writeNull);
			// The write-back happens only when a managed array exists, so a null Java array passes
			// through without any copying.
			if (value != null)
				JNIEnv.CopyArray<global::Java.Math.BigInteger> (value, native_value);
		}

		/// <summary>
		/// Signature (I[Ljava/math/BigInteger;Z)V: a Java array of BigInteger references between
		/// the field number and writeNull.
		/// </summary>
		[Register ("writeBigIntegerArray", "(I[Ljava/math/BigInteger;Z)V", "GetWriteBigIntegerArray_IarrayLjava_math_BigInteger_ZHandler")]
		public virtual unsafe void WriteBigIntegerArray (int field, global::Java.Math.BigInteger[] value, bool writeNull)
		{
			// A Java-side array built from value, so Java never touches the managed array
			// directly.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBigIntegerArray.(I[Ljava/math/BigInteger;Z)V", this, __args);
			} finally {
				// Nothing to copy back or release when value is null.
				if (value != null) {
					// Reflects any element replacements made by Java into the caller's managed
					// array.
					JNIEnv.CopyArray<global::Java.Math.BigInteger> (__value, value);
					// Frees the temporary Java array reference now that its contents have been
					// copied back.
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeBoolean callback.
		/// </summary>
		static Delegate cb_writeBoolean_IZ;
		static Delegate GetWriteBoolean_IZHandler ()
		{
			if (cb_writeBoolean_IZ == null)
				cb_writeBoolean_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_WriteBoolean_IZ);
			return cb_writeBoolean_IZ;
		}

		/// <summary>
		/// Both arguments arrive as primitives, so the override gets them unchanged and nothing
		/// needs wrapping.
		/// </summary>
		static void n_WriteBoolean_IZ (IntPtr jnienv, IntPtr native__this, int field, bool value)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteBoolean (field, value);
		}

		/// <summary>
		/// Signature (IZ)V: int field number and a boolean, with Z standing for the JNI boolean
		/// type.
		/// </summary>
		[Register ("writeBoolean", "(IZ)V", "GetWriteBoolean_IZHandler")]
		public virtual unsafe void WriteBoolean (int field, bool value)
		{
			// Two slots, one per parameter. The order field then value must match the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (field);
			// The C# bool is stored as a JNI boolean in the argument slot.
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBoolean.(IZ)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the writeBooleanArray callback.
		/// </summary>
		static Delegate cb_writeBooleanArray_IarrayZZ;
#pragma warning disable 0169
		static Delegate GetWriteBooleanArray_IarrayZZHandler ()
		{
			if (cb_writeBooleanArray_IarrayZZ == null)
				cb_writeBooleanArray_IarrayZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteBooleanArray_IarrayZZ);
			return cb_writeBooleanArray_IarrayZZ;
		}
#pragma warning restore 0169

		/// <summary>
		/// Override callback for boolean arrays. The array is copied in and, after the override,
		/// copied back.
		/// </summary>
		static void n_WriteBooleanArray_IarrayZZ (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a managed bool[] copy of the Java boolean array.
			bool[] value = (bool[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (bool));
			__this.WriteBooleanArray (field, value, writeNull);
			// Pushes the override's element changes back into the Java array.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		/// <summary>
		/// Signature (I[ZZ)V. [Z is the boolean array and the final Z is writeNull; the two Zs mean
		/// different things.
		/// </summary>
		[Register ("writeBooleanArray", "(I[ZZ)V", "GetWriteBooleanArray_IarrayZZHandler")]
		public virtual unsafe void WriteBooleanArray (int field, bool[] value, bool writeNull)
		{
			// Primitive arrays are copied element by element into a new Java boolean array.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBooleanArray.(I[ZZ)V", this, __args);
			} finally {
				// Only a non-null managed array has a Java copy to read back and release.
				if (value != null) {
					// Updates value with whatever the Java method left in the array.
					JNIEnv.CopyArray (__value, value);
					// Drops the temporary Java array reference.
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeBooleanList callback.
		/// </summary>
		static Delegate cb_writeBooleanList_ILjava_util_List_Z;
		static Delegate GetWriteBooleanList_ILjava_util_List_ZHandler ()
		{
			if (cb_writeBooleanList_ILjava_util_List_Z == null)
				cb_writeBooleanList_ILjava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteBooleanList_ILjava_util_List_Z);
			return cb_writeBooleanList_ILjava_util_List_Z;
		}

		/// <summary>
		/// Override callback for Boolean lists. The Java list is wrapped rather than copied, which
		/// is why no copy-back step follows, unlike the array callbacks.
		/// </summary>
		static void n_WriteBooleanList_ILjava_util_List_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList wraps the Java list without taking ownership of the reference; the ! only
			// silences the nullable warning and adds no check.
			global::System.Collections.Generic.IList<global::Java.Lang.Boolean> value = global::Android.Runtime.JavaList<global::Java.Lang.Boolean>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteBooleanList (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/util/List;Z)V. The same signature is used by the other list writers,
		/// which differ only in their Java method names.
		/// </summary>
		[Register ("writeBooleanList", "(ILjava/util/List;Z)V", "GetWriteBooleanList_ILjava_util_List_ZHandler")]
		public virtual unsafe void WriteBooleanList (int field, global::System.Collections.Generic.IList<global::Java.Lang.Boolean> value, bool writeNull)
		{
			// Turns the managed list into a local reference to a Java java.util.List holding its
			// items.
			var __value = global::Android.Runtime.JavaList<global::Java.Lang.Boolean>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBooleanList.(ILjava/util/List;Z)V", this, __args);
			} finally {
				// Released on every path, unlike the array forms, which guard their release on a
				// non-null managed array.
				JNIEnv.DeleteLocalRef (__value);
				// Keeps the managed list reachable until Java has finished with the reference
				// built from it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the two-argument writeBooleanObject callback.
		/// </summary>
		static Delegate cb_writeBooleanObject_ILjava_lang_Boolean_;
		static Delegate GetWriteBooleanObject_ILjava_lang_Boolean_Handler ()
		{
			if (cb_writeBooleanObject_ILjava_lang_Boolean_ == null)
				cb_writeBooleanObject_ILjava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_WriteBooleanObject_ILjava_lang_Boolean_);
			return cb_writeBooleanObject_ILjava_lang_Boolean_;
		}

		/// <summary>
		/// Callback for overrides of the two-argument overload. The Java side of this overload has
		/// no writeNull parameter.
		/// </summary>
		static void n_WriteBooleanObject_ILjava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_value, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument overload specifically, matching the Java method that was
			// invoked.
			__this.WriteBooleanObject (field, value);
		}

		/// <summary>
		/// Signature (ILjava/lang/Boolean;)V, the only method here without a writeNull flag. It
		/// shares its Java name with the three-argument overload below and differs only in
		/// signature.
		/// </summary>
		[Register ("writeBooleanObject", "(ILjava/lang/Boolean;)V", "GetWriteBooleanObject_ILjava_lang_Boolean_Handler")]
		public virtual unsafe void WriteBooleanObject (int field, global::Java.Lang.Boolean value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (field);
				// A null Boolean is sent as a zero handle. How the Java method treats it is not
				// controlled by any flag in this overload.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBooleanObject.(ILjava/lang/Boolean;)V", this, __args);
			} finally {
				// Keeps the boxed Boolean wrapper alive while Java reads its reference.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Separate cache for the three-argument overload. Each Java signature needs its own
		/// delegate, even though the Java name is shared.
		/// </summary>
		static Delegate cb_writeBooleanObject_ILjava_lang_Boolean_Z;
		static Delegate GetWriteBooleanObject_ILjava_lang_Boolean_ZHandler ()
		{
			if (cb_writeBooleanObject_ILjava_lang_Boolean_Z == null)
				cb_writeBooleanObject_ILjava_lang_Boolean_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteBooleanObject_ILjava_lang_Boolean_Z);
			return cb_writeBooleanObject_ILjava_lang_Boolean_Z;
		}

		/// <summary>
		/// Callback for overrides of the overload that takes writeNull.
		/// </summary>
		static void n_WriteBooleanObject_ILjava_lang_Boolean_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean value = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteBooleanObject (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/lang/Boolean;Z)V. C# overload resolution chooses between this and the
		/// two-argument form by whether writeNull is given.
		/// </summary>
		[Register ("writeBooleanObject", "(ILjava/lang/Boolean;Z)V", "GetWriteBooleanObject_ILjava_lang_Boolean_ZHandler")]
		public virtual unsafe void WriteBooleanObject (int field, global::Java.Lang.Boolean value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				// Null becomes a zero handle, and writeNull travels next to it so the Java method
				// can decide what a null means.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBooleanObject.(ILjava/lang/Boolean;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeBundle callback.
		/// </summary>
		static Delegate cb_writeBundle_ILandroid_os_Bundle_Z;
		static Delegate GetWriteBundle_ILandroid_os_Bundle_ZHandler ()
		{
			if (cb_writeBundle_ILandroid_os_Bundle_Z == null)
				cb_writeBundle_ILandroid_os_Bundle_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteBundle_ILandroid_os_Bundle_Z);
			return cb_writeBundle_ILandroid_os_Bundle_Z;
		}

		/// <summary>
		/// Override callback for Bundle values. The Bundle is wrapped, not copied, so the override
		/// sees the same Java object.
		/// </summary>
		static void n_WriteBundle_ILandroid_os_Bundle_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper around the Java Bundle; DoNotTransfer leaves the reference owned by
			// the JNI frame.
			global::Android.OS.Bundle value = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteBundle (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/os/Bundle;Z)V.
		/// </summary>
		[Register ("writeBundle", "(ILandroid/os/Bundle;Z)V", "GetWriteBundle_ILandroid_os_Bundle_ZHandler")]
		public virtual unsafe void WriteBundle (int field, global::Android.OS.Bundle value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				// A null Bundle is sent as a zero handle rather than being rejected here.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeBundle.(ILandroid/os/Bundle;Z)V", this, __args);
			} finally {
				// Holds the Bundle wrapper until the Java call has returned.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeByte callback.
		/// </summary>
		static Delegate cb_writeByte_IB;
		static Delegate GetWriteByte_IBHandler ()
		{
			if (cb_writeByte_IB == null)
				cb_writeByte_IB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_V) n_WriteByte_IB);
			return cb_writeByte_IB;
		}

		/// <summary>
		/// Java's byte is signed, so the callback receives it as sbyte.
		/// </summary>
		static void n_WriteByte_IB (IntPtr jnienv, IntPtr native__this, int field, sbyte value)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteByte (field, value);
		}

		/// <summary>
		/// Signature (IB)V. Because B is signed, values from -128 to 127 pass through unchanged.
		/// </summary>
		[Register ("writeByte", "(IB)V", "GetWriteByte_IBHandler")]
		public virtual unsafe void WriteByte (int field, sbyte value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (field);
			__args [1] = new JniArgumentValue (value);
			// No references are involved, so this call needs no cleanup afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeByte.(IB)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the writeByteArray callback.
		/// </summary>
		static Delegate cb_writeByteArray_IarrayBZ;
#pragma warning disable 0169
		static Delegate GetWriteByteArray_IarrayBZHandler ()
		{
			if (cb_writeByteArray_IarrayBZ == null)
				cb_writeByteArray_IarrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteByteArray_IarrayBZ);
			return cb_writeByteArray_IarrayBZ;
		}
#pragma warning restore 0169

		static void n_WriteByteArray_IarrayBZ (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's signed byte array arrives as an unsigned managed byte[], carrying the same 8
			// bits per element.
			byte[] value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.WriteByteArray (field, value, writeNull);
			// Copies element changes back into the Java byte array.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		/// <summary>
		/// Signature (I[BZ)V. The managed side uses byte[] while the scalar writer uses sbyte, so
		/// the two read the same bits differently.
		/// </summary>
		[Register ("writeByteArray", "(I[BZ)V", "GetWriteByteArray_IarrayBZHandler")]
		public virtual unsafe void WriteByteArray (int field, byte[] value, bool writeNull)
		{
			// The bytes are copied as they are, so a managed element of 200 is read by Java as
			// -56: the same 8 bits interpreted as signed.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeByteArray.(I[BZ)V", this, __args);
			} finally {
				if (value != null) {
					// Any bytes Java changed are copied into value, keeping the caller's buffer in
					// step with the Java array.
					JNIEnv.CopyArray (__value, value);
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeByteArrayArray callback.
		/// </summary>
		static Delegate cb_writeByteArrayArray_IarrayarrayBZ;
#pragma warning disable 0169
		static Delegate GetWriteByteArrayArray_IarrayarrayBZHandler ()
		{
			if (cb_writeByteArrayArray_IarrayarrayBZ == null)
				cb_writeByteArrayArray_IarrayarrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteByteArrayArray_IarrayarrayBZ);
			return cb_writeByteArrayArray_IarrayarrayBZ;
		}
#pragma warning restore 0169

		static void n_WriteByteArrayArray_IarrayarrayBZ (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java array of byte arrays into a managed jagged array, so each inner array
			// is a separate managed copy.
			byte[][] value = (byte[][]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte[]));
			__this.WriteByteArrayArray (field, value, writeNull);
			// Writes the outer array's elements back to Java.
			if (value != null)
				JNIEnv.CopyArray<byte[]> (value, native_value);
		}

		/// <summary>
		/// Signature (I[[BZ)V. [[B is an array whose elements are byte arrays.
		/// </summary>
		[Register ("writeByteArrayArray", "(I[[BZ)V", "GetWriteByteArrayArray_IarrayarrayBZHandler")]
		public virtual unsafe void WriteByteArrayArray (int field, byte[][] value, bool writeNull)
		{
			// Builds an outer Java array whose elements are Java byte arrays made from the inner
			// managed arrays.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeByteArrayArray.(I[[BZ)V", this, __args);
			} finally {
				if (value != null) {
					// Copies the outer array back; it is typed by its byte[] elements.
					JNIEnv.CopyArray<byte[]> (__value, value);
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeByteArraySparseArray callback.
		/// </summary>
		static Delegate cb_writeByteArraySparseArray_ILandroid_util_SparseArray_Z;
		static Delegate GetWriteByteArraySparseArray_ILandroid_util_SparseArray_ZHandler ()
		{
			if (cb_writeByteArraySparseArray_ILandroid_util_SparseArray_Z == null)
				cb_writeByteArraySparseArray_ILandroid_util_SparseArray_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteByteArraySparseArray_ILandroid_util_SparseArray_Z);
			return cb_writeByteArraySparseArray_ILandroid_util_SparseArray_Z;
		}

		/// <summary>
		/// Callback for overrides. The sparse array is wrapped as the non-generic SparseArray type.
		/// </summary>
		static void n_WriteByteArraySparseArray_ILandroid_util_SparseArray_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed SparseArray carries no element type, so what the entries hold is not
			// checked before the override runs.
			global::Android.Util.SparseArray value = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteByteArraySparseArray (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/util/SparseArray;Z)V. Several sparse-array writers share this
		/// signature and differ only by Java method name.
		/// </summary>
		[Register ("writeByteArraySparseArray", "(ILandroid/util/SparseArray;Z)V", "GetWriteByteArraySparseArray_ILandroid_util_SparseArray_ZHandler")]
		public virtual unsafe void WriteByteArraySparseArray (int field, global::Android.Util.SparseArray value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				// A null SparseArray becomes a zero handle and is handled on the Java side.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeByteArraySparseArray.(ILandroid/util/SparseArray;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeChar callback.
		/// </summary>
		static Delegate cb_writeChar_IC;
		static Delegate GetWriteChar_ICHandler ()
		{
			if (cb_writeChar_IC == null)
				cb_writeChar_IC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIC_V) n_WriteChar_IC);
			return cb_writeChar_IC;
		}

		/// <summary>
		/// Java char and C# char are both 16-bit UTF-16 code units, so the value crosses unchanged.
		/// </summary>
		static void n_WriteChar_IC (IntPtr jnienv, IntPtr native__this, int field, char value)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteChar (field, value);
		}

		/// <summary>
		/// Signature (IC)V. C is the JNI char type.
		/// </summary>
		[Register ("writeChar", "(IC)V", "GetWriteChar_ICHandler")]
		public virtual unsafe void WriteChar (int field, char value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (field);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeChar.(IC)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the writeCharArray callback.
		/// </summary>
		static Delegate cb_writeCharArray_IarrayCZ;
#pragma warning disable 0169
		static Delegate GetWriteCharArray_IarrayCZHandler ()
		{
			if (cb_writeCharArray_IarrayCZ == null)
				cb_writeCharArray_IarrayCZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteCharArray_IarrayCZ);
			return cb_writeCharArray_IarrayCZ;
		}
#pragma warning restore 0169

		static void n_WriteCharArray_IarrayCZ (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a managed char[] copy of the Java char array.
			char[] value = (char[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (char));
			__this.WriteCharArray (field, value, writeNull);
			// Puts the override's changes back into the Java char array.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		/// <summary>
		/// Signature (I[CZ)V.
		/// </summary>
		[Register ("writeCharArray", "(I[CZ)V", "GetWriteCharArray_IarrayCZHandler")]
		public virtual unsafe void WriteCharArray (int field, char[] value, bool writeNull)
		{
			// Copies the managed characters into a new Java char array for the call.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeCharArray.(I[CZ)V", this, __args);
			} finally {
				if (value != null) {
					// Mirrors Java's final contents back into the caller's array.
					JNIEnv.CopyArray (__value, value);
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeDouble callback.
		/// </summary>
		static Delegate cb_writeDouble_ID;
		static Delegate GetWriteDouble_IDHandler ()
		{
			if (cb_writeDouble_ID == null)
				cb_writeDouble_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPID_V) n_WriteDouble_ID);
			return cb_writeDouble_ID;
		}

		/// <summary>
		/// A double arrives as a primitive and is passed straight on.
		/// </summary>
		static void n_WriteDouble_ID (IntPtr jnienv, IntPtr native__this, int field, double value)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteDouble (field, value);
		}

		/// <summary>
		/// Signature (ID)V. D is the JNI double type.
		/// </summary>
		[Register ("writeDouble", "(ID)V", "GetWriteDouble_IDHandler")]
		public virtual unsafe void WriteDouble (int field, double value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (field);
			// A 64-bit floating-point value on both sides, so no conversion is needed.
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeDouble.(ID)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the writeDoubleArray callback.
		/// </summary>
		static Delegate cb_writeDoubleArray_IarrayDZ;
#pragma warning disable 0169
		static Delegate GetWriteDoubleArray_IarrayDZHandler ()
		{
			if (cb_writeDoubleArray_IarrayDZ == null)
				cb_writeDoubleArray_IarrayDZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteDoubleArray_IarrayDZ);
			return cb_writeDoubleArray_IarrayDZ;
		}
#pragma warning restore 0169

		static void n_WriteDoubleArray_IarrayDZ (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a managed double[] copy of the Java array.
			double[] value = (double[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (double));
			__this.WriteDoubleArray (field, value, writeNull);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		/// <summary>
		/// Signature (I[DZ)V.
		/// </summary>
		[Register ("writeDoubleArray", "(I[DZ)V", "GetWriteDoubleArray_IarrayDZHandler")]
		public virtual unsafe void WriteDoubleArray (int field, double[] value, bool writeNull)
		{
			// Copies value into a new Java double array.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeDoubleArray.(I[DZ)V", this, __args);
			} finally {
				if (value != null) {
					// Reads the Java array back into value once the call has returned.
					JNIEnv.CopyArray (__value, value);
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeDoubleList callback.
		/// </summary>
		static Delegate cb_writeDoubleList_ILjava_util_List_Z;
		static Delegate GetWriteDoubleList_ILjava_util_List_ZHandler ()
		{
			if (cb_writeDoubleList_ILjava_util_List_Z == null)
				cb_writeDoubleList_ILjava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteDoubleList_ILjava_util_List_Z);
			return cb_writeDoubleList_ILjava_util_List_Z;
		}

		static void n_WriteDoubleList_ILjava_util_List_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list of Double objects; the elements stay Java boxed values rather
			// than C# doubles.
			global::System.Collections.Generic.IList<global::Java.Lang.Double> value = global::Android.Runtime.JavaList<global::Java.Lang.Double>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteDoubleList (field, value, writeNull);
		}

		/// <summary>
		/// Takes an IList of Java.Lang.Double wrappers, not double, because a Java List can hold
		/// only objects.
		/// </summary>
		[Register ("writeDoubleList", "(ILjava/util/List;Z)V", "GetWriteDoubleList_ILjava_util_List_ZHandler")]
		public virtual unsafe void WriteDoubleList (int field, global::System.Collections.Generic.IList<global::Java.Lang.Double> value, bool writeNull)
		{
			// Local reference to a Java List built from value, released in the finally block.
			var __value = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeDoubleList.(ILjava/util/List;Z)V", this, __args);
			} finally {
				// Always released, whether or not the Java call threw.
				JNIEnv.DeleteLocalRef (__value);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeDoubleObject callback.
		/// </summary>
		static Delegate cb_writeDoubleObject_ILjava_lang_Double_Z;
		static Delegate GetWriteDoubleObject_ILjava_lang_Double_ZHandler ()
		{
			if (cb_writeDoubleObject_ILjava_lang_Double_Z == null)
				cb_writeDoubleObject_ILjava_lang_Double_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteDoubleObject_ILjava_lang_Double_Z);
			return cb_writeDoubleObject_ILjava_lang_Double_Z;
		}

		static void n_WriteDoubleObject_ILjava_lang_Double_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the boxed Java Double, which may be null.
			global::Java.Lang.Double value = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteDoubleObject (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/lang/Double;Z)V. A boxed Double, unlike WriteDouble, can carry null.
		/// </summary>
		[Register ("writeDoubleObject", "(ILjava/lang/Double;Z)V", "GetWriteDoubleObject_ILjava_lang_Double_ZHandler")]
		public virtual unsafe void WriteDoubleObject (int field, global::Java.Lang.Double value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				// Null is passed as a zero handle so writeNull can decide its fate in Java.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeDoubleObject.(ILjava/lang/Double;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeDoubleSparseArray callback.
		/// </summary>
		static Delegate cb_writeDoubleSparseArray_ILandroid_util_SparseArray_Z;
		static Delegate GetWriteDoubleSparseArray_ILandroid_util_SparseArray_ZHandler ()
		{
			if (cb_writeDoubleSparseArray_ILandroid_util_SparseArray_Z == null)
				cb_writeDoubleSparseArray_ILandroid_util_SparseArray_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteDoubleSparseArray_ILandroid_util_SparseArray_Z);
			return cb_writeDoubleSparseArray_ILandroid_util_SparseArray_Z;
		}

		static void n_WriteDoubleSparseArray_ILandroid_util_SparseArray_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The sparse array is wrapped without checking what its entries hold.
			global::Android.Util.SparseArray value = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteDoubleSparseArray (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/util/SparseArray;Z)V.
		/// </summary>
		[Register ("writeDoubleSparseArray", "(ILandroid/util/SparseArray;Z)V", "GetWriteDoubleSparseArray_ILandroid_util_SparseArray_ZHandler")]
		public virtual unsafe void WriteDoubleSparseArray (int field, global::Android.Util.SparseArray value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeDoubleSparseArray.(ILandroid/util/SparseArray;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeFloat callback.
		/// </summary>
		static Delegate cb_writeFloat_IF;
		static Delegate GetWriteFloat_IFHandler ()
		{
			if (cb_writeFloat_IF == null)
				cb_writeFloat_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_WriteFloat_IF);
			return cb_writeFloat_IF;
		}

		/// <summary>
		/// A 32-bit float on both sides, forwarded as it is.
		/// </summary>
		static void n_WriteFloat_IF (IntPtr jnienv, IntPtr native__this, int field, float value)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteFloat (field, value);
		}

		/// <summary>
		/// Signature (IF)V. F is the JNI float type.
		/// </summary>
		[Register ("writeFloat", "(IF)V", "GetWriteFloat_IFHandler")]
		public virtual unsafe void WriteFloat (int field, float value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (field);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeFloat.(IF)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the writeFloatArray callback.
		/// </summary>
		static Delegate cb_writeFloatArray_IarrayFZ;
#pragma warning disable 0169
		static Delegate GetWriteFloatArray_IarrayFZHandler ()
		{
			if (cb_writeFloatArray_IarrayFZ == null)
				cb_writeFloatArray_IarrayFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteFloatArray_IarrayFZ);
			return cb_writeFloatArray_IarrayFZ;
		}
#pragma warning restore 0169

		static void n_WriteFloatArray_IarrayFZ (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a managed float[] copy of the Java array.
			float[] value = (float[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.WriteFloatArray (field, value, writeNull);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		/// <summary>
		/// Signature (I[FZ)V.
		/// </summary>
		[Register ("writeFloatArray", "(I[FZ)V", "GetWriteFloatArray_IarrayFZHandler")]
		public virtual unsafe void WriteFloatArray (int field, float[] value, bool writeNull)
		{
			// Copies value into a temporary Java float array.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeFloatArray.(I[FZ)V", this, __args);
			} finally {
				if (value != null) {
					// Copies the Java array's final contents back into value.
					JNIEnv.CopyArray (__value, value);
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeFloatList callback.
		/// </summary>
		static Delegate cb_writeFloatList_ILjava_util_List_Z;
		static Delegate GetWriteFloatList_ILjava_util_List_ZHandler ()
		{
			if (cb_writeFloatList_ILjava_util_List_Z == null)
				cb_writeFloatList_ILjava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteFloatList_ILjava_util_List_Z);
			return cb_writeFloatList_ILjava_util_List_Z;
		}

		static void n_WriteFloatList_ILjava_util_List_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list of Float objects for the override.
			global::System.Collections.Generic.IList<global::Java.Lang.Float> value = global::Android.Runtime.JavaList<global::Java.Lang.Float>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteFloatList (field, value, writeNull);
		}

		/// <summary>
		/// Elements are Java.Lang.Float wrappers, mirroring Java's List of Float.
		/// </summary>
		[Register ("writeFloatList", "(ILjava/util/List;Z)V", "GetWriteFloatList_ILjava_util_List_ZHandler")]
		public virtual unsafe void WriteFloatList (int field, global::System.Collections.Generic.IList<global::Java.Lang.Float> value, bool writeNull)
		{
			// Builds the Java List reference that the call receives.
			var __value = global::Android.Runtime.JavaList<global::Java.Lang.Float>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeFloatList.(ILjava/util/List;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__value);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeFloatObject callback.
		/// </summary>
		static Delegate cb_writeFloatObject_ILjava_lang_Float_Z;
		static Delegate GetWriteFloatObject_ILjava_lang_Float_ZHandler ()
		{
			if (cb_writeFloatObject_ILjava_lang_Float_Z == null)
				cb_writeFloatObject_ILjava_lang_Float_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteFloatObject_ILjava_lang_Float_Z);
			return cb_writeFloatObject_ILjava_lang_Float_Z;
		}

		static void n_WriteFloatObject_ILjava_lang_Float_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the boxed Java Float.
			global::Java.Lang.Float value = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteFloatObject (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/lang/Float;Z)V.
		/// </summary>
		[Register ("writeFloatObject", "(ILjava/lang/Float;Z)V", "GetWriteFloatObject_ILjava_lang_Float_ZHandler")]
		public virtual unsafe void WriteFloatObject (int field, global::Java.Lang.Float value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				// A null Float is sent as a zero handle.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeFloatObject.(ILjava/lang/Float;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeFloatSparseArray callback.
		/// </summary>
		static Delegate cb_writeFloatSparseArray_ILandroid_util_SparseArray_Z;
		static Delegate GetWriteFloatSparseArray_ILandroid_util_SparseArray_ZHandler ()
		{
			if (cb_writeFloatSparseArray_ILandroid_util_SparseArray_Z == null)
				cb_writeFloatSparseArray_ILandroid_util_SparseArray_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteFloatSparseArray_ILandroid_util_SparseArray_Z);
			return cb_writeFloatSparseArray_ILandroid_util_SparseArray_Z;
		}

		static void n_WriteFloatSparseArray_ILandroid_util_SparseArray_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming SparseArray; its entries are not type-checked here.
			global::Android.Util.SparseArray value = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteFloatSparseArray (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/util/SparseArray;Z)V.
		/// </summary>
		[Register ("writeFloatSparseArray", "(ILandroid/util/SparseArray;Z)V", "GetWriteFloatSparseArray_ILandroid_util_SparseArray_ZHandler")]
		public virtual unsafe void WriteFloatSparseArray (int field, global::Android.Util.SparseArray value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeFloatSparseArray.(ILandroid/util/SparseArray;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeIBinder callback.
		/// </summary>
		static Delegate cb_writeIBinder_ILandroid_os_IBinder_Z;
		static Delegate GetWriteIBinder_ILandroid_os_IBinder_ZHandler ()
		{
			if (cb_writeIBinder_ILandroid_os_IBinder_Z == null)
				cb_writeIBinder_ILandroid_os_IBinder_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteIBinder_ILandroid_os_IBinder_Z);
			return cb_writeIBinder_ILandroid_os_IBinder_Z;
		}

		static void n_WriteIBinder_ILandroid_os_IBinder_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed object that implements the IBinder interface for the
			// given Java reference.
			global::Android.OS.IBinder value = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteIBinder (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/os/IBinder;Z)V.
		/// </summary>
		[Register ("writeIBinder", "(ILandroid/os/IBinder;Z)V", "GetWriteIBinder_ILandroid_os_IBinder_ZHandler")]
		public virtual unsafe void WriteIBinder (int field, global::Android.OS.IBinder value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				// The interface value is treated as a Java.Lang.Object to reach its JNI handle;
				// null becomes a zero handle.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeIBinder.(ILandroid/os/IBinder;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeIBinderArray callback.
		/// </summary>
		static Delegate cb_writeIBinderArray_IarrayLandroid_os_IBinder_Z;
#pragma warning disable 0169
		static Delegate GetWriteIBinderArray_IarrayLandroid_os_IBinder_ZHandler ()
		{
			if (cb_writeIBinderArray_IarrayLandroid_os_IBinder_Z == null)
				cb_writeIBinderArray_IarrayLandroid_os_IBinder_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteIBinderArray_IarrayLandroid_os_IBinder_Z);
			return cb_writeIBinderArray_IarrayLandroid_os_IBinder_Z;
		}
#pragma warning restore 0169

		static void n_WriteIBinderArray_IarrayLandroid_os_IBinder_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a managed array of IBinder objects, one wrapper per Java element.
			global::Android.OS.IBinder[] value = (global::Android.OS.IBinder[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.IBinder));
			__this.WriteIBinderArray (field, value, writeNull);
			if (value != null)
				JNIEnv.CopyArray<global::Android.OS.IBinder> (value, native_value);
		}

		/// <summary>
		/// Signature (I[Landroid/os/IBinder;Z)V.
		/// </summary>
		[Register ("writeIBinderArray", "(I[Landroid/os/IBinder;Z)V", "GetWriteIBinderArray_IarrayLandroid_os_IBinder_ZHandler")]
		public virtual unsafe void WriteIBinderArray (int field, global::Android.OS.IBinder[] value, bool writeNull)
		{
			// Builds a Java IBinder array from the managed elements.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeIBinderArray.(I[Landroid/os/IBinder;Z)V", this, __args);
			} finally {
				if (value != null) {
					// Copies Java's elements back into value.
					JNIEnv.CopyArray<global::Android.OS.IBinder> (__value, value);
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeIBinderList callback.
		/// </summary>
		static Delegate cb_writeIBinderList_ILjava_util_List_Z;
		static Delegate GetWriteIBinderList_ILjava_util_List_ZHandler ()
		{
			if (cb_writeIBinderList_ILjava_util_List_Z == null)
				cb_writeIBinderList_ILjava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteIBinderList_ILjava_util_List_Z);
			return cb_writeIBinderList_ILjava_util_List_Z;
		}

		static void n_WriteIBinderList_ILjava_util_List_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java List so the override reads its IBinder elements through the wrapper.
			global::System.Collections.Generic.IList<global::Android.OS.IBinder> value = global::Android.Runtime.JavaList<global::Android.OS.IBinder>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteIBinderList (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/util/List;Z)V.
		/// </summary>
		[Register ("writeIBinderList", "(ILjava/util/List;Z)V", "GetWriteIBinderList_ILjava_util_List_ZHandler")]
		public virtual unsafe void WriteIBinderList (int field, global::System.Collections.Generic.IList<global::Android.OS.IBinder> value, bool writeNull)
		{
			// Java List reference built from value, released after the call.
			var __value = global::Android.Runtime.JavaList<global::Android.OS.IBinder>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeIBinderList.(ILjava/util/List;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__value);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeIBinderSparseArray callback.
		/// </summary>
		static Delegate cb_writeIBinderSparseArray_ILandroid_util_SparseArray_Z;
		static Delegate GetWriteIBinderSparseArray_ILandroid_util_SparseArray_ZHandler ()
		{
			if (cb_writeIBinderSparseArray_ILandroid_util_SparseArray_Z == null)
				cb_writeIBinderSparseArray_ILandroid_util_SparseArray_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteIBinderSparseArray_ILandroid_util_SparseArray_Z);
			return cb_writeIBinderSparseArray_ILandroid_util_SparseArray_Z;
		}

		static void n_WriteIBinderSparseArray_ILandroid_util_SparseArray_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the incoming SparseArray.
			global::Android.Util.SparseArray value = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteIBinderSparseArray (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/util/SparseArray;Z)V.
		/// </summary>
		[Register ("writeIBinderSparseArray", "(ILandroid/util/SparseArray;Z)V", "GetWriteIBinderSparseArray_ILandroid_util_SparseArray_ZHandler")]
		public virtual unsafe void WriteIBinderSparseArray (int field, global::Android.Util.SparseArray value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeIBinderSparseArray.(ILandroid/util/SparseArray;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeInt callback.
		/// </summary>
		static Delegate cb_writeInt_II;
		static Delegate GetWriteInt_IIHandler ()
		{
			if (cb_writeInt_II == null)
				cb_writeInt_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_WriteInt_II);
			return cb_writeInt_II;
		}

		/// <summary>
		/// Both the field number and the value are 32-bit ints and pass through unchanged.
		/// </summary>
		static void n_WriteInt_II (IntPtr jnienv, IntPtr native__this, int field, int value)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteInt (field, value);
		}

		/// <summary>
		/// Signature (II)V: the first int is the field number, the second is the value.
		/// </summary>
		[Register ("writeInt", "(II)V", "GetWriteInt_IIHandler")]
		public virtual unsafe void WriteInt (int field, int value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (field);
			__args [1] = new JniArgumentValue (value);
			// Primitive call with no references, so no cleanup is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeInt.(II)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the writeIntArray callback.
		/// </summary>
		static Delegate cb_writeIntArray_IarrayIZ;
#pragma warning disable 0169
		static Delegate GetWriteIntArray_IarrayIZHandler ()
		{
			if (cb_writeIntArray_IarrayIZ == null)
				cb_writeIntArray_IarrayIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteIntArray_IarrayIZ);
			return cb_writeIntArray_IarrayIZ;
		}
#pragma warning restore 0169

		static void n_WriteIntArray_IarrayIZ (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a managed int[] copy of the Java array.
			int[] value = (int[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.WriteIntArray (field, value, writeNull);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		/// <summary>
		/// Signature (I[IZ)V.
		/// </summary>
		[Register ("writeIntArray", "(I[IZ)V", "GetWriteIntArray_IarrayIZHandler")]
		public virtual unsafe void WriteIntArray (int field, int[] value, bool writeNull)
		{
			// Copies the managed ints into a new Java int array.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeIntArray.(I[IZ)V", this, __args);
			} finally {
				if (value != null) {
					// Copies Java's final values back into value.
					JNIEnv.CopyArray (__value, value);
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeIntegerList callback.
		/// </summary>
		static Delegate cb_writeIntegerList_ILjava_util_List_Z;
		static Delegate GetWriteIntegerList_ILjava_util_List_ZHandler ()
		{
			if (cb_writeIntegerList_ILjava_util_List_Z == null)
				cb_writeIntegerList_ILjava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteIntegerList_ILjava_util_List_Z);
			return cb_writeIntegerList_ILjava_util_List_Z;
		}

		static void n_WriteIntegerList_ILjava_util_List_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list of Integer objects for the override.
			global::System.Collections.Generic.IList<global::Java.Lang.Integer> value = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteIntegerList (field, value, writeNull);
		}

		/// <summary>
		/// Elements are Java.Lang.Integer wrappers, so a list entry can be null, which a plain int
		/// could not be.
		/// </summary>
		[Register ("writeIntegerList", "(ILjava/util/List;Z)V", "GetWriteIntegerList_ILjava_util_List_ZHandler")]
		public virtual unsafe void WriteIntegerList (int field, global::System.Collections.Generic.IList<global::Java.Lang.Integer> value, bool writeNull)
		{
			// Java List reference made from value.
			var __value = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeIntegerList.(ILjava/util/List;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__value);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeIntegerObject callback.
		/// </summary>
		static Delegate cb_writeIntegerObject_ILjava_lang_Integer_Z;
		static Delegate GetWriteIntegerObject_ILjava_lang_Integer_ZHandler ()
		{
			if (cb_writeIntegerObject_ILjava_lang_Integer_Z == null)
				cb_writeIntegerObject_ILjava_lang_Integer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteIntegerObject_ILjava_lang_Integer_Z);
			return cb_writeIntegerObject_ILjava_lang_Integer_Z;
		}

		static void n_WriteIntegerObject_ILjava_lang_Integer_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for a boxed Java Integer.
			global::Java.Lang.Integer value = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteIntegerObject (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/lang/Integer;Z)V.
		/// </summary>
		[Register ("writeIntegerObject", "(ILjava/lang/Integer;Z)V", "GetWriteIntegerObject_ILjava_lang_Integer_ZHandler")]
		public virtual unsafe void WriteIntegerObject (int field, global::Java.Lang.Integer value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				// Null goes to Java as a zero handle.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeIntegerObject.(ILjava/lang/Integer;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeList callback.
		/// </summary>
		static Delegate cb_writeList_ILjava_util_List_Z;
		static Delegate GetWriteList_ILjava_util_List_ZHandler ()
		{
			if (cb_writeList_ILjava_util_List_Z == null)
				cb_writeList_ILjava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteList_ILjava_util_List_Z);
			return cb_writeList_ILjava_util_List_Z;
		}

		static void n_WriteList_ILjava_util_List_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Uses the non-generic JavaList, so the override sees the elements as plain objects.
			global::System.Collections.IList value = global::Android.Runtime.JavaList.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteList (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/util/List;Z)V. It takes a non-generic IList, so element types are not
		/// fixed on the managed side.
		/// </summary>
		[Register ("writeList", "(ILjava/util/List;Z)V", "GetWriteList_ILjava_util_List_ZHandler")]
		public virtual unsafe void WriteList (int field, global::System.Collections.IList value, bool writeNull)
		{
			// Builds a Java List from value; the element conversion is done by JavaList.
			var __value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeList.(ILjava/util/List;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__value);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeLong callback.
		/// </summary>
		static Delegate cb_writeLong_IJ;
		static Delegate GetWriteLong_IJHandler ()
		{
			if (cb_writeLong_IJ == null)
				cb_writeLong_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_V) n_WriteLong_IJ);
			return cb_writeLong_IJ;
		}

		/// <summary>
		/// The 64-bit value is forwarded to the override without change.
		/// </summary>
		static void n_WriteLong_IJ (IntPtr jnienv, IntPtr native__this, int field, long value)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteLong (field, value);
		}

		/// <summary>
		/// Signature (IJ)V. J is the JNI long type, 64 bits wide like C# long.
		/// </summary>
		[Register ("writeLong", "(IJ)V", "GetWriteLong_IJHandler")]
		public virtual unsafe void WriteLong (int field, long value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (field);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeLong.(IJ)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the writeLongArray callback.
		/// </summary>
		static Delegate cb_writeLongArray_IarrayJZ;
#pragma warning disable 0169
		static Delegate GetWriteLongArray_IarrayJZHandler ()
		{
			if (cb_writeLongArray_IarrayJZ == null)
				cb_writeLongArray_IarrayJZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteLongArray_IarrayJZ);
			return cb_writeLongArray_IarrayJZ;
		}
#pragma warning restore 0169

		static void n_WriteLongArray_IarrayJZ (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a managed long[] copy of the Java array.
			long[] value = (long[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (long));
			__this.WriteLongArray (field, value, writeNull);
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		/// <summary>
		/// Signature (I[JZ)V.
		/// </summary>
		[Register ("writeLongArray", "(I[JZ)V", "GetWriteLongArray_IarrayJZHandler")]
		public virtual unsafe void WriteLongArray (int field, long[] value, bool writeNull)
		{
			// Copies value into a Java long array.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeLongArray.(I[JZ)V", this, __args);
			} finally {
				if (value != null) {
					// Reflects Java's final contents back into value.
					JNIEnv.CopyArray (__value, value);
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeLongList callback.
		/// </summary>
		static Delegate cb_writeLongList_ILjava_util_List_Z;
		static Delegate GetWriteLongList_ILjava_util_List_ZHandler ()
		{
			if (cb_writeLongList_ILjava_util_List_Z == null)
				cb_writeLongList_ILjava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteLongList_ILjava_util_List_Z);
			return cb_writeLongList_ILjava_util_List_Z;
		}

		static void n_WriteLongList_ILjava_util_List_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list of Long objects.
			global::System.Collections.Generic.IList<global::Java.Lang.Long> value = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteLongList (field, value, writeNull);
		}

		/// <summary>
		/// Elements are Java.Lang.Long wrappers.
		/// </summary>
		[Register ("writeLongList", "(ILjava/util/List;Z)V", "GetWriteLongList_ILjava_util_List_ZHandler")]
		public virtual unsafe void WriteLongList (int field, global::System.Collections.Generic.IList<global::Java.Lang.Long> value, bool writeNull)
		{
			// Java List reference made from value.
			var __value = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeLongList.(ILjava/util/List;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__value);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeLongObject callback.
		/// </summary>
		static Delegate cb_writeLongObject_ILjava_lang_Long_Z;
		static Delegate GetWriteLongObject_ILjava_lang_Long_ZHandler ()
		{
			if (cb_writeLongObject_ILjava_lang_Long_Z == null)
				cb_writeLongObject_ILjava_lang_Long_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteLongObject_ILjava_lang_Long_Z);
			return cb_writeLongObject_ILjava_lang_Long_Z;
		}

		static void n_WriteLongObject_ILjava_lang_Long_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for a boxed Java Long.
			global::Java.Lang.Long value = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteLongObject (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/lang/Long;Z)V.
		/// </summary>
		[Register ("writeLongObject", "(ILjava/lang/Long;Z)V", "GetWriteLongObject_ILjava_lang_Long_ZHandler")]
		public virtual unsafe void WriteLongObject (int field, global::Java.Lang.Long value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeLongObject.(ILjava/lang/Long;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeParcel callback.
		/// </summary>
		static Delegate cb_writeParcel_ILandroid_os_Parcel_Z;
		static Delegate GetWriteParcel_ILandroid_os_Parcel_ZHandler ()
		{
			if (cb_writeParcel_ILandroid_os_Parcel_Z == null)
				cb_writeParcel_ILandroid_os_Parcel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteParcel_ILandroid_os_Parcel_Z);
			return cb_writeParcel_ILandroid_os_Parcel_Z;
		}

		static void n_WriteParcel_ILandroid_os_Parcel_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for the Parcel value being written, which is separate from the
			// Parcel this writer was built with.
			global::Android.OS.Parcel value = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteParcel (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/os/Parcel;Z)V.
		/// </summary>
		[Register ("writeParcel", "(ILandroid/os/Parcel;Z)V", "GetWriteParcel_ILandroid_os_Parcel_ZHandler")]
		public virtual unsafe void WriteParcel (int field, global::Android.OS.Parcel value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				// A null Parcel is sent as a zero handle.
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeParcel.(ILandroid/os/Parcel;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeParcelArray callback.
		/// </summary>
		static Delegate cb_writeParcelArray_IarrayLandroid_os_Parcel_Z;
#pragma warning disable 0169
		static Delegate GetWriteParcelArray_IarrayLandroid_os_Parcel_ZHandler ()
		{
			if (cb_writeParcelArray_IarrayLandroid_os_Parcel_Z == null)
				cb_writeParcelArray_IarrayLandroid_os_Parcel_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteParcelArray_IarrayLandroid_os_Parcel_Z);
			return cb_writeParcelArray_IarrayLandroid_os_Parcel_Z;
		}
#pragma warning restore 0169

		static void n_WriteParcelArray_IarrayLandroid_os_Parcel_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a managed array of Parcel wrappers.
			global::Android.OS.Parcel[] value = (global::Android.OS.Parcel[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.Parcel));
			__this.WriteParcelArray (field, value, writeNull);
			if (value != null)
				JNIEnv.CopyArray<global::Android.OS.Parcel> (value, native_value);
		}

		/// <summary>
		/// Signature (I[Landroid/os/Parcel;Z)V.
		/// </summary>
		[Register ("writeParcelArray", "(I[Landroid/os/Parcel;Z)V", "GetWriteParcelArray_IarrayLandroid_os_Parcel_ZHandler")]
		public virtual unsafe void WriteParcelArray (int field, global::Android.OS.Parcel[] value, bool writeNull)
		{
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeParcelArray.(I[Landroid/os/Parcel;Z)V", this, __args);
			} finally {
				if (value != null) {
					// Copies Java's Parcel elements back into value.
					JNIEnv.CopyArray<global::Android.OS.Parcel> (__value, value);
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeParcelList callback.
		/// </summary>
		static Delegate cb_writeParcelList_ILjava_util_List_Z;
		static Delegate GetWriteParcelList_ILjava_util_List_ZHandler ()
		{
			if (cb_writeParcelList_ILjava_util_List_Z == null)
				cb_writeParcelList_ILjava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteParcelList_ILjava_util_List_Z);
			return cb_writeParcelList_ILjava_util_List_Z;
		}

		static void n_WriteParcelList_ILjava_util_List_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java List of Parcel objects.
			global::System.Collections.Generic.IList<global::Android.OS.Parcel> value = global::Android.Runtime.JavaList<global::Android.OS.Parcel>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteParcelList (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/util/List;Z)V.
		/// </summary>
		[Register ("writeParcelList", "(ILjava/util/List;Z)V", "GetWriteParcelList_ILjava_util_List_ZHandler")]
		public virtual unsafe void WriteParcelList (int field, global::System.Collections.Generic.IList<global::Android.OS.Parcel> value, bool writeNull)
		{
			var __value = global::Android.Runtime.JavaList<global::Android.OS.Parcel>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeParcelList.(ILjava/util/List;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__value);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeParcelSparseArray callback.
		/// </summary>
		static Delegate cb_writeParcelSparseArray_ILandroid_util_SparseArray_Z;
		static Delegate GetWriteParcelSparseArray_ILandroid_util_SparseArray_ZHandler ()
		{
			if (cb_writeParcelSparseArray_ILandroid_util_SparseArray_Z == null)
				cb_writeParcelSparseArray_ILandroid_util_SparseArray_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteParcelSparseArray_ILandroid_util_SparseArray_Z);
			return cb_writeParcelSparseArray_ILandroid_util_SparseArray_Z;
		}

		static void n_WriteParcelSparseArray_ILandroid_util_SparseArray_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed SparseArray wrapper; its entries are not checked here.
			global::Android.Util.SparseArray value = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteParcelSparseArray (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/util/SparseArray;Z)V.
		/// </summary>
		[Register ("writeParcelSparseArray", "(ILandroid/util/SparseArray;Z)V", "GetWriteParcelSparseArray_ILandroid_util_SparseArray_ZHandler")]
		public virtual unsafe void WriteParcelSparseArray (int field, global::Android.Util.SparseArray value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeParcelSparseArray.(ILandroid/util/SparseArray;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate. This callback uses a different delegate type from most writers because
		/// it carries an extra int.
		/// </summary>
		static Delegate cb_writeParcelable_ILandroid_os_Parcelable_IZ;
		static Delegate GetWriteParcelable_ILandroid_os_Parcelable_IZHandler ()
		{
			if (cb_writeParcelable_ILandroid_os_Parcelable_IZ == null)
				cb_writeParcelable_ILandroid_os_Parcelable_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIZ_V) n_WriteParcelable_ILandroid_os_Parcelable_IZ);
			return cb_writeParcelable_ILandroid_os_Parcelable_IZ;
		}

		/// <summary>
		/// Extra flags parameter: the Java callback passes field, value, flags and writeNull in
		/// that order.
		/// </summary>
		static void n_WriteParcelable_ILandroid_os_Parcelable_IZ (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, int flags, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the reference as an object implementing IParcelable.
			global::Android.OS.IParcelable value = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteParcelable (field, value, flags, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/os/Parcelable;IZ)V: field, value, int flags, then writeNull.
		/// </summary>
		[Register ("writeParcelable", "(ILandroid/os/Parcelable;IZ)V", "GetWriteParcelable_ILandroid_os_Parcelable_IZHandler")]
		public virtual unsafe void WriteParcelable (int field, global::Android.OS.IParcelable value, int flags, bool writeNull)
		{
			try {
				// Four slots. The order field, value, flags, writeNull must match the signature
				// exactly, or Java would read the arguments in the wrong places.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// flags is passed through unchanged; its meaning is set by the Java method.
				__args [2] = new JniArgumentValue (flags);
				__args [3] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeParcelable.(ILandroid/os/Parcelable;IZ)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeShort callback.
		/// </summary>
		static Delegate cb_writeShort_IS;
		static Delegate GetWriteShort_ISHandler ()
		{
			if (cb_writeShort_IS == null)
				cb_writeShort_IS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIS_V) n_WriteShort_IS);
			return cb_writeShort_IS;
		}

		/// <summary>
		/// A 16-bit signed value on both sides, forwarded as it is.
		/// </summary>
		static void n_WriteShort_IS (IntPtr jnienv, IntPtr native__this, int field, short value)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WriteShort (field, value);
		}

		/// <summary>
		/// Signature (IS)V. S is the JNI short type.
		/// </summary>
		[Register ("writeShort", "(IS)V", "GetWriteShort_ISHandler")]
		public virtual unsafe void WriteShort (int field, short value)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (field);
			__args [1] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("writeShort.(IS)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the writeSparseBooleanArray callback.
		/// </summary>
		static Delegate cb_writeSparseBooleanArray_ILandroid_util_SparseBooleanArray_Z;
		static Delegate GetWriteSparseBooleanArray_ILandroid_util_SparseBooleanArray_ZHandler ()
		{
			if (cb_writeSparseBooleanArray_ILandroid_util_SparseBooleanArray_Z == null)
				cb_writeSparseBooleanArray_ILandroid_util_SparseBooleanArray_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteSparseBooleanArray_ILandroid_util_SparseBooleanArray_Z);
			return cb_writeSparseBooleanArray_ILandroid_util_SparseBooleanArray_Z;
		}

		static void n_WriteSparseBooleanArray_ILandroid_util_SparseBooleanArray_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for a SparseBooleanArray, whose values are booleans.
			global::Android.Util.SparseBooleanArray value = global::Java.Lang.Object.GetObject<global::Android.Util.SparseBooleanArray> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteSparseBooleanArray (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/util/SparseBooleanArray;Z)V.
		/// </summary>
		[Register ("writeSparseBooleanArray", "(ILandroid/util/SparseBooleanArray;Z)V", "GetWriteSparseBooleanArray_ILandroid_util_SparseBooleanArray_ZHandler")]
		public virtual unsafe void WriteSparseBooleanArray (int field, global::Android.Util.SparseBooleanArray value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeSparseBooleanArray.(ILandroid/util/SparseBooleanArray;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeSparseIntArray callback.
		/// </summary>
		static Delegate cb_writeSparseIntArray_ILandroid_util_SparseIntArray_Z;
		static Delegate GetWriteSparseIntArray_ILandroid_util_SparseIntArray_ZHandler ()
		{
			if (cb_writeSparseIntArray_ILandroid_util_SparseIntArray_Z == null)
				cb_writeSparseIntArray_ILandroid_util_SparseIntArray_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteSparseIntArray_ILandroid_util_SparseIntArray_Z);
			return cb_writeSparseIntArray_ILandroid_util_SparseIntArray_Z;
		}

		static void n_WriteSparseIntArray_ILandroid_util_SparseIntArray_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for a SparseIntArray.
			global::Android.Util.SparseIntArray value = global::Java.Lang.Object.GetObject<global::Android.Util.SparseIntArray> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteSparseIntArray (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/util/SparseIntArray;Z)V.
		/// </summary>
		[Register ("writeSparseIntArray", "(ILandroid/util/SparseIntArray;Z)V", "GetWriteSparseIntArray_ILandroid_util_SparseIntArray_ZHandler")]
		public virtual unsafe void WriteSparseIntArray (int field, global::Android.Util.SparseIntArray value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeSparseIntArray.(ILandroid/util/SparseIntArray;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeSparseLongArray callback.
		/// </summary>
		static Delegate cb_writeSparseLongArray_ILandroid_util_SparseLongArray_Z;
		static Delegate GetWriteSparseLongArray_ILandroid_util_SparseLongArray_ZHandler ()
		{
			if (cb_writeSparseLongArray_ILandroid_util_SparseLongArray_Z == null)
				cb_writeSparseLongArray_ILandroid_util_SparseLongArray_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteSparseLongArray_ILandroid_util_SparseLongArray_Z);
			return cb_writeSparseLongArray_ILandroid_util_SparseLongArray_Z;
		}

		static void n_WriteSparseLongArray_ILandroid_util_SparseLongArray_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed wrapper for a SparseLongArray.
			global::Android.Util.SparseLongArray value = global::Java.Lang.Object.GetObject<global::Android.Util.SparseLongArray> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteSparseLongArray (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/util/SparseLongArray;Z)V.
		/// </summary>
		[Register ("writeSparseLongArray", "(ILandroid/util/SparseLongArray;Z)V", "GetWriteSparseLongArray_ILandroid_util_SparseLongArray_ZHandler")]
		public virtual unsafe void WriteSparseLongArray (int field, global::Android.Util.SparseLongArray value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeSparseLongArray.(ILandroid/util/SparseLongArray;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeString callback.
		/// </summary>
		static Delegate cb_writeString_ILjava_lang_String_Z;
		static Delegate GetWriteString_ILjava_lang_String_ZHandler ()
		{
			if (cb_writeString_ILjava_lang_String_Z == null)
				cb_writeString_ILjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteString_ILjava_lang_String_Z);
			return cb_writeString_ILjava_lang_String_Z;
		}

		/// <summary>
		/// String callback: the Java string is converted to a managed string before the override
		/// runs.
		/// </summary>
		static void n_WriteString_ILjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString produces a managed string copy, so the override works on its own text
			// rather than on the Java object.
			string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteString (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/lang/String;Z)V.
		/// </summary>
		[Register ("writeString", "(ILjava/lang/String;Z)V", "GetWriteString_ILjava_lang_String_ZHandler")]
		public virtual unsafe void WriteString (int field, string value, bool writeNull)
		{
			// Creates a Java string from the managed text and holds it as a local reference for
			// the duration of the call.
			var __value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeString.(ILjava/lang/String;Z)V", this, __args);
			} finally {
				// Only the local reference needs releasing. There is no GC.KeepAlive because no
				// managed wrapper owns the Java string.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeStringArray callback.
		/// </summary>
		static Delegate cb_writeStringArray_IarrayLjava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetWriteStringArray_IarrayLjava_lang_String_ZHandler ()
		{
			if (cb_writeStringArray_IarrayLjava_lang_String_Z == null)
				cb_writeStringArray_IarrayLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteStringArray_IarrayLjava_lang_String_Z);
			return cb_writeStringArray_IarrayLjava_lang_String_Z;
		}
#pragma warning restore 0169

		static void n_WriteStringArray_IarrayLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a managed string[] copy, converting each Java string element.
			string[] value = (string[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.WriteStringArray (field, value, writeNull);
			// Copies the override's string elements back into the Java array.
			if (value != null)
				JNIEnv.CopyArray (value, native_value);
		}

		/// <summary>
		/// Signature (I[Ljava/lang/String;Z)V.
		/// </summary>
		[Register ("writeStringArray", "(I[Ljava/lang/String;Z)V", "GetWriteStringArray_IarrayLjava_lang_String_ZHandler")]
		public virtual unsafe void WriteStringArray (int field, string[] value, bool writeNull)
		{
			// Creates a Java String array, converting each managed string.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeStringArray.(I[Ljava/lang/String;Z)V", this, __args);
			} finally {
				if (value != null) {
					// Copies Java's final strings back into value.
					JNIEnv.CopyArray (__value, value);
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeStringList callback.
		/// </summary>
		static Delegate cb_writeStringList_ILjava_util_List_Z;
		static Delegate GetWriteStringList_ILjava_util_List_ZHandler ()
		{
			if (cb_writeStringList_ILjava_util_List_Z == null)
				cb_writeStringList_ILjava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteStringList_ILjava_util_List_Z);
			return cb_writeStringList_ILjava_util_List_Z;
		}

		static void n_WriteStringList_ILjava_util_List_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java List as an IList of string for the override.
			global::System.Collections.Generic.IList<string> value = global::Android.Runtime.JavaList<string>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteStringList (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/util/List;Z)V. Unlike most list writers here, the elements are plain
		/// managed strings.
		/// </summary>
		[Register ("writeStringList", "(ILjava/util/List;Z)V", "GetWriteStringList_ILjava_util_List_ZHandler")]
		public virtual unsafe void WriteStringList (int field, global::System.Collections.Generic.IList<string> value, bool writeNull)
		{
			// Builds the Java List reference from the managed strings.
			var __value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeStringList.(ILjava/util/List;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__value);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeStringSparseArray callback.
		/// </summary>
		static Delegate cb_writeStringSparseArray_ILandroid_util_SparseArray_Z;
		static Delegate GetWriteStringSparseArray_ILandroid_util_SparseArray_ZHandler ()
		{
			if (cb_writeStringSparseArray_ILandroid_util_SparseArray_Z == null)
				cb_writeStringSparseArray_ILandroid_util_SparseArray_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteStringSparseArray_ILandroid_util_SparseArray_Z);
			return cb_writeStringSparseArray_ILandroid_util_SparseArray_Z;
		}

		static void n_WriteStringSparseArray_ILandroid_util_SparseArray_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed SparseArray wrapper; entries are not checked here.
			global::Android.Util.SparseArray value = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteStringSparseArray (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/util/SparseArray;Z)V.
		/// </summary>
		[Register ("writeStringSparseArray", "(ILandroid/util/SparseArray;Z)V", "GetWriteStringSparseArray_ILandroid_util_SparseArray_ZHandler")]
		public virtual unsafe void WriteStringSparseArray (int field, global::Android.Util.SparseArray value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeStringSparseArray.(ILandroid/util/SparseArray;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeTypedArray callback, which takes an extra int count.
		/// </summary>
		static Delegate cb_writeTypedArray_IarrayLandroid_os_Parcelable_IZ;
#pragma warning disable 0169
		static Delegate GetWriteTypedArray_IarrayLandroid_os_Parcelable_IZHandler ()
		{
			if (cb_writeTypedArray_IarrayLandroid_os_Parcelable_IZ == null)
				cb_writeTypedArray_IarrayLandroid_os_Parcelable_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIZ_V) n_WriteTypedArray_IarrayLandroid_os_Parcelable_IZ);
			return cb_writeTypedArray_IarrayLandroid_os_Parcelable_IZ;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java passes field, array, count and writeNull; count arrives as a plain int.
		/// </summary>
		static void n_WriteTypedArray_IarrayLandroid_os_Parcelable_IZ (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, int count, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Elements come in as plain Java.Lang.Object, because the managed signature has no
			// type parameter for the element type.
			global::Java.Lang.Object[] value = (global::Java.Lang.Object[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			// count is forwarded unchanged; this callback does not compare it with the array's
			// length.
			__this.WriteTypedArray (field, value, count, writeNull);
			if (value != null)
				JNIEnv.CopyArray<global::Java.Lang.Object> (value, native_value);
		}

		/// <summary>
		/// Signature (I[Landroid/os/Parcelable;IZ)V. JavaTypeParameters records the Java bound on
		/// T, but the managed parameter accepts any Java.Lang.Object[], so element types are not
		/// checked before the call.
		/// </summary>
		[Register ("writeTypedArray", "(I[Landroid/os/Parcelable;IZ)V", "GetWriteTypedArray_IarrayLandroid_os_Parcelable_IZHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.os.Parcelable"})]
		public virtual unsafe void WriteTypedArray (int field, global::Java.Lang.Object[] value, int count, bool writeNull)
		{
			// Builds a Java array from value; the Java signature expects a Parcelable array.
			var __value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				// count is passed as given, with no check here against value's length.
				__args [2] = new JniArgumentValue (count);
				__args [3] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeTypedArray.(I[Landroid/os/Parcelable;IZ)V", this, __args);
			} finally {
				if (value != null) {
					// Copies Java's elements back into value.
					JNIEnv.CopyArray<global::Java.Lang.Object> (__value, value);
					JNIEnv.DeleteLocalRef (__value);
				}
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeTypedList callback.
		/// </summary>
		static Delegate cb_writeTypedList_ILjava_util_List_Z;
		static Delegate GetWriteTypedList_ILjava_util_List_ZHandler ()
		{
			if (cb_writeTypedList_ILjava_util_List_Z == null)
				cb_writeTypedList_ILjava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteTypedList_ILjava_util_List_Z);
			return cb_writeTypedList_ILjava_util_List_Z;
		}

		static void n_WriteTypedList_ILjava_util_List_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java List with the non-generic JavaList, so elements reach the override as
			// plain objects.
			global::System.Collections.IList value = global::Android.Runtime.JavaList.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteTypedList (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILjava/util/List;Z)V. The recorded Java type parameter is not enforced on the
		/// managed IList.
		/// </summary>
		[Register ("writeTypedList", "(ILjava/util/List;Z)V", "GetWriteTypedList_ILjava_util_List_ZHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.os.Parcelable"})]
		public virtual unsafe void WriteTypedList (int field, global::System.Collections.IList value, bool writeNull)
		{
			// Java List reference built from value, released in the finally block.
			var __value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue (__value);
				__args [2] = new JniArgumentValue (writeNull);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeTypedList.(ILjava/util/List;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__value);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Cached delegate for the writeTypedSparseArray callback.
		/// </summary>
		static Delegate cb_writeTypedSparseArray_ILandroid_util_SparseArray_Z;
		static Delegate GetWriteTypedSparseArray_ILandroid_util_SparseArray_ZHandler ()
		{
			if (cb_writeTypedSparseArray_ILandroid_util_SparseArray_Z == null)
				cb_writeTypedSparseArray_ILandroid_util_SparseArray_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_WriteTypedSparseArray_ILandroid_util_SparseArray_Z);
			return cb_writeTypedSparseArray_ILandroid_util_SparseArray_Z;
		}

		static void n_WriteTypedSparseArray_ILandroid_util_SparseArray_Z (IntPtr jnienv, IntPtr native__this, int field, IntPtr native_value, bool writeNull)
		{
			global::Galvorio.Torrelio.Base.Common.ParcelWriter __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed SparseArray wrapper for the override.
			global::Android.Util.SparseArray value = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WriteTypedSparseArray (field, value, writeNull);
		}

		/// <summary>
		/// Signature (ILandroid/util/SparseArray;Z)V. The Java bound is recorded through
		/// JavaTypeParameters.
		/// </summary>
		[Register ("writeTypedSparseArray", "(ILandroid/util/SparseArray;Z)V", "GetWriteTypedSparseArray_ILandroid_util_SparseArray_ZHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.os.Parcelable"})]
		public virtual unsafe void WriteTypedSparseArray (int field, global::Android.Util.SparseArray value, bool writeNull)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (field);
				__args [1] = new JniArgumentValue ((object) value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [2] = new JniArgumentValue (writeNull);
				// The last writer follows the same pattern as the other object writers: a null
				// value becomes a zero handle, and writeNull goes along to Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeTypedSparseArray.(ILandroid/util/SparseArray;Z)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}
}
