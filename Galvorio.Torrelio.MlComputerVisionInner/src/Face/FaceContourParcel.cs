/*
 * Exposes a Java object holding one face contour (an integer contour type, a list of point parcels
 * and an array of PointF positions) to .NET, and lets it be written to and rebuilt from an Android
 * Parcel. Every public member forwards to the Java method of the same role through the shared
 * _members table, which caches JNI lookups keyed by method name plus signature. The static cb_
 * delegates and n_ methods carry calls the other way: when Java calls one of these methods on an
 * object whose class is a managed subclass, the n_ method finds the managed peer and runs the
 * overridable .NET member. The public constructors create a new Java object and bind it to the
 * managed instance; the protected one wraps an object that already exists.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Common.Face
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceContourParcel']"
	[global::Android.Runtime.Register("com/galvorio/torrelio/ml/common/face/FaceContourParcel", DoNotGenerateAcw=true)]
	public class FaceContourParcel : global::Galvorio.Torrelio.Base.Common.AbstractSafeParcelable
	{
		/// <summary>
		/// Shared by every member below: it ties the Java class name to this managed type and
		/// caches class, field and method lookups, keyed by strings such as
		/// "getPoints.()Ljava/util/List;".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/galvorio/torrelio/ml/common/face/FaceContourParcel", typeof (FaceContourParcel));

		/// <summary>
		/// Each cb_ field holds the marshalling delegate for one overridable Java method; it stays
		/// null until its Get...Handler method is first asked for it, then the same delegate is
		/// reused from then on.
		/// </summary>
		static Delegate cb_getFaceContourType;
		static Delegate cb_setFaceContourType_I;
		static Delegate cb_getPoints;
		static Delegate cb_setPoints_Ljava_util_List_;
		static Delegate cb_getPositions;
		static Delegate cb_setPositions_arrayLandroid_graphics_PointF_;
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The Java static CREATOR field is read again on every access; TransferLocalRef
				// hands the local reference from that read to the returned wrapper, so it is
				// released with the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Raw handle of the Java class resolved by _members, the same value ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// .NET type this binding stands for, so an instance of a managed subclass can be told
		/// apart from an instance of this type itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get  { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// new wrapper takes ownership of javaReference and must release it.
		/// </summary>
		protected FaceContourParcel (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FaceContourParcel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java side already created the object and is
			// activating this managed peer for it, so no second Java instance may be made.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference o;
			// Passing GetType() rather than this class lets a managed subclass be created as its
			// own registered Java class.
			o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so any
			// overridden method that constructor calls back into can already find this managed
			// object.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe FaceContourParcel (global::Android.OS.Parcel source) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null source is passed on as a Java null instead of failing here.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				global::Java.Interop.JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps source reachable until the Java constructor returns, so a finalizer cannot
				// release the handle that __args still holds.
				global::System.GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// Gives the runtime the delegate for n_GetFaceContourType when it registers native methods
		/// for a managed subclass; this method's name is the third argument of the Register
		/// attribute on the getter.
		/// </summary>
		static Delegate GetGetFaceContourTypeHandler ()
		{
			if (cb_getFaceContourType == null)
				cb_getFaceContourType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFaceContourType);
			return cb_getFaceContourType;
		}

		static int n_GetFaceContourType (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is a reference JNI owns for the length of the call, hence
			// DoNotTransfer: looking up the peer must not free it.
			global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so an override in a managed subclass is what
			// answers the Java call.
			return __this.FaceContourType;
		}

		static Delegate GetSetFaceContourType_IHandler ()
		{
			if (cb_setFaceContourType_I == null)
				cb_setFaceContourType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFaceContourType_I);
			return cb_setFaceContourType_I;
		}

		static void n_SetFaceContourType_I (IntPtr jnienv, IntPtr native__this, int faceContourType)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FaceContourType = faceContourType;
		}

		/// <summary>
		/// Both accessors reach Java by virtual dispatch, so whatever getFaceContourType and
		/// setFaceContourType do on the Java object decides what .NET reads and writes.
		/// </summary>
		public virtual unsafe int FaceContourType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceContourParcel']/method[@name='getFaceContourType' and count(parameter)=0]"
			[Register ("getFaceContourType", "()I", "GetGetFaceContourTypeHandler")]
			get {
				const string __id = "getFaceContourType.()I";
			
				// A zero-length stackalloc still gives a usable pointer for a method that takes no
				// arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceContourParcel']/method[@name='setFaceContourType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setFaceContourType", "(I)V", "GetSetFaceContourType_IHandler")]
			set {
				const string __id = "setFaceContourType.(I)V";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate GetGetPointsHandler ()
		{
			if (cb_getPoints == null)
				cb_getPoints = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoints);
			return cb_getPoints;
		}

		static IntPtr n_GetPoints (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a new local JNI reference, which becomes the return
			// value handed to the Java caller.
			return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Face.MLVisionPointParcel>.ToLocalJniHandle (__this.Points);
		}

		static Delegate GetSetPoints_Ljava_util_List_Handler ()
		{
			if (cb_setPoints_Ljava_util_List_ == null)
				cb_setPoints_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPoints_Ljava_util_List_);
			return cb_setPoints_Ljava_util_List_;
		}

		static void n_SetPoints_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking ownership of the reference, since JNI
			// still owns it.
			global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Face.MLVisionPointParcel> points = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Face.MLVisionPointParcel>.FromJniHandle (native_points, JniHandleOwnership.DoNotTransfer);
			__this.Points = points;
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Face.MLVisionPointParcel> Points {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceContourParcel']/method[@name='getPoints' and count(parameter)=0]"
			[Register ("getPoints", "()Ljava/util/List;", "GetGetPointsHandler")]
			get {
				const string __id = "getPoints.()Ljava/util/List;";
			
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned JavaList ownership of the local reference
				// produced by the call, so it is released along with the list.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Face.MLVisionPointParcel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceContourParcel']/method[@name='setPoints' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setPoints", "(Ljava/util/List;)V", "GetSetPoints_Ljava_util_List_Handler")]
			set {
				const string __id = "setPoints.(Ljava/util/List;)V";
				// The managed list is converted to a Java list reference before the call so Java
				// receives a java.util.List.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Face.MLVisionPointParcel>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is released after the call whether or not it threw, and
					// value is kept alive until that point.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetPositionsHandler ()
		{
			if (cb_getPositions == null)
				cb_getPositions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPositions);
			return cb_getPositions;
		}

		static IntPtr n_GetPositions (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a fresh Java PointF array from the managed result for the
			// Java caller.
			return JNIEnv.NewArray (__this.GetPositions ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceContourParcel']/method[@name='getPositions' and count(parameter)=0]"
		[Register ("getPositions", "()[Landroid/graphics/PointF;", "GetGetPositionsHandler")]
		public virtual unsafe global::Android.Graphics.PointF[] GetPositions ()
		{
			const string __id = "getPositions.()[Landroid/graphics/PointF;";
		
			JniArgumentValue* __args = stackalloc JniArgumentValue [0];
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Java array is copied into a new managed PointF[] and its local reference handed
			// over for release, so replacing a slot in the returned array does not reach the Java
			// array it came from.
			return (global::Android.Graphics.PointF[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.PointF));
		}

		static Delegate GetSetPositions_arrayLandroid_graphics_PointF_Handler ()
		{
			if (cb_setPositions_arrayLandroid_graphics_PointF_ == null)
				cb_setPositions_arrayLandroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPositions_arrayLandroid_graphics_PointF_);
			return cb_setPositions_arrayLandroid_graphics_PointF_;
		}

		static void n_SetPositions_arrayLandroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_positions)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into managed form without taking ownership, since the
			// reference belongs to the Java caller.
			global::Android.Graphics.PointF[] positions = (global::Android.Graphics.PointF[]) JNIEnv.GetArray (native_positions, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.PointF));
			__this.SetPositions (positions);
			// After the override runs, its changes to the array slots are copied back into the
			// Java array, so the Java caller sees them as if the array had been shared.
			if (positions != null) global::Android.Runtime.JNIEnv.CopyArray (positions, native_positions);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceContourParcel']/method[@name='setPositions' and count(parameter)=1 and parameter[1][@type='android.graphics.PointF[]']]"
		[Register ("setPositions", "([Landroid/graphics/PointF;)V", "GetSetPositions_arrayLandroid_graphics_PointF_Handler")]
		public virtual unsafe void SetPositions (global::Android.Graphics.PointF[] positions)
		{
			const string __id = "setPositions.([Landroid/graphics/PointF;)V";
			// The managed array is copied into a new Java array for the call.
			IntPtr native_positions = JNIEnv.NewArray (positions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_positions);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (positions != null) {
					// Copying back keeps the managed array in step with any slots the Java method
					// replaced; when positions is null nothing is copied back or released.
					global::Android.Runtime.JNIEnv.CopyArray (native_positions, positions);
					JNIEnv.DeleteLocalRef (native_positions);
				}
				GC.KeepAlive (positions);
			}
		}

		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Face.FaceContourParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast to ParcelableWriteFlags without a check, so bits outside the
			// enum's named values pass through unchanged.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			// Dispatches to the virtual WriteToParcel, so a managed subclass's override does the
			// writing.
			__this.WriteToParcel (dest, flags);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.face']/class[@name='FaceContourParcel']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
		
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// Flags cross JNI as a plain int, the mirror of the cast in
				// n_WriteToParcel_Landroid_os_Parcel_I.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest reachable until Java has finished writing into it.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
