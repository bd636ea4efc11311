/*
 * Presents a Java line parcel as a managed object: one recognized line of OCR text with its
 * confidence, bounding rectangle, corner points, language, element list, block and line numbers,
 * rotation angle and a vertical flag. Each read-only property calls the matching Java getter
 * through _members using a name-plus-signature key, then converts strings, lists and Android
 * objects into managed values or wrappers. Paired Get...Handler and n_ methods form the reverse
 * path, so Java can call the getters and writeToParcel on a managed subclass and have the results
 * marshalled back. Two constructors create the Java object, either from a Parcel or from every
 * field value, and skip creation when a handle already exists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;

namespace Galvorio.Torrelio.Ml.Common.Ocr
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/common/ocr/LineParcel", DoNotGenerateAcw=true)]
	public class LineParcel : global::Galvorio.Torrelio.Base.Common.AbstractSafeParcelable {

		/// <summary>
		/// Static delegate, built on first request, that routes Java's getAngle to n_GetAngle; like
		/// the other cb_ fields it is shared across all instances.
		/// </summary>
		static Delegate cb_getAngle;
#pragma warning disable 0169
		static Delegate GetGetAngleHandler ()
		{
			if (cb_getAngle == null)
				cb_getAngle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAngle);
			return cb_getAngle;
		}

		/// <summary>
		/// Looks up the managed peer for the Java receiver without taking ownership of its
		/// reference and returns whatever Angle yields, so a subclass override is what Java sees.
		/// </summary>
		static float n_GetAngle (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Angle;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/method[@name='getAngle' and count(parameter)=0]"
		public virtual unsafe float Angle {
			// The third Register argument names the handler method above, which is how the Java
			// getter is tied to n_GetAngle.
			[Register ("getAngle", "()F", "GetGetAngleHandler")]
			get {
				// The key has the form name.signature; the F return type is why
				// InvokeVirtualSingleMethod, a 32-bit float call, is used.
				const string __id = "getAngle.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate cb_getBlockId;
#pragma warning disable 0169
		static Delegate GetGetBlockIdHandler ()
		{
			if (cb_getBlockId == null)
				cb_getBlockId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBlockId);
			return cb_getBlockId;
		}

		static int n_GetBlockId (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BlockId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/method[@name='getBlockId' and count(parameter)=0]"
		public virtual unsafe int BlockId {
			[Register ("getBlockId", "()I", "GetGetBlockIdHandler")]
			get {
				const string __id = "getBlockId.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getConfidence;
#pragma warning disable 0169
		static Delegate GetGetConfidenceHandler ()
		{
			if (cb_getConfidence == null)
				cb_getConfidence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetConfidence);
			return cb_getConfidence;
		}

		static float n_GetConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Confidence;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/method[@name='getConfidence' and count(parameter)=0]"
		public virtual unsafe float Confidence {
			[Register ("getConfidence", "()F", "GetGetConfidenceHandler")]
			get {
				const string __id = "getConfidence.()F";
				// Confidence arrives as a Java float with no scaling or clamping here.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate cb_getCornerPoints;
#pragma warning disable 0169
		static Delegate GetGetCornerPointsHandler ()
		{
			if (cb_getCornerPoints == null)
				cb_getCornerPoints = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCornerPoints);
			return cb_getCornerPoints;
		}

		static IntPtr n_GetCornerPoints (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a new Java List local reference, the form JNI expects
			// for an object return.
			return global::Android.Runtime.JavaList<global::Android.Graphics.Point>.ToLocalJniHandle (__this.CornerPoints);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/method[@name='getCornerPoints' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Android.Graphics.Point> CornerPoints {
			[Register ("getCornerPoints", "()Ljava/util/List;", "GetGetCornerPointsHandler")]
			get {
				const string __id = "getCornerPoints.()Ljava/util/List;";
				// InvokeVirtualObjectMethod returns a reference owned by this call; FromJniHandle
				// with TransferLocalRef hands it to a JavaList wrapper, so each read makes a new
				// Java call and a new wrapper.
				return global::Android.Runtime.JavaList<global::Android.Graphics.Point>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getElements;
#pragma warning disable 0169
		static Delegate GetGetElementsHandler ()
		{
			if (cb_getElements == null)
				cb_getElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetElements);
			return cb_getElements;
		}

		static IntPtr n_GetElements (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same list conversion as for corner points, but with ElementParcel items.
			return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Ocr.ElementParcel>.ToLocalJniHandle (__this.Elements);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/method[@name='getElements' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Ocr.ElementParcel> Elements {
			[Register ("getElements", "()Ljava/util/List;", "GetGetElementsHandler")]
			get {
				const string __id = "getElements.()Ljava/util/List;";
				// The signature uses the raw java/util/List type, so the item type comes only from
				// the ElementParcel type argument given here.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Ocr.ElementParcel>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLanguage;
#pragma warning disable 0169
		static Delegate GetGetLanguageHandler ()
		{
			if (cb_getLanguage == null)
				cb_getLanguage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLanguage);
			return cb_getLanguage;
		}

		static IntPtr n_GetLanguage (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string local reference from the managed value so it can be
			// returned to Java.
			return JNIEnv.NewString (__this.Language);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/method[@name='getLanguage' and count(parameter)=0]"
		public virtual unsafe string Language {
			[Register ("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler")]
			get {
				const string __id = "getLanguage.()Ljava/lang/String;";
				// GetString reads the Java string into a managed string and, under
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLineNum;
#pragma warning disable 0169
		static Delegate GetGetLineNumHandler ()
		{
			if (cb_getLineNum == null)
				cb_getLineNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLineNum);
			return cb_getLineNum;
		}

		static int n_GetLineNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LineNum;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/method[@name='getLineNum' and count(parameter)=0]"
		public virtual unsafe int LineNum {
			[Register ("getLineNum", "()I", "GetGetLineNumHandler")]
			get {
				const string __id = "getLineNum.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_getLineRect;
#pragma warning disable 0169
		static Delegate GetGetLineRectHandler ()
		{
			if (cb_getLineRect == null)
				cb_getLineRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLineRect);
			return cb_getLineRect;
		}

		static IntPtr n_GetLineRect (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Rect's handle to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.LineRect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/method[@name='getLineRect' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Rect LineRect {
			[Register ("getLineRect", "()Landroid/graphics/Rect;", "GetGetLineRectHandler")]
			get {
				const string __id = "getLineRect.()Landroid/graphics/Rect;";
				// The Rect wrapper takes ownership of the returned local reference, and each read
				// makes a fresh Java call.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/method[@name='getText' and count(parameter)=0]"
		public virtual unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				// Text follows the same string rule as Language: one Java call per read, with the
				// reference released after conversion.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Called from Java when the object is written; the int flags from JNI are cast to
		/// ParcelableWriteFlags before dispatching to the managed WriteToParcel, so a subclass
		/// override handles the write.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Common.Ocr.LineParcel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Overrides the base class method but still dispatches to Java's writeToParcel on this
			// object.
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two argument slots: the Parcel handle, with null sent as a null reference, and
				// the flags reduced back to their int value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java call returns, so it cannot be
				// collected while Java is still using its handle.
				global::System.GC.KeepAlive (dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on every access and wraps the local reference it
				// gets; Android's Parcelable contract uses this factory to rebuild instances from
				// a Parcel.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.ml.common.ocr']/class[@name='LineParcel']/field[@name='vertical']"
		[Register ("vertical")]
		public bool Vertical {
			// vertical is a Java field rather than a getter, so it is read and written directly,
			// and Z is the JNI boolean type; no Java method runs.
			get { return _members.InstanceFields.GetBooleanValue ("vertical.Z", this); }
			set { _members.InstanceFields.SetValue ("vertical.Z", this, value); }
		}

		/// <summary>
		/// Handle of the LineParcel Java class held by _members; ThresholdClass returns the same
		/// value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer decides how the incoming reference
		/// is owned.
		/// </summary>
		protected LineParcel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class path to this managed type; every property, field and constructor
		/// call above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members =   new XAPeerMembers ("com/galvorio/torrelio/ml/common/ocr/LineParcel", typeof (LineParcel));
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe LineParcel (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set by the time the base constructor returns, a Java object
			// already exists for this peer and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// StartCreateInstance returns the new Java reference, and SetHandle binds it to
				// this peer before FinishCreateInstance completes construction, so the peer holds
				// its handle from that point on.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the Java constructor has finished with its
				// handle.
				global::System.GC.KeepAlive (@in);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;FLandroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Ljava/util/List;IIZF)V", "")]
		public unsafe LineParcel (string text, float confidence, global::Android.Graphics.Rect lineRect, global::System.Collections.Generic.IList<global::Android.Graphics.Point> points, string language, global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Ml.Common.Ocr.ElementParcel> elements, int blockId, int lineNum, bool vertical, float angle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Strings and managed lists have no Java handle of their own, so they are turned into
			// new local references here, and the finally block must free them whether or not
			// construction succeeds.
			IntPtr native_text = JNIEnv.NewString (text);
			IntPtr native_points = global::Android.Runtime.JavaList<global::Android.Graphics.Point>.ToLocalJniHandle (points);
			IntPtr native_language = JNIEnv.NewString (language);
			IntPtr native_elements = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Ml.Common.Ocr.ElementParcel>.ToLocalJniHandle (elements);
			try {
				// Ten slots that match the constructor signature in order: text, confidence, rect,
				// points, language, elements, block id, line number, vertical, angle. Any
				// reordering would break the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_text);
				__args [1] = new JniArgumentValue (confidence);
				// Rect is already a Java object, so its existing handle is passed rather than a
				// new local reference; that is why it is kept alive below instead of deleted.
				__args [2] = new JniArgumentValue (lineRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) lineRect).Handle);
				__args [3] = new JniArgumentValue (native_points);
				__args [4] = new JniArgumentValue (native_language);
				__args [5] = new JniArgumentValue (native_elements);
				__args [6] = new JniArgumentValue (blockId);
				__args [7] = new JniArgumentValue (lineNum);
				__args [8] = new JniArgumentValue (vertical);
				__args [9] = new JniArgumentValue (angle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;FLandroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Ljava/util/List;IIZF)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;FLandroid/graphics/Rect;Ljava/util/List;Ljava/lang/String;Ljava/util/List;IIZF)V", this, __args);
			} finally {
				// Releases the four local references this constructor created, even when
				// construction throws.
				JNIEnv.DeleteLocalRef (native_text);
				JNIEnv.DeleteLocalRef (native_points);
				JNIEnv.DeleteLocalRef (native_language);
				JNIEnv.DeleteLocalRef (native_elements);
				// The managed Rect and lists stay reachable until here, so their wrappers are not
				// collected while their handles are in use.
				global::System.GC.KeepAlive (lineRect);
				global::System.GC.KeepAlive (points);
				global::System.GC.KeepAlive (elements);
			}
		}
	}
}
