/*
 * Exposes the Java class ParcelReader to .NET. Each public virtual method packs its arguments into
 * JNI values, calls the Java method of the same registered name through the shared _members table,
 * and turns the returned reference back into a managed object, array, list or string. Each of
 * those methods also has a static n_ callback and a lazily cached delegate, which let Java reach a
 * managed subclass that overrides the method: the callback wraps the Java arguments, calls the
 * override and returns a new local reference. Non-null array arguments are copied into a Java
 * array before the call and copied back afterwards, while single objects, lists and sparse arrays
 * travel as references. The Parcel constructor binds a Java peer, and every instance call depends
 * on that binding and on the _members table; the nested ParseException binds the Java exception
 * type of the same name the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Base.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/base/common/ParcelReader", DoNotGenerateAcw=true)]
	public class ParcelReader : global::Java.Lang.Object {


		/// <summary>
		/// JNI handle of ParcelReader's Java class, read from the shared _members table. It is
		/// internal so other code in this assembly can reach the class reference, and it returns
		/// the same handle as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the _members table of this class. Lookups the base makes
		/// for this instance then resolve against com/galvorio/torrelio/base/common/ParcelReader
		/// instead of java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class that the runtime's base-class machinery treats as the bound class for this
		/// wrapper. It pairs with ThresholdType, and both read from the same _members table, so
		/// they cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered together with the Java class in _members. The runtime compares
		/// it with the instance's actual type to tell an exact ParcelReader from a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The runtime uses it
		/// when Java hands back a ParcelReader reference; transfer states whether the wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected ParcelReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/constructor[@name='ParcelReader' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe ParcelReader (global::Android.OS.Parcel @in)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: one android.os.Parcel parameter and a void
			// return, which is how JNI writes every constructor. _members uses this string as its
			// key for finding and caching the constructor id.
			const string __id = "(Landroid/os/Parcel;)V";

			// A non-zero handle means a Java instance is already bound to this peer, for example
			// when construction began on the Java side and the runtime is now running the managed
			// constructor. Returning here keeps a second Java object from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The finally block keeps the Parcel argument reachable whether creation succeeds or
			// throws.
			try {
				// Room for the one constructor argument, allocated on the stack. It lives only
				// until the method returns, so no heap allocation or cleanup is needed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as a null reference. A non-null Parcel passes
				// its existing handle, which creates no new reference, so nothing has to be
				// deleted afterwards.
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// GetType() is passed rather than typeof(ParcelReader), so when this constructor
				// runs for a managed subclass the runtime picks the Java class that belongs to
				// that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The peer takes over the new local reference and frees it. This has to happen
				// before FinishCreateInstance: if the Java constructor calls an overridden method,
				// the callback must be able to find this managed object from the Java handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation of the Java object that StartCreateInstance began, with the
				// same signature and arguments. Only after this returns is the instance fully
				// constructed on both sides.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the JNI work is done, so it
				// cannot be collected and release its Java reference while Java is still using it
				// as an argument.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of CreateBigDecimal. It stays null until
		/// the handler getter is first asked for it, then the same delegate is reused for later
		/// registrations.
		/// </summary>
		static Delegate cb_createBigDecimal_ILjava_math_BigDecimal_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of CreateBigDecimal. The runtime calls
		/// it when it registers native methods for a managed subclass that overrides
		/// CreateBigDecimal. JNINativeWrapper.CreateDelegate wraps n_CreateBigDecimal so a managed
		/// exception thrown by the override is passed back to Java instead of escaping across the
		/// native boundary.
		/// </summary>
		static Delegate GetCreateBigDecimal_ILjava_math_BigDecimal_Handler ()
		{
			if (cb_createBigDecimal_ILjava_math_BigDecimal_ == null)
				cb_createBigDecimal_ILjava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateBigDecimal_ILjava_math_BigDecimal_);
			return cb_createBigDecimal_ILjava_math_BigDecimal_;
		}

		/// <summary>
		/// Entry point Java calls for an overriding subclass. native__this resolves to the managed
		/// peer, and the default value is wrapped with DoNotTransfer because JNI argument
		/// references belong to the calling frame. The override's result goes back as a new local
		/// reference, which the JVM owns once this returns.
		/// </summary>
		static IntPtr n_CreateBigDecimal_ILjava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateBigDecimal (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createBigDecimal' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.math.BigDecimal']]"
		[Register ("createBigDecimal", "(ILjava/math/BigDecimal;)Ljava/math/BigDecimal;", "GetCreateBigDecimal_ILjava_math_BigDecimal_Handler")]
		public virtual unsafe global::Java.Math.BigDecimal CreateBigDecimal (int fieldId, global::Java.Math.BigDecimal defaultValue)
		{
			// Method name plus JNI signature: int and java.math.BigDecimal in, BigDecimal out.
			// _members looks up the Java method id by this key the first time and reuses it
			// afterwards.
			const string __id = "createBigDecimal.(ILjava/math/BigDecimal;)Ljava/math/BigDecimal;";
			try {
				// Two argument slots on the stack, filled in the same order as the signature: the
				// int field id first, then the reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Null becomes a Java null. Otherwise the wrapper's existing handle is passed,
				// which adds no new reference, so the finally block has nothing to delete and only
				// needs to keep the wrapper alive.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				// For an exact ParcelReader this is an ordinary virtual JNI call. When this is a
				// managed subclass, the call goes non-virtually to ParcelReader's own Java
				// implementation, so an override that calls base does not loop back into itself
				// through Java's dispatch and the n_ callback.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference and
				// release it. If Java returns null, GetObject gives null even though the declared
				// return type is not nullable.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigDecimal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The BigDecimal wrapper must outlive the JNI call, or a collection during the
				// call could release the Java reference Java is reading.
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached delegate for the callback of CreateBigDecimalArray, built on first request by the
		/// getter below and reused afterwards.
		/// </summary>
		static Delegate cb_createBigDecimalArray_IarrayLjava_math_BigDecimal_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter named in CreateBigDecimalArray's Register attribute. It is used only
		/// when a managed subclass overriding the method is registered with Java.
		/// </summary>
		static Delegate GetCreateBigDecimalArray_IarrayLjava_math_BigDecimal_Handler ()
		{
			if (cb_createBigDecimalArray_IarrayLjava_math_BigDecimal_ == null)
				cb_createBigDecimalArray_IarrayLjava_math_BigDecimal_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateBigDecimalArray_IarrayLjava_math_BigDecimal_);
			return cb_createBigDecimalArray_IarrayLjava_math_BigDecimal_;
		}

		/// <summary>
		/// Java-to-managed path for an override. GetArray turns the Java array into a new managed
		/// array, the override runs on that copy, and NewArray builds a fresh Java array from its
		/// result. If the override changes elements of defaultValue, the CopyArray afterwards
		/// writes them into the caller's Java array; a null Java array gives null and skips that
		/// copy.
		/// </summary>
		static IntPtr n_CreateBigDecimalArray_IarrayLjava_math_BigDecimal_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (global::Java.Math.BigDecimal[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Math.BigDecimal));
			var __ret = JNIEnv.NewArray (__this.CreateBigDecimalArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createBigDecimalArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.math.BigDecimal[]']]"
		[Register ("createBigDecimalArray", "(I[Ljava/math/BigDecimal;)[Ljava/math/BigDecimal;", "GetCreateBigDecimalArray_IarrayLjava_math_BigDecimal_Handler")]
		public virtual unsafe global::Java.Math.BigDecimal[] CreateBigDecimalArray (int fieldId, global::Java.Math.BigDecimal[]? defaultValue)
		{
			// "[Ljava/math/BigDecimal;" is JNI notation for BigDecimal[], so the Java method takes
			// an int and a BigDecimal array and returns a BigDecimal array.
			const string __id = "createBigDecimalArray.(I[Ljava/math/BigDecimal;)[Ljava/math/BigDecimal;";
			// Builds a separate Java array holding the elements' Java references. The Java method
			// works on this array, not on defaultValue, so any change it makes must be copied back
			// explicitly in the finally block.
			IntPtr native_defaultValue = JNIEnv.NewArray<global::Java.Math.BigDecimal> (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				// Same virtual or non-virtual dispatch as the other object-returning calls,
				// through the method id cached under __id.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray builds a new managed BigDecimal[] from the Java result and, with
				// TransferLocalRef, frees the returned local reference.
				return (global::Java.Math.BigDecimal[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Math.BigDecimal));
			} finally {
				// Runs even when the Java call throws. Example: if Java replaces element 0 of the
				// passed array, after this copy defaultValue[0] wraps the new value. The delete
				// shares the null check, so it runs only for the Java array made from a non-null
				// defaultValue.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				// Keeps the managed array and its element wrappers reachable until the copy-back
				// is finished.
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached delegate for the CreateBigInteger callback; it is only needed once a subclass
		/// overriding CreateBigInteger is registered with Java.
		/// </summary>
		static Delegate cb_createBigInteger_ILjava_math_BigInteger_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in the Register attribute of CreateBigInteger. It wraps n_CreateBigInteger
		/// once and returns the cached delegate on later calls.
		/// </summary>
		static Delegate GetCreateBigInteger_ILjava_math_BigInteger_Handler ()
		{
			if (cb_createBigInteger_ILjava_math_BigInteger_ == null)
				cb_createBigInteger_ILjava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateBigInteger_ILjava_math_BigInteger_);
			return cb_createBigInteger_ILjava_math_BigInteger_;
		}

		/// <summary>
		/// Wraps the Java this and the BigInteger argument without taking ownership, calls the
		/// override and turns its result into a local reference for Java. A null Java argument
		/// arrives as a null wrapper.
		/// </summary>
		static IntPtr n_CreateBigInteger_ILjava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateBigInteger (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createBigInteger' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.math.BigInteger']]"
		[Register ("createBigInteger", "(ILjava/math/BigInteger;)Ljava/math/BigInteger;", "GetCreateBigInteger_ILjava_math_BigInteger_Handler")]
		public virtual unsafe global::Java.Math.BigInteger CreateBigInteger (int fieldId, global::Java.Math.BigInteger defaultValue)
		{
			// Signature: int and java.math.BigInteger in, BigInteger out. The name and signature
			// together must match the Java method exactly, or the method-id lookup in _members
			// fails.
			const string __id = "createBigInteger.(ILjava/math/BigInteger;)Ljava/math/BigInteger;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Java null for a null default; otherwise the existing handle, so no local
				// reference is created or deleted here.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result and releases the returned local reference; a Java null comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the BigInteger wrapper reachable through the call.
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateBigIntegerArray.
		/// </summary>
		static Delegate cb_createBigIntegerArray_IarrayLjava_math_BigInteger_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateBigIntegerArray, built on first use.
		/// </summary>
		static Delegate GetCreateBigIntegerArray_IarrayLjava_math_BigInteger_Handler ()
		{
			if (cb_createBigIntegerArray_IarrayLjava_math_BigInteger_ == null)
				cb_createBigIntegerArray_IarrayLjava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateBigIntegerArray_IarrayLjava_math_BigInteger_);
			return cb_createBigIntegerArray_IarrayLjava_math_BigInteger_;
		}

		/// <summary>
		/// Java-to-managed path: the Java array is copied into a managed BigInteger[] for the
		/// override. Afterwards the same managed array is copied back into the Java array, so
		/// element replacements made by the override reach the Java caller. The result is returned
		/// as a newly created Java array.
		/// </summary>
		static IntPtr n_CreateBigIntegerArray_IarrayLjava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (global::Java.Math.BigInteger[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Math.BigInteger));
			var __ret = JNIEnv.NewArray (__this.CreateBigIntegerArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createBigIntegerArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.math.BigInteger[]']]"
		[Register ("createBigIntegerArray", "(I[Ljava/math/BigInteger;)[Ljava/math/BigInteger;", "GetCreateBigIntegerArray_IarrayLjava_math_BigInteger_Handler")]
		public virtual unsafe global::Java.Math.BigInteger[] CreateBigIntegerArray (int fieldId, global::Java.Math.BigInteger[]? defaultValue)
		{
			// Signature with "[Ljava/math/BigInteger;" on both sides: an int plus a BigInteger
			// array in, a BigInteger array out.
			const string __id = "createBigIntegerArray.(I[Ljava/math/BigInteger;)[Ljava/math/BigInteger;";
			// A separate Java array is created from defaultValue. The managed array itself never
			// crosses to Java.
			IntPtr native_defaultValue = JNIEnv.NewArray<global::Java.Math.BigInteger> (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the Java result into a new managed array and frees its local reference.
				return (global::Java.Math.BigInteger[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Math.BigInteger));
			} finally {
				// Copies the Java array's contents back into defaultValue and deletes the
				// temporary local reference. Both steps are skipped for a null defaultValue,
				// because then no Java array was built from it.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				// Keeps the managed array alive until the copy-back has run.
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateBooleanArray.
		/// </summary>
		static Delegate cb_createBooleanArray_IarrayZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateBooleanArray, used when an override is registered.
		/// </summary>
		static Delegate GetCreateBooleanArray_IarrayZHandler ()
		{
			if (cb_createBooleanArray_IarrayZ == null)
				cb_createBooleanArray_IarrayZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateBooleanArray_IarrayZ);
			return cb_createBooleanArray_IarrayZ;
		}

		/// <summary>
		/// Copies the Java boolean array into a bool[] for the override, returns the override's
		/// result as a new Java array, and writes any changes the override made to defaultValue
		/// back into the caller's Java array.
		/// </summary>
		static IntPtr n_CreateBooleanArray_IarrayZ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (bool[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (bool));
			var __ret = JNIEnv.NewArray (__this.CreateBooleanArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createBooleanArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean[]']]"
		[Register ("createBooleanArray", "(I[Z)[Z", "GetCreateBooleanArray_IarrayZHandler")]
		public virtual unsafe bool[] CreateBooleanArray (int fieldId, bool[]? defaultValue)
		{
			// "[Z" is JNI notation for boolean[], so this is int and boolean[] in, boolean[] out.
			const string __id = "createBooleanArray.(I[Z)[Z";
			// The non-generic NewArray overload for a primitive array copies the bool values
			// themselves into a new Java boolean[]; no element references are involved.
			IntPtr native_defaultValue = JNIEnv.NewArray (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Builds a managed bool[] from the Java result and frees the returned local
				// reference.
				return (bool[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (bool));
			} finally {
				// Copy-back and delete run only for a non-null defaultValue. Example: passing
				// {true, false} and having Java flip index 1 leaves defaultValue as {true, true}
				// after this step.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				// Keeps defaultValue reachable until the copy-back is done.
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateBooleanList.
		/// </summary>
		static Delegate cb_createBooleanList_ILjava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateBooleanList.
		/// </summary>
		static Delegate GetCreateBooleanList_ILjava_util_ArrayList_Handler ()
		{
			if (cb_createBooleanList_ILjava_util_ArrayList_ == null)
				cb_createBooleanList_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateBooleanList_ILjava_util_ArrayList_);
			return cb_createBooleanList_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the incoming Java ArrayList as a managed list of boxed Java Booleans, calls the
		/// override, and converts its result back into a Java list reference. There is no copy-back
		/// step here, unlike the array callbacks.
		/// </summary>
		static IntPtr n_CreateBooleanList_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Android.Runtime.JavaList<global::Java.Lang.Boolean>.FromJniHandle (native_defaultValue, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Boolean>.ToLocalJniHandle (__this.CreateBooleanList (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createBooleanList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("createBooleanList", "(ILjava/util/ArrayList;)Ljava/util/ArrayList;", "GetCreateBooleanList_ILjava_util_ArrayList_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Boolean> CreateBooleanList (int fieldId, global::System.Collections.Generic.IList<global::Java.Lang.Boolean>? defaultValue)
		{
			// The Java side takes and returns java.util.ArrayList, while the C# surface uses IList
			// of Java.Lang.Boolean, so the elements are boxed Java Booleans, not .NET bool.
			const string __id = "createBooleanList.(ILjava/util/ArrayList;)Ljava/util/ArrayList;";
			// Produces a local JNI reference for the list that is passed to Java. It is deleted in
			// the finally block with no null check.
			var native_defaultValue = global::Android.Runtime.JavaList<global::Java.Lang.Boolean>.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java list and releases its local reference. The result is a
				// Java-backed list of boxed Booleans.
				return global::Android.Runtime.JavaList<global::Java.Lang.Boolean>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the argument's local reference. No step copies list contents back into
				// defaultValue, so callers should read the returned list rather than rely on their
				// own list being changed.
				JNIEnv.DeleteLocalRef (native_defaultValue);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateByteArray.
		/// </summary>
		static Delegate cb_createByteArray_IarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateByteArray.
		/// </summary>
		static Delegate GetCreateByteArray_IarrayBHandler ()
		{
			if (cb_createByteArray_IarrayB == null)
				cb_createByteArray_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateByteArray_IarrayB);
			return cb_createByteArray_IarrayB;
		}

		/// <summary>
		/// Copies the Java byte array into a managed byte[] for the override, returns the
		/// override's result as a new Java array, and writes any edits to defaultValue back into
		/// the original Java array.
		/// </summary>
		static IntPtr n_CreateByteArray_IarrayB (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (byte[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.CreateByteArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createByteArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register ("createByteArray", "(I[B)[B", "GetCreateByteArray_IarrayBHandler")]
		public virtual unsafe byte[] CreateByteArray (int fieldId, byte[]? defaultValue)
		{
			// "[B" is JNI notation for byte[], so this is int and byte[] in, byte[] out. Java
			// bytes are signed, while C# byte is unsigned.
			const string __id = "createByteArray.(I[B)[B";
			// Copies the bytes bit for bit into a new Java byte[]. Example: C# 255 is seen by Java
			// as -1, and Java -1 comes back as 255.
			IntPtr native_defaultValue = JNIEnv.NewArray (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Builds a managed byte[] from the Java result and frees the local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies Java's view of the argument array back into defaultValue, then deletes
				// the temporary Java array; both steps run only when defaultValue was not null.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				// Keeps defaultValue reachable until the finally block has finished with it.
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateByteArrayArray.
		/// </summary>
		static Delegate cb_createByteArrayArray_IarrayarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateByteArrayArray.
		/// </summary>
		static Delegate GetCreateByteArrayArray_IarrayarrayBHandler ()
		{
			if (cb_createByteArrayArray_IarrayarrayB == null)
				cb_createByteArrayArray_IarrayarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateByteArrayArray_IarrayarrayB);
			return cb_createByteArrayArray_IarrayarrayB;
		}

		/// <summary>
		/// Java-to-managed path for a byte[][]: the outer Java array and its inner arrays are
		/// turned into managed arrays for the override, the result is rebuilt as a Java array, and
		/// defaultValue is copied back into the caller's Java array afterwards.
		/// </summary>
		static IntPtr n_CreateByteArrayArray_IarrayarrayB (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (byte[][]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (byte[]));
			var __ret = JNIEnv.NewArray (__this.CreateByteArrayArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createByteArrayArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[][]']]"
		[Register ("createByteArrayArray", "(I[[B)[[B", "GetCreateByteArrayArray_IarrayarrayBHandler")]
		public virtual unsafe byte[][] CreateByteArrayArray (int fieldId, byte[][]? defaultValue)
		{
			// "[[B" is an array of byte arrays, so this is int and byte[][] in, byte[][] out.
			const string __id = "createByteArrayArray.(I[[B)[[B";
			// NewArray with the byte[] element type builds an outer Java array whose elements are
			// Java byte arrays made from the inner managed arrays.
			IntPtr native_defaultValue = JNIEnv.NewArray<byte[]> (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned outer array and its inner arrays to managed byte[][] and
				// frees the outer local reference.
				return (byte[][]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte[]));
			} finally {
				// Copies the outer Java array back into defaultValue and deletes it, only when
				// defaultValue was not null. After this copy, defaultValue may hold inner arrays
				// that are new managed arrays rather than the ones first passed in.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				// Keeps the outer managed array reachable through the copy-back.
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateByteArraySparseArray.
		/// </summary>
		static Delegate cb_createByteArraySparseArray_ILandroid_util_SparseArray_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateByteArraySparseArray.
		/// </summary>
		static Delegate GetCreateByteArraySparseArray_ILandroid_util_SparseArray_Handler ()
		{
			if (cb_createByteArraySparseArray_ILandroid_util_SparseArray_ == null)
				cb_createByteArraySparseArray_ILandroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateByteArraySparseArray_ILandroid_util_SparseArray_);
			return cb_createByteArraySparseArray_ILandroid_util_SparseArray_;
		}

		/// <summary>
		/// Wraps the Java SparseArray without taking ownership, calls the override, and returns its
		/// result as a local reference.
		/// </summary>
		static IntPtr n_CreateByteArraySparseArray_ILandroid_util_SparseArray_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateByteArraySparseArray (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createByteArraySparseArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.util.SparseArray']]"
		[Register ("createByteArraySparseArray", "(ILandroid/util/SparseArray;)Landroid/util/SparseArray;", "GetCreateByteArraySparseArray_ILandroid_util_SparseArray_Handler")]
		public virtual unsafe global::Android.Util.SparseArray CreateByteArraySparseArray (int fieldId, global::Android.Util.SparseArray defaultValue)
		{
			// int and android.util.SparseArray in, SparseArray out. The C# SparseArray is not
			// generic, so nothing on the managed side checks that the values really are byte
			// arrays.
			const string __id = "createByteArraySparseArray.(ILandroid/util/SparseArray;)Landroid/util/SparseArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// The SparseArray travels by handle: Java works on the very object the caller
				// holds, so unlike the array methods there is no copy-back step.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SparseArray and frees its local reference; a Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the SparseArray wrapper reachable while Java uses its handle.
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateCharArray.
		/// </summary>
		static Delegate cb_createCharArray_IarrayC;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateCharArray.
		/// </summary>
		static Delegate GetCreateCharArray_IarrayCHandler ()
		{
			if (cb_createCharArray_IarrayC == null)
				cb_createCharArray_IarrayC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateCharArray_IarrayC);
			return cb_createCharArray_IarrayC;
		}

		/// <summary>
		/// Copies the Java char array into a managed char[] for the override, returns its result as
		/// a new Java array, and copies the override's changes to defaultValue back into the Java
		/// array.
		/// </summary>
		static IntPtr n_CreateCharArray_IarrayC (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (char[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (char));
			var __ret = JNIEnv.NewArray (__this.CreateCharArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createCharArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='char[]']]"
		[Register ("createCharArray", "(I[C)[C", "GetCreateCharArray_IarrayCHandler")]
		public virtual unsafe char[] CreateCharArray (int fieldId, char[]? defaultValue)
		{
			// "[C" is char[]. Java char and .NET char are both 16-bit UTF-16 code units, so each
			// value crosses unchanged.
			const string __id = "createCharArray.(I[C)[C";
			// Copies the chars into a new Java char[] for the call.
			IntPtr native_defaultValue = JNIEnv.NewArray (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Builds a managed char[] from the Java result and frees the local reference.
				return (char[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (char));
			} finally {
				// Copy-back and delete only for a non-null defaultValue, so an edited buffer comes
				// back into the caller's array.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateDoubleArray.
		/// </summary>
		static Delegate cb_createDoubleArray_IarrayD;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateDoubleArray.
		/// </summary>
		static Delegate GetCreateDoubleArray_IarrayDHandler ()
		{
			if (cb_createDoubleArray_IarrayD == null)
				cb_createDoubleArray_IarrayD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateDoubleArray_IarrayD);
			return cb_createDoubleArray_IarrayD;
		}

		/// <summary>
		/// Override path for double arrays: the Java array is copied into a managed double[], the
		/// result is returned as a new Java array, and defaultValue is copied back into the
		/// original.
		/// </summary>
		static IntPtr n_CreateDoubleArray_IarrayD (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (double[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (double));
			var __ret = JNIEnv.NewArray (__this.CreateDoubleArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createDoubleArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double[]']]"
		[Register ("createDoubleArray", "(I[D)[D", "GetCreateDoubleArray_IarrayDHandler")]
		public virtual unsafe double[] CreateDoubleArray (int fieldId, double[]? defaultValue)
		{
			// "[D" is double[]: int and double[] in, double[] out.
			const string __id = "createDoubleArray.(I[D)[D";
			// Copies the 64-bit values into a new Java double[] for the call.
			IntPtr native_defaultValue = JNIEnv.NewArray (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Builds a managed double[] from the result and frees the returned local
				// reference.
				return (double[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
			} finally {
				// Writes Java's changes to the argument array back into defaultValue, then deletes
				// the temporary Java array; skipped for null.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateDoubleList.
		/// </summary>
		static Delegate cb_createDoubleList_ILjava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateDoubleList.
		/// </summary>
		static Delegate GetCreateDoubleList_ILjava_util_ArrayList_Handler ()
		{
			if (cb_createDoubleList_ILjava_util_ArrayList_ == null)
				cb_createDoubleList_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateDoubleList_ILjava_util_ArrayList_);
			return cb_createDoubleList_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the Java ArrayList as a managed list of Java.Lang.Double, calls the override, and
		/// turns its list back into a Java reference. There is no copy-back step.
		/// </summary>
		static IntPtr n_CreateDoubleList_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Android.Runtime.JavaList<global::Java.Lang.Double>.FromJniHandle (native_defaultValue, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (__this.CreateDoubleList (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createDoubleList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("createDoubleList", "(ILjava/util/ArrayList;)Ljava/util/ArrayList;", "GetCreateDoubleList_ILjava_util_ArrayList_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Double> CreateDoubleList (int fieldId, global::System.Collections.Generic.IList<global::Java.Lang.Double>? defaultValue)
		{
			// Same erased java.util.ArrayList signature as the other list readers; only the method
			// name tells them apart.
			const string __id = "createDoubleList.(ILjava/util/ArrayList;)Ljava/util/ArrayList;";
			// Local reference for the list argument, deleted in the finally block without a null
			// check.
			var native_defaultValue = global::Android.Runtime.JavaList<global::Java.Lang.Double>.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned list of boxed Java Doubles and frees its local reference.
				return global::Android.Runtime.JavaList<global::Java.Lang.Double>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultValue);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateDoubleSparseArray.
		/// </summary>
		static Delegate cb_createDoubleSparseArray_ILandroid_util_SparseArray_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateDoubleSparseArray.
		/// </summary>
		static Delegate GetCreateDoubleSparseArray_ILandroid_util_SparseArray_Handler ()
		{
			if (cb_createDoubleSparseArray_ILandroid_util_SparseArray_ == null)
				cb_createDoubleSparseArray_ILandroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateDoubleSparseArray_ILandroid_util_SparseArray_);
			return cb_createDoubleSparseArray_ILandroid_util_SparseArray_;
		}

		/// <summary>
		/// Wraps the incoming SparseArray and hands the override's result back as a local
		/// reference.
		/// </summary>
		static IntPtr n_CreateDoubleSparseArray_ILandroid_util_SparseArray_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateDoubleSparseArray (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createDoubleSparseArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.util.SparseArray']]"
		[Register ("createDoubleSparseArray", "(ILandroid/util/SparseArray;)Landroid/util/SparseArray;", "GetCreateDoubleSparseArray_ILandroid_util_SparseArray_Handler")]
		public virtual unsafe global::Android.Util.SparseArray CreateDoubleSparseArray (int fieldId, global::Android.Util.SparseArray defaultValue)
		{
			// int and SparseArray in, SparseArray out. The value type is not visible in the C#
			// signature.
			const string __id = "createDoubleSparseArray.(ILandroid/util/SparseArray;)Landroid/util/SparseArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Passed by handle, so Java sees the caller's own SparseArray object and no
				// copy-back is needed.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SparseArray and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateFloatArray.
		/// </summary>
		static Delegate cb_createFloatArray_IarrayF;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateFloatArray.
		/// </summary>
		static Delegate GetCreateFloatArray_IarrayFHandler ()
		{
			if (cb_createFloatArray_IarrayF == null)
				cb_createFloatArray_IarrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateFloatArray_IarrayF);
			return cb_createFloatArray_IarrayF;
		}

		/// <summary>
		/// Copies the Java float array for the override, returns its result as a new Java array,
		/// and writes changes to defaultValue back into the Java array.
		/// </summary>
		static IntPtr n_CreateFloatArray_IarrayF (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (float[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (float));
			var __ret = JNIEnv.NewArray (__this.CreateFloatArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createFloatArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float[]']]"
		[Register ("createFloatArray", "(I[F)[F", "GetCreateFloatArray_IarrayFHandler")]
		public virtual unsafe float[] CreateFloatArray (int fieldId, float[]? defaultValue)
		{
			// "[F" is float[]: int and float[] in, float[] out, with 32-bit values on both sides.
			const string __id = "createFloatArray.(I[F)[F";
			// Copies the floats into a new Java float[].
			IntPtr native_defaultValue = JNIEnv.NewArray (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Builds a managed float[] from the result and frees the local reference.
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				// Copy-back and delete run only when a non-null array was passed.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateFloatList.
		/// </summary>
		static Delegate cb_createFloatList_ILjava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateFloatList.
		/// </summary>
		static Delegate GetCreateFloatList_ILjava_util_ArrayList_Handler ()
		{
			if (cb_createFloatList_ILjava_util_ArrayList_ == null)
				cb_createFloatList_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateFloatList_ILjava_util_ArrayList_);
			return cb_createFloatList_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the Java list as a managed list of Java.Lang.Float for the override and converts
		/// its result back to a Java list reference.
		/// </summary>
		static IntPtr n_CreateFloatList_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Android.Runtime.JavaList<global::Java.Lang.Float>.FromJniHandle (native_defaultValue, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Float>.ToLocalJniHandle (__this.CreateFloatList (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createFloatList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("createFloatList", "(ILjava/util/ArrayList;)Ljava/util/ArrayList;", "GetCreateFloatList_ILjava_util_ArrayList_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Float> CreateFloatList (int fieldId, global::System.Collections.Generic.IList<global::Java.Lang.Float>? defaultValue)
		{
			// Erased ArrayList signature; the elements are boxed Java Floats.
			const string __id = "createFloatList.(ILjava/util/ArrayList;)Ljava/util/ArrayList;";
			// Local reference for the list argument; the finally block deletes it.
			var native_defaultValue = global::Android.Runtime.JavaList<global::Java.Lang.Float>.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned list and releases its local reference.
				return global::Android.Runtime.JavaList<global::Java.Lang.Float>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultValue);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateFloatSparseArray.
		/// </summary>
		static Delegate cb_createFloatSparseArray_ILandroid_util_SparseArray_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateFloatSparseArray.
		/// </summary>
		static Delegate GetCreateFloatSparseArray_ILandroid_util_SparseArray_Handler ()
		{
			if (cb_createFloatSparseArray_ILandroid_util_SparseArray_ == null)
				cb_createFloatSparseArray_ILandroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateFloatSparseArray_ILandroid_util_SparseArray_);
			return cb_createFloatSparseArray_ILandroid_util_SparseArray_;
		}

		/// <summary>
		/// Wraps the Java this and the SparseArray, calls the override and returns a local
		/// reference.
		/// </summary>
		static IntPtr n_CreateFloatSparseArray_ILandroid_util_SparseArray_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateFloatSparseArray (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createFloatSparseArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.util.SparseArray']]"
		[Register ("createFloatSparseArray", "(ILandroid/util/SparseArray;)Landroid/util/SparseArray;", "GetCreateFloatSparseArray_ILandroid_util_SparseArray_Handler")]
		public virtual unsafe global::Android.Util.SparseArray CreateFloatSparseArray (int fieldId, global::Android.Util.SparseArray defaultValue)
		{
			// int and SparseArray in, SparseArray out, with the value type not checked on the
			// managed side.
			const string __id = "createFloatSparseArray.(ILandroid/util/SparseArray;)Landroid/util/SparseArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Null becomes a Java null; otherwise the existing handle is passed and no
				// reference is created.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateIBinderArray.
		/// </summary>
		static Delegate cb_createIBinderArray_IarrayLandroid_os_IBinder_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateIBinderArray.
		/// </summary>
		static Delegate GetCreateIBinderArray_IarrayLandroid_os_IBinder_Handler ()
		{
			if (cb_createIBinderArray_IarrayLandroid_os_IBinder_ == null)
				cb_createIBinderArray_IarrayLandroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateIBinderArray_IarrayLandroid_os_IBinder_);
			return cb_createIBinderArray_IarrayLandroid_os_IBinder_;
		}

		/// <summary>
		/// Converts the Java IBinder array into a managed IBinder[] for the override, returns its
		/// result as a new Java array, and copies defaultValue back so element changes reach Java.
		/// </summary>
		static IntPtr n_CreateIBinderArray_IarrayLandroid_os_IBinder_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (global::Android.OS.IBinder[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.IBinder));
			var __ret = JNIEnv.NewArray (__this.CreateIBinderArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createIBinderArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.IBinder[]']]"
		[Register ("createIBinderArray", "(I[Landroid/os/IBinder;)[Landroid/os/IBinder;", "GetCreateIBinderArray_IarrayLandroid_os_IBinder_Handler")]
		public virtual unsafe global::Android.OS.IBinder[] CreateIBinderArray (int fieldId, global::Android.OS.IBinder[]? defaultValue)
		{
			// "[Landroid/os/IBinder;" is IBinder[]: int and IBinder[] in, IBinder[] out.
			const string __id = "createIBinderArray.(I[Landroid/os/IBinder;)[Landroid/os/IBinder;";
			// Builds a Java array of the elements' Java references. The elements must be
			// Java-backed binders for them to be converted.
			IntPtr native_defaultValue = JNIEnv.NewArray<global::Android.OS.IBinder> (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java array into managed IBinder wrappers and frees the
				// local reference.
				return (global::Android.OS.IBinder[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.OS.IBinder));
			} finally {
				// Copies Java's version of the argument array back into defaultValue and deletes
				// the temporary array, only for a non-null argument.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateIBinderList.
		/// </summary>
		static Delegate cb_createIBinderList_ILjava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateIBinderList.
		/// </summary>
		static Delegate GetCreateIBinderList_ILjava_util_ArrayList_Handler ()
		{
			if (cb_createIBinderList_ILjava_util_ArrayList_ == null)
				cb_createIBinderList_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateIBinderList_ILjava_util_ArrayList_);
			return cb_createIBinderList_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the Java list as a managed list of IBinder, calls the override and returns its
		/// list as a Java reference.
		/// </summary>
		static IntPtr n_CreateIBinderList_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Android.Runtime.JavaList<global::Android.OS.IBinder>.FromJniHandle (native_defaultValue, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Android.OS.IBinder>.ToLocalJniHandle (__this.CreateIBinderList (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createIBinderList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("createIBinderList", "(ILjava/util/ArrayList;)Ljava/util/ArrayList;", "GetCreateIBinderList_ILjava_util_ArrayList_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.OS.IBinder> CreateIBinderList (int fieldId, global::System.Collections.Generic.IList<global::Android.OS.IBinder>? defaultValue)
		{
			// ArrayList on both sides in JNI; the C# surface narrows the elements to IBinder.
			const string __id = "createIBinderList.(ILjava/util/ArrayList;)Ljava/util/ArrayList;";
			// Local reference for the list argument, deleted in the finally block.
			var native_defaultValue = global::Android.Runtime.JavaList<global::Android.OS.IBinder>.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java list of binders and frees its local reference.
				return global::Android.Runtime.JavaList<global::Android.OS.IBinder>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultValue);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateIBinderSparseArray.
		/// </summary>
		static Delegate cb_createIBinderSparseArray_ILandroid_util_SparseArray_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateIBinderSparseArray.
		/// </summary>
		static Delegate GetCreateIBinderSparseArray_ILandroid_util_SparseArray_Handler ()
		{
			if (cb_createIBinderSparseArray_ILandroid_util_SparseArray_ == null)
				cb_createIBinderSparseArray_ILandroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateIBinderSparseArray_ILandroid_util_SparseArray_);
			return cb_createIBinderSparseArray_ILandroid_util_SparseArray_;
		}

		/// <summary>
		/// Wraps the SparseArray argument without taking ownership and returns the override's
		/// result as a local reference.
		/// </summary>
		static IntPtr n_CreateIBinderSparseArray_ILandroid_util_SparseArray_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateIBinderSparseArray (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createIBinderSparseArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.util.SparseArray']]"
		[Register ("createIBinderSparseArray", "(ILandroid/util/SparseArray;)Landroid/util/SparseArray;", "GetCreateIBinderSparseArray_ILandroid_util_SparseArray_Handler")]
		public virtual unsafe global::Android.Util.SparseArray CreateIBinderSparseArray (int fieldId, global::Android.Util.SparseArray defaultValue)
		{
			// int and SparseArray in, SparseArray out.
			const string __id = "createIBinderSparseArray.(ILandroid/util/SparseArray;)Landroid/util/SparseArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// The caller's SparseArray is passed by handle, so Java works on that same object.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SparseArray and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateIntArray.
		/// </summary>
		static Delegate cb_createIntArray_IarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateIntArray.
		/// </summary>
		static Delegate GetCreateIntArray_IarrayIHandler ()
		{
			if (cb_createIntArray_IarrayI == null)
				cb_createIntArray_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateIntArray_IarrayI);
			return cb_createIntArray_IarrayI;
		}

		/// <summary>
		/// Copies the Java int array for the override, returns its result as a new Java array, and
		/// copies defaultValue back into the Java array.
		/// </summary>
		static IntPtr n_CreateIntArray_IarrayI (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (int[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (int));
			var __ret = JNIEnv.NewArray (__this.CreateIntArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createIntArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[Register ("createIntArray", "(I[I)[I", "GetCreateIntArray_IarrayIHandler")]
		public virtual unsafe int[] CreateIntArray (int fieldId, int[]? defaultValue)
		{
			// "[I" is int[]: a field id and an int[] in, an int[] out.
			const string __id = "createIntArray.(I[I)[I";
			// Example: defaultValue {1, 2, 3} becomes a new three-element Java int[] holding 1, 2,
			// 3; the managed array itself is not shared.
			IntPtr native_defaultValue = JNIEnv.NewArray (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Builds a managed int[] from the Java result and frees the local reference.
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				// If Java wrote 9 into index 0 of the argument array, defaultValue reads {9, 2, 3}
				// after this copy-back. Skipped when defaultValue is null.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateIntegerList.
		/// </summary>
		static Delegate cb_createIntegerList_ILjava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateIntegerList.
		/// </summary>
		static Delegate GetCreateIntegerList_ILjava_util_ArrayList_Handler ()
		{
			if (cb_createIntegerList_ILjava_util_ArrayList_ == null)
				cb_createIntegerList_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateIntegerList_ILjava_util_ArrayList_);
			return cb_createIntegerList_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the Java list as a managed list of Java.Lang.Integer, calls the override and
		/// returns its list as a Java reference.
		/// </summary>
		static IntPtr n_CreateIntegerList_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_defaultValue, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.CreateIntegerList (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createIntegerList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("createIntegerList", "(ILjava/util/ArrayList;)Ljava/util/ArrayList;", "GetCreateIntegerList_ILjava_util_ArrayList_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> CreateIntegerList (int fieldId, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? defaultValue)
		{
			// Erased ArrayList signature; the elements are boxed Java Integers, not .NET int.
			const string __id = "createIntegerList.(ILjava/util/ArrayList;)Ljava/util/ArrayList;";
			// Local list reference for the call, deleted in the finally block.
			var native_defaultValue = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned list and frees its local reference.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultValue);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateLongArray.
		/// </summary>
		static Delegate cb_createLongArray_IarrayJ;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateLongArray.
		/// </summary>
		static Delegate GetCreateLongArray_IarrayJHandler ()
		{
			if (cb_createLongArray_IarrayJ == null)
				cb_createLongArray_IarrayJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateLongArray_IarrayJ);
			return cb_createLongArray_IarrayJ;
		}

		/// <summary>
		/// Copies the Java long array for the override, returns its result as a new Java array, and
		/// writes changes to defaultValue back.
		/// </summary>
		static IntPtr n_CreateLongArray_IarrayJ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (long[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (long));
			var __ret = JNIEnv.NewArray (__this.CreateLongArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createLongArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long[]']]"
		[Register ("createLongArray", "(I[J)[J", "GetCreateLongArray_IarrayJHandler")]
		public virtual unsafe long[] CreateLongArray (int fieldId, long[]? defaultValue)
		{
			// "[J" is long[]: JNI writes long as J. Java long and C# long are both 64-bit.
			const string __id = "createLongArray.(I[J)[J";
			// Copies the values into a new Java long[].
			IntPtr native_defaultValue = JNIEnv.NewArray (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Builds a managed long[] from the result and frees the local reference.
				return (long[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (long));
			} finally {
				// Copy-back and delete run only for a non-null argument array.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateLongList.
		/// </summary>
		static Delegate cb_createLongList_ILjava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateLongList.
		/// </summary>
		static Delegate GetCreateLongList_ILjava_util_ArrayList_Handler ()
		{
			if (cb_createLongList_ILjava_util_ArrayList_ == null)
				cb_createLongList_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateLongList_ILjava_util_ArrayList_);
			return cb_createLongList_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the Java list as a managed list of Java.Lang.Long for the override and returns its
		/// list as a Java reference.
		/// </summary>
		static IntPtr n_CreateLongList_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (native_defaultValue, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (__this.CreateLongList (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createLongList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("createLongList", "(ILjava/util/ArrayList;)Ljava/util/ArrayList;", "GetCreateLongList_ILjava_util_ArrayList_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Long> CreateLongList (int fieldId, global::System.Collections.Generic.IList<global::Java.Lang.Long>? defaultValue)
		{
			// Erased ArrayList signature; the elements are boxed Java Longs.
			const string __id = "createLongList.(ILjava/util/ArrayList;)Ljava/util/ArrayList;";
			// Local list reference, deleted in the finally block.
			var native_defaultValue = global::Android.Runtime.JavaList<global::Java.Lang.Long>.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned list and frees its local reference.
				return global::Android.Runtime.JavaList<global::Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultValue);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateParcel.
		/// </summary>
		static Delegate cb_createParcel_ILandroid_os_Parcel_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateParcel.
		/// </summary>
		static Delegate GetCreateParcel_ILandroid_os_Parcel_Handler ()
		{
			if (cb_createParcel_ILandroid_os_Parcel_ == null)
				cb_createParcel_ILandroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateParcel_ILandroid_os_Parcel_);
			return cb_createParcel_ILandroid_os_Parcel_;
		}

		/// <summary>
		/// Wraps the Java Parcel argument without taking ownership, calls the override and returns
		/// its Parcel as a local reference.
		/// </summary>
		static IntPtr n_CreateParcel_ILandroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateParcel (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createParcel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel']]"
		[Register ("createParcel", "(ILandroid/os/Parcel;)Landroid/os/Parcel;", "GetCreateParcel_ILandroid_os_Parcel_Handler")]
		public virtual unsafe global::Android.OS.Parcel CreateParcel (int fieldId, global::Android.OS.Parcel defaultValue)
		{
			// int and android.os.Parcel in, Parcel out.
			const string __id = "createParcel.(ILandroid/os/Parcel;)Landroid/os/Parcel;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// The Parcel passes by its existing handle, so Java sees the same Parcel object
				// the caller holds.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Parcel and frees the local reference; a Java null becomes
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateParcelArray.
		/// </summary>
		static Delegate cb_createParcelArray_IarrayLandroid_os_Parcel_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateParcelArray.
		/// </summary>
		static Delegate GetCreateParcelArray_IarrayLandroid_os_Parcel_Handler ()
		{
			if (cb_createParcelArray_IarrayLandroid_os_Parcel_ == null)
				cb_createParcelArray_IarrayLandroid_os_Parcel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateParcelArray_IarrayLandroid_os_Parcel_);
			return cb_createParcelArray_IarrayLandroid_os_Parcel_;
		}

		/// <summary>
		/// Converts the Java Parcel array for the override, returns its result as a new Java array,
		/// and copies defaultValue back into the caller's array.
		/// </summary>
		static IntPtr n_CreateParcelArray_IarrayLandroid_os_Parcel_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (global::Android.OS.Parcel[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (global::Android.OS.Parcel));
			var __ret = JNIEnv.NewArray (__this.CreateParcelArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createParcelArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcel[]']]"
		[Register ("createParcelArray", "(I[Landroid/os/Parcel;)[Landroid/os/Parcel;", "GetCreateParcelArray_IarrayLandroid_os_Parcel_Handler")]
		public virtual unsafe global::Android.OS.Parcel[] CreateParcelArray (int fieldId, global::Android.OS.Parcel[]? defaultValue)
		{
			// "[Landroid/os/Parcel;" is Parcel[]: int and Parcel[] in, Parcel[] out.
			const string __id = "createParcelArray.(I[Landroid/os/Parcel;)[Landroid/os/Parcel;";
			// Builds a new Java array holding the Parcels' Java references. The Parcels themselves
			// are shared, only the array is new.
			IntPtr native_defaultValue = JNIEnv.NewArray<global::Android.OS.Parcel> (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java array into managed Parcel wrappers and frees the
				// local reference.
				return (global::Android.OS.Parcel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.OS.Parcel));
			} finally {
				// Copies Java's version of the argument array back into defaultValue and deletes
				// the temporary array when one was made.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateParcelList.
		/// </summary>
		static Delegate cb_createParcelList_ILjava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateParcelList.
		/// </summary>
		static Delegate GetCreateParcelList_ILjava_util_ArrayList_Handler ()
		{
			if (cb_createParcelList_ILjava_util_ArrayList_ == null)
				cb_createParcelList_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateParcelList_ILjava_util_ArrayList_);
			return cb_createParcelList_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the Java list as a managed list of Parcel, calls the override and returns its list
		/// as a Java reference.
		/// </summary>
		static IntPtr n_CreateParcelList_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Android.Runtime.JavaList<global::Android.OS.Parcel>.FromJniHandle (native_defaultValue, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Android.OS.Parcel>.ToLocalJniHandle (__this.CreateParcelList (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createParcelList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("createParcelList", "(ILjava/util/ArrayList;)Ljava/util/ArrayList;", "GetCreateParcelList_ILjava_util_ArrayList_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.OS.Parcel> CreateParcelList (int fieldId, global::System.Collections.Generic.IList<global::Android.OS.Parcel>? defaultValue)
		{
			// Erased ArrayList signature; the elements are Parcel wrappers.
			const string __id = "createParcelList.(ILjava/util/ArrayList;)Ljava/util/ArrayList;";
			// Local list reference, released in the finally block.
			var native_defaultValue = global::Android.Runtime.JavaList<global::Android.OS.Parcel>.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned list and frees its local reference.
				return global::Android.Runtime.JavaList<global::Android.OS.Parcel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultValue);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateParcelSparseArray.
		/// </summary>
		static Delegate cb_createParcelSparseArray_ILandroid_util_SparseArray_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateParcelSparseArray.
		/// </summary>
		static Delegate GetCreateParcelSparseArray_ILandroid_util_SparseArray_Handler ()
		{
			if (cb_createParcelSparseArray_ILandroid_util_SparseArray_ == null)
				cb_createParcelSparseArray_ILandroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateParcelSparseArray_ILandroid_util_SparseArray_);
			return cb_createParcelSparseArray_ILandroid_util_SparseArray_;
		}

		/// <summary>
		/// Wraps the SparseArray argument, calls the override and returns a local reference to its
		/// result.
		/// </summary>
		static IntPtr n_CreateParcelSparseArray_ILandroid_util_SparseArray_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateParcelSparseArray (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createParcelSparseArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.util.SparseArray']]"
		[Register ("createParcelSparseArray", "(ILandroid/util/SparseArray;)Landroid/util/SparseArray;", "GetCreateParcelSparseArray_ILandroid_util_SparseArray_Handler")]
		public virtual unsafe global::Android.Util.SparseArray CreateParcelSparseArray (int fieldId, global::Android.Util.SparseArray defaultValue)
		{
			// int and SparseArray in, SparseArray out; the value type is not checked in C#.
			const string __id = "createParcelSparseArray.(ILandroid/util/SparseArray;)Landroid/util/SparseArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Passed by handle, so no copy of the SparseArray is made.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SparseArray and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateSparseBooleanArray.
		/// </summary>
		static Delegate cb_createSparseBooleanArray_ILandroid_util_SparseBooleanArray_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateSparseBooleanArray.
		/// </summary>
		static Delegate GetCreateSparseBooleanArray_ILandroid_util_SparseBooleanArray_Handler ()
		{
			if (cb_createSparseBooleanArray_ILandroid_util_SparseBooleanArray_ == null)
				cb_createSparseBooleanArray_ILandroid_util_SparseBooleanArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateSparseBooleanArray_ILandroid_util_SparseBooleanArray_);
			return cb_createSparseBooleanArray_ILandroid_util_SparseBooleanArray_;
		}

		/// <summary>
		/// Wraps the SparseBooleanArray argument, calls the override and returns its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_CreateSparseBooleanArray_ILandroid_util_SparseBooleanArray_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.Util.SparseBooleanArray> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateSparseBooleanArray (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createSparseBooleanArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.util.SparseBooleanArray']]"
		[Register ("createSparseBooleanArray", "(ILandroid/util/SparseBooleanArray;)Landroid/util/SparseBooleanArray;", "GetCreateSparseBooleanArray_ILandroid_util_SparseBooleanArray_Handler")]
		public virtual unsafe global::Android.Util.SparseBooleanArray CreateSparseBooleanArray (int fieldId, global::Android.Util.SparseBooleanArray defaultValue)
		{
			// Uses android.util.SparseBooleanArray, a separate class from the generic SparseArray,
			// on both sides of the signature.
			const string __id = "createSparseBooleanArray.(ILandroid/util/SparseBooleanArray;)Landroid/util/SparseBooleanArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Passed by handle; Java sees the caller's own object.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SparseBooleanArray and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseBooleanArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateSparseIntArray.
		/// </summary>
		static Delegate cb_createSparseIntArray_ILandroid_util_SparseIntArray_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateSparseIntArray.
		/// </summary>
		static Delegate GetCreateSparseIntArray_ILandroid_util_SparseIntArray_Handler ()
		{
			if (cb_createSparseIntArray_ILandroid_util_SparseIntArray_ == null)
				cb_createSparseIntArray_ILandroid_util_SparseIntArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateSparseIntArray_ILandroid_util_SparseIntArray_);
			return cb_createSparseIntArray_ILandroid_util_SparseIntArray_;
		}

		/// <summary>
		/// Wraps the SparseIntArray argument, calls the override and returns a local reference.
		/// </summary>
		static IntPtr n_CreateSparseIntArray_ILandroid_util_SparseIntArray_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.Util.SparseIntArray> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateSparseIntArray (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createSparseIntArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.util.SparseIntArray']]"
		[Register ("createSparseIntArray", "(ILandroid/util/SparseIntArray;)Landroid/util/SparseIntArray;", "GetCreateSparseIntArray_ILandroid_util_SparseIntArray_Handler")]
		public virtual unsafe global::Android.Util.SparseIntArray CreateSparseIntArray (int fieldId, global::Android.Util.SparseIntArray defaultValue)
		{
			// int and android.util.SparseIntArray in, SparseIntArray out.
			const string __id = "createSparseIntArray.(ILandroid/util/SparseIntArray;)Landroid/util/SparseIntArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Null becomes a Java null; otherwise the existing handle is passed.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseIntArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateSparseLongArray.
		/// </summary>
		static Delegate cb_createSparseLongArray_ILandroid_util_SparseLongArray_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateSparseLongArray.
		/// </summary>
		static Delegate GetCreateSparseLongArray_ILandroid_util_SparseLongArray_Handler ()
		{
			if (cb_createSparseLongArray_ILandroid_util_SparseLongArray_ == null)
				cb_createSparseLongArray_ILandroid_util_SparseLongArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateSparseLongArray_ILandroid_util_SparseLongArray_);
			return cb_createSparseLongArray_ILandroid_util_SparseLongArray_;
		}

		/// <summary>
		/// Wraps the SparseLongArray argument, calls the override and returns a local reference.
		/// </summary>
		static IntPtr n_CreateSparseLongArray_ILandroid_util_SparseLongArray_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.Util.SparseLongArray> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateSparseLongArray (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createSparseLongArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.util.SparseLongArray']]"
		[Register ("createSparseLongArray", "(ILandroid/util/SparseLongArray;)Landroid/util/SparseLongArray;", "GetCreateSparseLongArray_ILandroid_util_SparseLongArray_Handler")]
		public virtual unsafe global::Android.Util.SparseLongArray CreateSparseLongArray (int fieldId, global::Android.Util.SparseLongArray defaultValue)
		{
			// int and android.util.SparseLongArray in, SparseLongArray out.
			const string __id = "createSparseLongArray.(ILandroid/util/SparseLongArray;)Landroid/util/SparseLongArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Passed by handle, so there is no copy-back step.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SparseLongArray and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseLongArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateString.
		/// </summary>
		static Delegate cb_createString_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateString.
		/// </summary>
		static Delegate GetCreateString_ILjava_lang_String_Handler ()
		{
			if (cb_createString_ILjava_lang_String_ == null)
				cb_createString_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateString_ILjava_lang_String_);
			return cb_createString_ILjava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument into a .NET string without taking the reference, calls
		/// the override, and returns its string as a newly created Java string.
		/// </summary>
		static IntPtr n_CreateString_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = JNIEnv.GetString (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CreateString (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createString' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("createString", "(ILjava/lang/String;)Ljava/lang/String;", "GetCreateString_ILjava_lang_String_Handler")]
		public virtual unsafe string? CreateString (int fieldId, string? defaultValue)
		{
			// int and java.lang.String in, String out.
			const string __id = "createString.(ILjava/lang/String;)Ljava/lang/String;";
			// Creates a new Java string holding a copy of defaultValue's characters. It is the
			// only reference this method creates for the argument, and the finally block deletes
			// it.
			IntPtr native_defaultValue = JNIEnv.NewString (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java string into a .NET string and frees the local
				// reference; a Java null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// No GC.KeepAlive follows, because a .NET string has no Java peer to keep alive;
				// Java only ever saw the separate copy deleted here.
				JNIEnv.DeleteLocalRef (native_defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateStringArray.
		/// </summary>
		static Delegate cb_createStringArray_IarrayLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateStringArray.
		/// </summary>
		static Delegate GetCreateStringArray_IarrayLjava_lang_String_Handler ()
		{
			if (cb_createStringArray_IarrayLjava_lang_String_ == null)
				cb_createStringArray_IarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateStringArray_IarrayLjava_lang_String_);
			return cb_createStringArray_IarrayLjava_lang_String_;
		}

		/// <summary>
		/// Copies the Java String array into a managed string array for the override, returns its
		/// result as a new Java array, and writes changes to defaultValue back into the caller's
		/// Java array.
		/// </summary>
		static IntPtr n_CreateStringArray_IarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = (string?[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JNIEnv.NewArray (__this.CreateStringArray (fieldId, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createStringArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("createStringArray", "(I[Ljava/lang/String;)[Ljava/lang/String;", "GetCreateStringArray_IarrayLjava_lang_String_Handler")]
		public virtual unsafe string?[] CreateStringArray (int fieldId, string?[]? defaultValue)
		{
			// "[Ljava/lang/String;" is String[]: int and String[] in, String[] out. Elements may
			// be null on both sides.
			const string __id = "createStringArray.(I[Ljava/lang/String;)[Ljava/lang/String;";
			// Builds a Java String[] whose elements are new Java strings copied from defaultValue;
			// null elements stay null.
			IntPtr native_defaultValue = JNIEnv.NewArray (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies each returned Java string into a .NET string and frees the outer local
				// reference.
				return (string?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				// Copies Java's version of the argument array back into defaultValue as .NET
				// strings, then deletes the temporary array; skipped for null.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateStringList.
		/// </summary>
		static Delegate cb_createStringList_ILjava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateStringList.
		/// </summary>
		static Delegate GetCreateStringList_ILjava_util_ArrayList_Handler ()
		{
			if (cb_createStringList_ILjava_util_ArrayList_ == null)
				cb_createStringList_ILjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateStringList_ILjava_util_ArrayList_);
			return cb_createStringList_ILjava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the Java list as a managed list of nullable strings, calls the override and
		/// returns its list as a Java reference.
		/// </summary>
		static IntPtr n_CreateStringList_ILjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Android.Runtime.JavaList<string?>.FromJniHandle (native_defaultValue, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (__this.CreateStringList (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createStringList' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.util.ArrayList']]"
		[Register ("createStringList", "(ILjava/util/ArrayList;)Ljava/util/ArrayList;", "GetCreateStringList_ILjava_util_ArrayList_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string?> CreateStringList (int fieldId, global::System.Collections.Generic.IList<string?>? defaultValue)
		{
			// Erased ArrayList signature; in C# the elements are nullable .NET strings.
			const string __id = "createStringList.(ILjava/util/ArrayList;)Ljava/util/ArrayList;";
			// Local list reference for the call, deleted in the finally block.
			var native_defaultValue = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Java list and frees its local reference.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_defaultValue);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateStringSparseArray.
		/// </summary>
		static Delegate cb_createStringSparseArray_ILandroid_util_SparseArray_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateStringSparseArray.
		/// </summary>
		static Delegate GetCreateStringSparseArray_ILandroid_util_SparseArray_Handler ()
		{
			if (cb_createStringSparseArray_ILandroid_util_SparseArray_ == null)
				cb_createStringSparseArray_ILandroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_CreateStringSparseArray_ILandroid_util_SparseArray_);
			return cb_createStringSparseArray_ILandroid_util_SparseArray_;
		}

		/// <summary>
		/// Wraps the SparseArray argument, calls the override and returns a local reference.
		/// </summary>
		static IntPtr n_CreateStringSparseArray_ILandroid_util_SparseArray_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateStringSparseArray (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createStringSparseArray' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.util.SparseArray']]"
		[Register ("createStringSparseArray", "(ILandroid/util/SparseArray;)Landroid/util/SparseArray;", "GetCreateStringSparseArray_ILandroid_util_SparseArray_Handler")]
		public virtual unsafe global::Android.Util.SparseArray CreateStringSparseArray (int fieldId, global::Android.Util.SparseArray defaultValue)
		{
			// int and SparseArray in, SparseArray out; the string values are not checked in C#.
			const string __id = "createStringSparseArray.(ILandroid/util/SparseArray;)Landroid/util/SparseArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Passed by handle, so Java uses the caller's SparseArray directly.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SparseArray and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateTypedArray. It uses a marshalling delegate type with
		/// an extra reference parameter for the creator.
		/// </summary>
		static Delegate cb_createTypedArray_ILandroid_os_Parcelable_Creator_arrayLjava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateTypedArray.
		/// </summary>
		static Delegate GetCreateTypedArray_ILandroid_os_Parcelable_Creator_arrayLjava_lang_Object_Handler ()
		{
			if (cb_createTypedArray_ILandroid_os_Parcelable_Creator_arrayLjava_lang_Object_ == null)
				cb_createTypedArray_ILandroid_os_Parcelable_Creator_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_CreateTypedArray_ILandroid_os_Parcelable_Creator_arrayLjava_lang_Object_);
			return cb_createTypedArray_ILandroid_os_Parcelable_Creator_arrayLjava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed path with three arguments: the creator is wrapped as IParcelableCreator,
		/// the array is copied into a managed Java.Lang.Object[], the override's result becomes a
		/// new Java array, and defaultValue is copied back into the caller's array.
		/// </summary>
		static IntPtr n_CreateTypedArray_ILandroid_os_Parcelable_Creator_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_creator, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var creator = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (native_creator, JniHandleOwnership.DoNotTransfer);
			var defaultValue = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_defaultValue, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			var __ret = JNIEnv.NewArray (__this.CreateTypedArray (fieldId, creator, defaultValue));
			if (defaultValue != null) {
				JNIEnv.CopyArray (defaultValue, native_defaultValue);
			}
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createTypedArray' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcelable.Creator&lt;T&gt;'] and parameter[3][@type='T[]']]"
		[Register ("createTypedArray", "(ILandroid/os/Parcelable$Creator;[Ljava/lang/Object;)[Ljava/lang/Object;", "GetCreateTypedArray_ILandroid_os_Parcelable_Creator_arrayLjava_lang_Object_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Java.Lang.Object[] CreateTypedArray (int fieldId, global::Android.OS.IParcelableCreator? creator, global::Java.Lang.Object[]? defaultValue)
		{
			// "Landroid/os/Parcelable$Creator;" names the nested type Creator inside Parcelable.
			// The generic T is erased, so the arrays are java.lang.Object[] in JNI and in C#, and
			// callers cast the elements themselves.
			const string __id = "createTypedArray.(ILandroid/os/Parcelable$Creator;[Ljava/lang/Object;)[Ljava/lang/Object;";
			// Builds a Java Object[] holding the elements' Java references.
			IntPtr native_defaultValue = JNIEnv.NewArray<global::Java.Lang.Object> (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fieldId);
				// The creator is cast to Java.Lang.Object to get its handle, so a non-null creator
				// must be a Java.Lang.Object-derived implementation, or the cast throws
				// InvalidCastException before Java is called.
				__args [1] = new JniArgumentValue (creator == null ? IntPtr.Zero : ((global::Java.Lang.Object) creator).Handle);
				__args [2] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java array into a managed Java.Lang.Object[] and frees the
				// local reference.
				return (global::Java.Lang.Object[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				// Copy-back and delete only for a non-null defaultValue, which keeps the caller's
				// array in step with Java's changes.
				if (defaultValue != null) {
					JNIEnv.CopyArray (native_defaultValue, defaultValue);
					JNIEnv.DeleteLocalRef (native_defaultValue);
				}
				// Both the creator and the array must stay reachable until the call and the
				// copy-back are finished.
				GC.KeepAlive (creator);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateTypedList.
		/// </summary>
		static Delegate cb_createTypedList_ILandroid_os_Parcelable_Creator_Ljava_util_ArrayList_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateTypedList.
		/// </summary>
		static Delegate GetCreateTypedList_ILandroid_os_Parcelable_Creator_Ljava_util_ArrayList_Handler ()
		{
			if (cb_createTypedList_ILandroid_os_Parcelable_Creator_Ljava_util_ArrayList_ == null)
				cb_createTypedList_ILandroid_os_Parcelable_Creator_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_CreateTypedList_ILandroid_os_Parcelable_Creator_Ljava_util_ArrayList_);
			return cb_createTypedList_ILandroid_os_Parcelable_Creator_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the creator and the Java list (as a non-generic managed list), calls the override,
		/// and returns its list as a Java reference.
		/// </summary>
		static IntPtr n_CreateTypedList_ILandroid_os_Parcelable_Creator_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_creator, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var creator = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (native_creator, JniHandleOwnership.DoNotTransfer);
			var defaultValue = global::Android.Runtime.JavaList.FromJniHandle (native_defaultValue, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.CreateTypedList (fieldId, creator, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createTypedList' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcelable.Creator&lt;T&gt;'] and parameter[3][@type='java.util.ArrayList&lt;T&gt;']]"
		[Register ("createTypedList", "(ILandroid/os/Parcelable$Creator;Ljava/util/ArrayList;)Ljava/util/ArrayList;", "GetCreateTypedList_ILandroid_os_Parcelable_Creator_Ljava_util_ArrayList_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::System.Collections.IList CreateTypedList (int fieldId, global::Android.OS.IParcelableCreator? creator, global::System.Collections.IList? defaultValue)
		{
			// int, Parcelable.Creator and ArrayList in, ArrayList out. The element type T is
			// erased, so C# uses the non-generic IList.
			const string __id = "createTypedList.(ILandroid/os/Parcelable$Creator;Ljava/util/ArrayList;)Ljava/util/ArrayList;";
			// The non-generic JavaList creates the local list reference, which is deleted in the
			// finally block without a null check.
			var native_defaultValue = global::Android.Runtime.JavaList.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fieldId);
				// As in CreateTypedArray, a non-null creator must derive from Java.Lang.Object for
				// this cast to succeed.
				__args [1] = new JniArgumentValue (creator == null ? IntPtr.Zero : ((global::Java.Lang.Object) creator).Handle);
				__args [2] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned list as a non-generic Java-backed list and frees its local
				// reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the argument's local reference, then keeps the creator and list wrappers
				// alive until here.
				JNIEnv.DeleteLocalRef (native_defaultValue);
				GC.KeepAlive (creator);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for CreateTypedSparseArray.
		/// </summary>
		static Delegate cb_createTypedSparseArray_ILandroid_os_Parcelable_Creator_Landroid_util_SparseArray_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for CreateTypedSparseArray.
		/// </summary>
		static Delegate GetCreateTypedSparseArray_ILandroid_os_Parcelable_Creator_Landroid_util_SparseArray_Handler ()
		{
			if (cb_createTypedSparseArray_ILandroid_os_Parcelable_Creator_Landroid_util_SparseArray_ == null)
				cb_createTypedSparseArray_ILandroid_os_Parcelable_Creator_Landroid_util_SparseArray_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_CreateTypedSparseArray_ILandroid_os_Parcelable_Creator_Landroid_util_SparseArray_);
			return cb_createTypedSparseArray_ILandroid_os_Parcelable_Creator_Landroid_util_SparseArray_;
		}

		/// <summary>
		/// Wraps the creator and the SparseArray, calls the override and returns a local reference
		/// to its result.
		/// </summary>
		static IntPtr n_CreateTypedSparseArray_ILandroid_os_Parcelable_Creator_Landroid_util_SparseArray_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_creator, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var creator = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (native_creator, JniHandleOwnership.DoNotTransfer);
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateTypedSparseArray (fieldId, creator, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='createTypedSparseArray' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcelable.Creator&lt;T&gt;'] and parameter[3][@type='android.util.SparseArray']]"
		[Register ("createTypedSparseArray", "(ILandroid/os/Parcelable$Creator;Landroid/util/SparseArray;)Landroid/util/SparseArray;", "GetCreateTypedSparseArray_ILandroid_os_Parcelable_Creator_Landroid_util_SparseArray_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe global::Android.Util.SparseArray CreateTypedSparseArray (int fieldId, global::Android.OS.IParcelableCreator? creator, global::Android.Util.SparseArray defaultValue)
		{
			// int, Parcelable.Creator and SparseArray in, SparseArray out.
			const string __id = "createTypedSparseArray.(ILandroid/os/Parcelable$Creator;Landroid/util/SparseArray;)Landroid/util/SparseArray;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (creator == null ? IntPtr.Zero : ((global::Java.Lang.Object) creator).Handle);
				// Both reference arguments go by their existing handles, so no local reference
				// needs deleting afterwards.
				__args [2] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SparseArray and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the creator and SparseArray wrappers reachable through the call.
				GC.KeepAlive (creator);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for Finish, which uses a void delegate type with no extra
		/// parameters.
		/// </summary>
		static Delegate cb_finish;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for Finish.
		/// </summary>
		static Delegate GetFinishHandler ()
		{
			if (cb_finish == null)
				cb_finish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Finish);
			return cb_finish;
		}

		/// <summary>
		/// Resolves the managed peer of the Java this and runs the override; nothing is returned to
		/// Java.
		/// </summary>
		static void n_Finish (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Finish ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='finish' and count(parameter)=0]"
		[Register ("finish", "()V", "GetFinishHandler")]
		public virtual unsafe void Finish ()
		{
			// "()V" means no parameters and a void return.
			const string __id = "finish.()V";
			// With no arguments a null argument pointer is passed, and no try/finally is needed
			// because no reference is created or kept.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for ReadBoolean.
		/// </summary>
		static Delegate cb_readBoolean_IZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadBoolean.
		/// </summary>
		static Delegate GetReadBoolean_IZHandler ()
		{
			if (cb_readBoolean_IZ == null)
				cb_readBoolean_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_Z) n_ReadBoolean_IZ);
			return cb_readBoolean_IZ;
		}

		/// <summary>
		/// Primitive path: the int and bool arrive as plain values, so only the Java this needs
		/// wrapping before the override's bool is returned directly.
		/// </summary>
		static bool n_ReadBoolean_IZ (IntPtr jnienv, IntPtr native__this, int fieldId, bool defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadBoolean (fieldId, defaultValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readBoolean' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("readBoolean", "(IZ)Z", "GetReadBoolean_IZHandler")]
		public virtual unsafe bool ReadBoolean (int fieldId, bool defaultValue)
		{
			// "(IZ)Z": int and boolean in, boolean out.
			const string __id = "readBoolean.(IZ)Z";
			// Only primitive values go into the slots, so there is no reference to delete or keep
			// alive and no try/finally is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (fieldId);
			__args [1] = new JniArgumentValue (defaultValue);
			// Returns the Java boolean directly, with the same virtual or non-virtual dispatch as
			// the object calls.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for ReadBooleanObject.
		/// </summary>
		static Delegate cb_readBooleanObject_ILjava_lang_Boolean_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadBooleanObject.
		/// </summary>
		static Delegate GetReadBooleanObject_ILjava_lang_Boolean_Handler ()
		{
			if (cb_readBooleanObject_ILjava_lang_Boolean_ == null)
				cb_readBooleanObject_ILjava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ReadBooleanObject_ILjava_lang_Boolean_);
			return cb_readBooleanObject_ILjava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the boxed Java Boolean argument, calls the override and returns its Boolean as a
		/// local reference.
		/// </summary>
		static IntPtr n_ReadBooleanObject_ILjava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadBooleanObject (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readBooleanObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Boolean']]"
		[Register ("readBooleanObject", "(ILjava/lang/Boolean;)Ljava/lang/Boolean;", "GetReadBooleanObject_ILjava_lang_Boolean_Handler")]
		public virtual unsafe global::Java.Lang.Boolean ReadBooleanObject (int fieldId, global::Java.Lang.Boolean defaultValue)
		{
			// Boxed form of ReadBoolean: java.lang.Boolean in and out, so a null default can be
			// passed and a null can come back.
			const string __id = "readBooleanObject.(ILjava/lang/Boolean;)Ljava/lang/Boolean;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Null becomes a Java null; otherwise the Boolean's existing handle is passed.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Boolean and frees its local reference; a Java null gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for ReadBundle.
		/// </summary>
		static Delegate cb_readBundle_ILandroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadBundle.
		/// </summary>
		static Delegate GetReadBundle_ILandroid_os_Bundle_Handler ()
		{
			if (cb_readBundle_ILandroid_os_Bundle_ == null)
				cb_readBundle_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ReadBundle_ILandroid_os_Bundle_);
			return cb_readBundle_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the Bundle argument, calls the override and returns its Bundle as a local
		/// reference.
		/// </summary>
		static IntPtr n_ReadBundle_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadBundle (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readBundle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("readBundle", "(ILandroid/os/Bundle;)Landroid/os/Bundle;", "GetReadBundle_ILandroid_os_Bundle_Handler")]
		public virtual unsafe global::Android.OS.Bundle ReadBundle (int fieldId, global::Android.OS.Bundle defaultValue)
		{
			// int and android.os.Bundle in, Bundle out.
			const string __id = "readBundle.(ILandroid/os/Bundle;)Landroid/os/Bundle;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// The Bundle passes by handle, so Java works on the caller's object.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Bundle and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for ReadByte.
		/// </summary>
		static Delegate cb_readByte_IB;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadByte.
		/// </summary>
		static Delegate GetReadByte_IBHandler ()
		{
			if (cb_readByte_IB == null)
				cb_readByte_IB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIB_B) n_ReadByte_IB);
			return cb_readByte_IB;
		}

		/// <summary>
		/// Passes the signed byte straight through to the override and back; no reference
		/// conversion is needed.
		/// </summary>
		static sbyte n_ReadByte_IB (IntPtr jnienv, IntPtr native__this, int fieldId, sbyte defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadByte (fieldId, defaultValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readByte' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte']]"
		[Register ("readByte", "(IB)B", "GetReadByte_IBHandler")]
		public virtual unsafe sbyte ReadByte (int fieldId, sbyte defaultValue)
		{
			// "(IB)B": int and Java byte in, byte out. Java bytes are signed, hence sbyte with a
			// range of -128 to 127.
			const string __id = "readByte.(IB)B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (fieldId);
			// Example: a default of -1 reaches Java as byte -1, with no unsigned conversion on the
			// way.
			__args [1] = new JniArgumentValue (defaultValue);
			// Returns the Java byte as sbyte unchanged.
			return _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for ReadChar.
		/// </summary>
		static Delegate cb_readChar_IC;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadChar.
		/// </summary>
		static Delegate GetReadChar_ICHandler ()
		{
			if (cb_readChar_IC == null)
				cb_readChar_IC = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIC_C) n_ReadChar_IC);
			return cb_readChar_IC;
		}

		/// <summary>
		/// Passes the 16-bit char straight to the override and returns its char.
		/// </summary>
		static char n_ReadChar_IC (IntPtr jnienv, IntPtr native__this, int fieldId, char defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadChar (fieldId, defaultValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readChar' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='char']]"
		[Register ("readChar", "(IC)C", "GetReadChar_ICHandler")]
		public virtual unsafe char ReadChar (int fieldId, char defaultValue)
		{
			// "(IC)C": int and char in, char out; one UTF-16 code unit each way.
			const string __id = "readChar.(IC)C";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (fieldId);
			__args [1] = new JniArgumentValue (defaultValue);
			// Returns the Java char as a .NET char.
			return _members.InstanceMethods.InvokeVirtualCharMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for ReadDouble.
		/// </summary>
		static Delegate cb_readDouble_ID;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadDouble.
		/// </summary>
		static Delegate GetReadDouble_IDHandler ()
		{
			if (cb_readDouble_ID == null)
				cb_readDouble_ID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPID_D) n_ReadDouble_ID);
			return cb_readDouble_ID;
		}

		/// <summary>
		/// Passes the double through to the override and returns it unchanged.
		/// </summary>
		static double n_ReadDouble_ID (IntPtr jnienv, IntPtr native__this, int fieldId, double defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadDouble (fieldId, defaultValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readDouble' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='double']]"
		[Register ("readDouble", "(ID)D", "GetReadDouble_IDHandler")]
		public virtual unsafe double ReadDouble (int fieldId, double defaultValue)
		{
			// "(ID)D": int and double in, double out.
			const string __id = "readDouble.(ID)D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (fieldId);
			__args [1] = new JniArgumentValue (defaultValue);
			// Returns the Java double directly.
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for ReadDoubleObject.
		/// </summary>
		static Delegate cb_readDoubleObject_ILjava_lang_Double_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadDoubleObject.
		/// </summary>
		static Delegate GetReadDoubleObject_ILjava_lang_Double_Handler ()
		{
			if (cb_readDoubleObject_ILjava_lang_Double_ == null)
				cb_readDoubleObject_ILjava_lang_Double_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ReadDoubleObject_ILjava_lang_Double_);
			return cb_readDoubleObject_ILjava_lang_Double_;
		}

		/// <summary>
		/// Wraps the boxed Java Double argument, calls the override and returns a local reference.
		/// </summary>
		static IntPtr n_ReadDoubleObject_ILjava_lang_Double_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadDoubleObject (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readDoubleObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Double']]"
		[Register ("readDoubleObject", "(ILjava/lang/Double;)Ljava/lang/Double;", "GetReadDoubleObject_ILjava_lang_Double_Handler")]
		public virtual unsafe global::Java.Lang.Double ReadDoubleObject (int fieldId, global::Java.Lang.Double defaultValue)
		{
			// Boxed form of ReadDouble using java.lang.Double, so null is possible both as the
			// default and as the result.
			const string __id = "readDoubleObject.(ILjava/lang/Double;)Ljava/lang/Double;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Null becomes a Java null; otherwise the existing handle is passed.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Double and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for ReadFloat.
		/// </summary>
		static Delegate cb_readFloat_IF;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadFloat.
		/// </summary>
		static Delegate GetReadFloat_IFHandler ()
		{
			if (cb_readFloat_IF == null)
				cb_readFloat_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_F) n_ReadFloat_IF);
			return cb_readFloat_IF;
		}

		/// <summary>
		/// Passes the float through to the override and returns it.
		/// </summary>
		static float n_ReadFloat_IF (IntPtr jnienv, IntPtr native__this, int fieldId, float defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadFloat (fieldId, defaultValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readFloat' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("readFloat", "(IF)F", "GetReadFloat_IFHandler")]
		public virtual unsafe float ReadFloat (int fieldId, float defaultValue)
		{
			// "(IF)F": int and float in, float out.
			const string __id = "readFloat.(IF)F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (fieldId);
			__args [1] = new JniArgumentValue (defaultValue);
			// InvokeVirtualSingleMethod is the 32-bit float form of the call; Single is .NET's
			// name for float.
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for ReadFloatObject.
		/// </summary>
		static Delegate cb_readFloatObject_ILjava_lang_Float_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadFloatObject.
		/// </summary>
		static Delegate GetReadFloatObject_ILjava_lang_Float_Handler ()
		{
			if (cb_readFloatObject_ILjava_lang_Float_ == null)
				cb_readFloatObject_ILjava_lang_Float_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ReadFloatObject_ILjava_lang_Float_);
			return cb_readFloatObject_ILjava_lang_Float_;
		}

		/// <summary>
		/// Wraps the boxed Java Float argument, calls the override and returns a local reference.
		/// </summary>
		static IntPtr n_ReadFloatObject_ILjava_lang_Float_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadFloatObject (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readFloatObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Float']]"
		[Register ("readFloatObject", "(ILjava/lang/Float;)Ljava/lang/Float;", "GetReadFloatObject_ILjava_lang_Float_Handler")]
		public virtual unsafe global::Java.Lang.Float ReadFloatObject (int fieldId, global::Java.Lang.Float defaultValue)
		{
			// Boxed form of ReadFloat using java.lang.Float.
			const string __id = "readFloatObject.(ILjava/lang/Float;)Ljava/lang/Float;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Null becomes a Java null; otherwise the existing handle is passed.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Float and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for ReadIBinder.
		/// </summary>
		static Delegate cb_readIBinder_ILandroid_os_IBinder_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadIBinder.
		/// </summary>
		static Delegate GetReadIBinder_ILandroid_os_IBinder_Handler ()
		{
			if (cb_readIBinder_ILandroid_os_IBinder_ == null)
				cb_readIBinder_ILandroid_os_IBinder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ReadIBinder_ILandroid_os_IBinder_);
			return cb_readIBinder_ILandroid_os_IBinder_;
		}

		/// <summary>
		/// Wraps the IBinder argument, calls the override and returns a local reference to its
		/// binder.
		/// </summary>
		static IntPtr n_ReadIBinder_ILandroid_os_IBinder_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadIBinder (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readIBinder' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.os.IBinder']]"
		[Register ("readIBinder", "(ILandroid/os/IBinder;)Landroid/os/IBinder;", "GetReadIBinder_ILandroid_os_IBinder_Handler")]
		public virtual unsafe global::Android.OS.IBinder ReadIBinder (int fieldId, global::Android.OS.IBinder defaultValue)
		{
			// int and android.os.IBinder in, IBinder out.
			const string __id = "readIBinder.(ILandroid/os/IBinder;)Landroid/os/IBinder;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// The binder is cast to Java.Lang.Object for its handle, so a non-null default
				// must be Java-backed.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned binder and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for ReadInt.
		/// </summary>
		static Delegate cb_readInt_II;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadInt.
		/// </summary>
		static Delegate GetReadInt_IIHandler ()
		{
			if (cb_readInt_II == null)
				cb_readInt_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_I) n_ReadInt_II);
			return cb_readInt_II;
		}

		/// <summary>
		/// Passes the two ints through to the override and returns its int.
		/// </summary>
		static int n_ReadInt_II (IntPtr jnienv, IntPtr native__this, int fieldId, int defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadInt (fieldId, defaultValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readInt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("readInt", "(II)I", "GetReadInt_IIHandler")]
		public virtual unsafe int ReadInt (int fieldId, int defaultValue)
		{
			// "(II)I": a field id and an int default in, an int out.
			const string __id = "readInt.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (fieldId);
			__args [1] = new JniArgumentValue (defaultValue);
			// Returns the Java int directly.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for ReadIntegerObject.
		/// </summary>
		static Delegate cb_readIntegerObject_ILjava_lang_Integer_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadIntegerObject.
		/// </summary>
		static Delegate GetReadIntegerObject_ILjava_lang_Integer_Handler ()
		{
			if (cb_readIntegerObject_ILjava_lang_Integer_ == null)
				cb_readIntegerObject_ILjava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ReadIntegerObject_ILjava_lang_Integer_);
			return cb_readIntegerObject_ILjava_lang_Integer_;
		}

		/// <summary>
		/// Wraps the boxed Java Integer, calls the override and returns a local reference.
		/// </summary>
		static IntPtr n_ReadIntegerObject_ILjava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadIntegerObject (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readIntegerObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Integer']]"
		[Register ("readIntegerObject", "(ILjava/lang/Integer;)Ljava/lang/Integer;", "GetReadIntegerObject_ILjava_lang_Integer_Handler")]
		public virtual unsafe global::Java.Lang.Integer ReadIntegerObject (int fieldId, global::Java.Lang.Integer defaultValue)
		{
			// Boxed form of ReadInt using java.lang.Integer, so null can stand for a missing value
			// on either side.
			const string __id = "readIntegerObject.(ILjava/lang/Integer;)Ljava/lang/Integer;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Null becomes a Java null; otherwise the existing handle is passed.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Integer and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for ReadList, which uses a void delegate type with two
		/// reference parameters.
		/// </summary>
		static Delegate cb_readList_ILjava_util_List_Ljava_lang_ClassLoader_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadList.
		/// </summary>
		static Delegate GetReadList_ILjava_util_List_Ljava_lang_ClassLoader_Handler ()
		{
			if (cb_readList_ILjava_util_List_Ljava_lang_ClassLoader_ == null)
				cb_readList_ILjava_util_List_Ljava_lang_ClassLoader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_ReadList_ILjava_util_List_Ljava_lang_ClassLoader_);
			return cb_readList_ILjava_util_List_Ljava_lang_ClassLoader_;
		}

		/// <summary>
		/// Wraps the Java list and class loader for the override and returns nothing to Java.
		/// </summary>
		static void n_ReadList_ILjava_util_List_Ljava_lang_ClassLoader_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_list, IntPtr native_classLoader)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var list = global::Android.Runtime.JavaList.FromJniHandle (native_list, JniHandleOwnership.DoNotTransfer)!;
			var classLoader = global::Java.Lang.Object.GetObject<global::Java.Lang.ClassLoader> (native_classLoader, JniHandleOwnership.DoNotTransfer);
			__this.ReadList (fieldId, list, classLoader);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readList' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.util.List&lt;java.lang.Object&gt;'] and parameter[3][@type='java.lang.ClassLoader']]"
		[Register ("readList", "(ILjava/util/List;Ljava/lang/ClassLoader;)V", "GetReadList_ILjava_util_List_Ljava_lang_ClassLoader_Handler")]
		public virtual unsafe void ReadList (int fieldId, global::System.Collections.IList? list, global::Java.Lang.ClassLoader? classLoader)
		{
			// "(ILjava/util/List;Ljava/lang/ClassLoader;)V": int, List and ClassLoader in, nothing
			// out, so any output can only come through the list object.
			const string __id = "readList.(ILjava/util/List;Ljava/lang/ClassLoader;)V";
			// Local reference for the list argument, deleted in the finally block.
			var native_list = global::Android.Runtime.JavaList.ToLocalJniHandle (list);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fieldId);
				__args [1] = new JniArgumentValue (native_list);
				// A null class loader is passed to Java as null.
				__args [2] = new JniArgumentValue (classLoader == null ? IntPtr.Zero : ((global::Java.Lang.Object) classLoader).Handle);
				// Void call with the same dispatch rules as the other calls.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// No step copies native_list back into list, so whether list sees Java's changes
				// depends on whether the two refer to the same Java object.
				JNIEnv.DeleteLocalRef (native_list);
				GC.KeepAlive (list);
				GC.KeepAlive (classLoader);
			}
		}

		/// <summary>
		/// Cached callback delegate for ReadLong.
		/// </summary>
		static Delegate cb_readLong_IJ;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadLong.
		/// </summary>
		static Delegate GetReadLong_IJHandler ()
		{
			if (cb_readLong_IJ == null)
				cb_readLong_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_J) n_ReadLong_IJ);
			return cb_readLong_IJ;
		}

		/// <summary>
		/// Passes the long through to the override and returns it.
		/// </summary>
		static long n_ReadLong_IJ (IntPtr jnienv, IntPtr native__this, int fieldId, long defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadLong (fieldId, defaultValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readLong' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("readLong", "(IJ)J", "GetReadLong_IJHandler")]
		public virtual unsafe long ReadLong (int fieldId, long defaultValue)
		{
			// "(IJ)J": int and 64-bit long in, long out.
			const string __id = "readLong.(IJ)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (fieldId);
			__args [1] = new JniArgumentValue (defaultValue);
			// Returns the Java long as Int64.
			return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
		}

		/// <summary>
		/// Cached callback delegate for ReadLongObject.
		/// </summary>
		static Delegate cb_readLongObject_ILjava_lang_Long_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadLongObject.
		/// </summary>
		static Delegate GetReadLongObject_ILjava_lang_Long_Handler ()
		{
			if (cb_readLongObject_ILjava_lang_Long_ == null)
				cb_readLongObject_ILjava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_ReadLongObject_ILjava_lang_Long_);
			return cb_readLongObject_ILjava_lang_Long_;
		}

		/// <summary>
		/// Wraps the boxed Java Long, calls the override and returns a local reference.
		/// </summary>
		static IntPtr n_ReadLongObject_ILjava_lang_Long_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadLongObject (fieldId, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readLongObject' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Long']]"
		[Register ("readLongObject", "(ILjava/lang/Long;)Ljava/lang/Long;", "GetReadLongObject_ILjava_lang_Long_Handler")]
		public virtual unsafe global::Java.Lang.Long ReadLongObject (int fieldId, global::Java.Lang.Long defaultValue)
		{
			// Boxed form of ReadLong using java.lang.Long.
			const string __id = "readLongObject.(ILjava/lang/Long;)Ljava/lang/Long;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (fieldId);
				// Null becomes a Java null; otherwise the existing handle is passed.
				__args [1] = new JniArgumentValue (defaultValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) defaultValue).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Long and frees its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for ReadParcelable.
		/// </summary>
		static Delegate cb_readParcelable_ILandroid_os_Parcelable_Creator_Landroid_os_Parcelable_;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadParcelable.
		/// </summary>
		static Delegate GetReadParcelable_ILandroid_os_Parcelable_Creator_Landroid_os_Parcelable_Handler ()
		{
			if (cb_readParcelable_ILandroid_os_Parcelable_Creator_Landroid_os_Parcelable_ == null)
				cb_readParcelable_ILandroid_os_Parcelable_Creator_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_ReadParcelable_ILandroid_os_Parcelable_Creator_Landroid_os_Parcelable_);
			return cb_readParcelable_ILandroid_os_Parcelable_Creator_Landroid_os_Parcelable_;
		}

		/// <summary>
		/// Wraps the creator and the default object, calls the override and returns its object as a
		/// local reference.
		/// </summary>
		static IntPtr n_ReadParcelable_ILandroid_os_Parcelable_Creator_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, int fieldId, IntPtr native_creator, IntPtr native_defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var creator = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (native_creator, JniHandleOwnership.DoNotTransfer);
			var defaultValue = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_defaultValue, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadParcelable (fieldId, creator, defaultValue));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readParcelable' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.os.Parcelable.Creator&lt;T&gt;'] and parameter[3][@type='T']]"
		[Register ("readParcelable", "(ILandroid/os/Parcelable$Creator;Landroid/os/Parcelable;)Landroid/os/Parcelable;", "GetReadParcelable_ILandroid_os_Parcelable_Creator_Landroid_os_Parcelable_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends android.os.Parcelable"})]
		public virtual unsafe global::Java.Lang.Object? ReadParcelable (int fieldId, global::Android.OS.IParcelableCreator? creator, global::Java.Lang.Object? defaultValue)
		{
			// JNI uses android.os.Parcelable for both the default and the result, while the C#
			// side uses plain Java.Lang.Object, so nothing on the managed side checks that
			// defaultValue is Parcelable.
			const string __id = "readParcelable.(ILandroid/os/Parcelable$Creator;Landroid/os/Parcelable;)Landroid/os/Parcelable;";
			// Unlike the other single-object methods, this creates a new local reference for the
			// default instead of passing the existing handle, which is why the finally block
			// deletes it.
			IntPtr native_defaultValue = JNIEnv.ToLocalJniHandle (defaultValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fieldId);
				// A non-null creator must derive from Java.Lang.Object for this cast to succeed.
				__args [1] = new JniArgumentValue (creator == null ? IntPtr.Zero : ((global::Java.Lang.Object) creator).Handle);
				__args [2] = new JniArgumentValue (native_defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned object as a general Java.Lang.Object; callers cast it to the
				// concrete Parcelable type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local reference made for the default, then keeps both wrappers
				// reachable until the call is over.
				JNIEnv.DeleteLocalRef (native_defaultValue);
				GC.KeepAlive (creator);
				GC.KeepAlive (defaultValue);
			}
		}

		/// <summary>
		/// Cached callback delegate for ReadShort.
		/// </summary>
		static Delegate cb_readShort_IS;
#pragma warning disable 0169
		/// <summary>
		/// Connector getter for ReadShort.
		/// </summary>
		static Delegate GetReadShort_ISHandler ()
		{
			if (cb_readShort_IS == null)
				cb_readShort_IS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIS_S) n_ReadShort_IS);
			return cb_readShort_IS;
		}

		/// <summary>
		/// Passes the 16-bit short through to the override and returns it.
		/// </summary>
		static short n_ReadShort_IS (IntPtr jnienv, IntPtr native__this, int fieldId, short defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Base.Common.ParcelReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ReadShort (fieldId, defaultValue);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader']/method[@name='readShort' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='short']]"
		[Register ("readShort", "(IS)S", "GetReadShort_ISHandler")]
		public virtual unsafe short ReadShort (int fieldId, short defaultValue)
		{
			// "(IS)S": int and short in, short out.
			const string __id = "readShort.(IS)S";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (fieldId);
			__args [1] = new JniArgumentValue (defaultValue);
			// Returns the Java short as Int16.
			return _members.InstanceMethods.InvokeVirtualInt16Method (__id, this, __args);
		}

		/// <summary>
		/// Shared JNI lookup table for ParcelReader, keyed by the Java class name and the managed
		/// type. Every method above finds its Java method id here by its __id string. The static
		/// initializer runs before any member of the class is first used, so placing it at the end
		/// is fine.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/base/common/ParcelReader", typeof (ParcelReader));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader.ParseException']"
		[global::Android.Runtime.Register ("com/galvorio/torrelio/base/common/ParcelReader$ParseException", DoNotGenerateAcw=true)]
		public class ParseException : global::Java.Lang.RuntimeException {

			/// <summary>
			/// JNI handle of the Java ParseException class, from this nested class's own _members
			/// table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base exception the ParseException member table, so lookups use the nested
			/// Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Bound Java class for ParseException, used with ThresholdType the same way as in
			/// ParcelReader.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed ParseException type as registered in its _members table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java ParseException, for example one the runtime turns into a
			/// managed exception; transfer controls reference ownership.
			/// </summary>
			protected ParseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.base.common']/class[@name='ParcelReader.ParseException']/constructor[@name='ParcelReader.ParseException' and count(parameter)=3 and parameter[1][@type='com.galvorio.torrelio.base.common.ParcelReader'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.os.Parcel']]"
			[Register (".ctor", "(Lcom/galvorio/torrelio/base/common/ParcelReader;Ljava/lang/String;Landroid/os/Parcel;)V", "")]
			public unsafe ParseException (global::Galvorio.Torrelio.Base.Common.ParcelReader __self, string? message, global::Android.OS.Parcel? parcel)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI constructor signature: a ParcelReader, a String and a Parcel in. In Java a
				// non-static inner class's constructor takes its enclosing instance first, which
				// __self supplies.
				const string __id = "(Lcom/galvorio/torrelio/base/common/ParcelReader;Ljava/lang/String;Landroid/os/Parcel;)V";

				// Skips creating a Java object when this peer is already bound to one.
				if (Handle != IntPtr.Zero)
					return;

				// New Java string copied from message, deleted in the finally block.
				IntPtr native_message = JNIEnv.NewString (message);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The enclosing ParcelReader's handle is used directly. A null __self passes a
					// Java null.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : __self.Handle);
					__args [1] = new JniArgumentValue (native_message);
					// A null Parcel becomes a Java null; otherwise the existing handle is passed.
					__args [2] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					// Starts creating the Java exception for this runtime type, so a managed
					// subclass gets its own Java class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Binds the new Java object to this peer before FinishCreateInstance, so
					// callbacks during the Java constructor can find it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees the message string, then keeps the ParcelReader and Parcel wrappers
					// reachable until construction is complete.
					JNIEnv.DeleteLocalRef (native_message);
					GC.KeepAlive (__self);
					GC.KeepAlive (parcel);
				}
			}

			/// <summary>
			/// Member table for the nested Java class; "$" in the name is how JNI writes a nested
			/// class inside ParcelReader.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/base/common/ParcelReader$ParseException", typeof (ParseException));
		}
	}
}
