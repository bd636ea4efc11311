/*
 * Exposes a Java face-detection result object to C# through JNI, as a managed peer of the Java
 * class com/galvorio/torrelio/mlsdk/face/MLFace. Each Java getter follows the same two-way
 * pattern. A public virtual C# member calls the Java method through the shared _members lookup
 * table and wraps the returned reference. A static n_ callback, reached through a lazily cached
 * delegate, lets Java code call back into that C# member. Lists cross the boundary as JavaList
 * wrappers, while floats and ints pass by value. The 12-argument constructor creates the Java
 * object, attaches its handle to this peer, and then releases the temporary local references it
 * made.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;





namespace Galvorio.Torrelio.Mlsdk.Face {
	/// <summary>
	/// The Register attribute binds this class to the named Java class, and DoNotGenerateAcw=true
	/// means no Java callable wrapper class is emitted for it, because the Java class already
	/// exists. Every Java call below relies on that Java class path matching the one given to
	/// _members.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/face/MLFace", DoNotGenerateAcw=true)]
	public class MLFace : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI-callable delegate for n_GetAllPoints so it is created at most once. It
		/// stays null until GetGetAllPointsHandler runs, and each getter below has its own field of
		/// the same kind.
		/// </summary>
		static Delegate cb_getAllPoints;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AllPoints, this is the hook
		/// through which Java invocations of getAllPoints can be routed to managed code. It returns
		/// the same cached delegate on every call after the first.
		/// </summary>
		static Delegate GetGetAllPointsHandler ()
		{
			// The null check makes creation lazy. Two threads racing here may each build a
			// delegate, but they wrap the same static method, so either result works.
			if (cb_getAllPoints == null)
				cb_getAllPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllPoints);
			return cb_getAllPoints;
		}

		/// <summary>
		/// Entry point that Java calls with the raw JNI environment and the Java this pointer. It
		/// finds the managed peer, reads the virtual AllPoints property so that a C# override runs,
		/// and returns a Java list handle.
		/// </summary>
		static IntPtr n_GetAllPoints (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference passed in by Java belongs to the caller.
			// The peer lookup must not take ownership of that reference or delete it.
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList back into a java.util.List local reference that is
			// returned to the Java caller. If the list is already a JavaList, its underlying Java
			// object can be reused.
			return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition>.ToLocalJniHandle (__this.AllPoints);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getAllPoints on the Java object. Because the property is virtual, a subclass can
		/// override it, and the n_GetAllPoints path then makes Java callers see the override too.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition> AllPoints {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getAllPoints' and count(parameter)=0]"
			[Register ("getAllPoints", "()Ljava/util/List;", "GetGetAllPointsHandler")]
			get {
				// This key has the form name.signature. _members uses it to resolve and cache the
				// Java method ID, so it must match the Java method's name and descriptor exactly,
				// or the lookup fails at run time.
				const string __id = "getAllPoints.()Ljava/util/List;";
			
				// This is a virtual Java call with no arguments, so the pointer to the argument
				// array is null. The result is a JNI local reference to the returned
				// java.util.List.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the JavaList wrapper, which then
				// owns it. The wrapper reads through to the Java list rather than copying elements
				// up front.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getBorder;
#pragma warning disable 0169
		static Delegate GetGetBorderHandler ()
		{
			if (cb_getBorder == null)
				cb_getBorder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBorder);
			return cb_getBorder;
		}

		/// <summary>
		/// Java-to-managed callback for getBorder. It returns the Border of the managed peer as a
		/// fresh local reference to an android.graphics.Rect.
		/// </summary>
		static IntPtr n_GetBorder (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle turns the managed Rect wrapper into a JNI local reference
			// for the Java caller to use.
			return JNIEnv.ToLocalJniHandle (__this.Border);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Rect that getBorder reports. GetObject reuses an existing managed wrapper
		/// for that Java object when one is registered, and otherwise creates one.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Rect Border {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getBorder' and count(parameter)=0]"
			[Register ("getBorder", "()Landroid/graphics/Rect;", "GetGetBorderHandler")]
			get {
				const string __id = "getBorder.()Landroid/graphics/Rect;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// With TransferLocalRef, the wrapper takes over the returned local reference, so
				// no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCoordinatePoint;
#pragma warning disable 0169
		static Delegate GetGetCoordinatePointHandler ()
		{
			if (cb_getCoordinatePoint == null)
				cb_getCoordinatePoint = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoordinatePoint);
			return cb_getCoordinatePoint;
		}

		static IntPtr n_GetCoordinatePoint (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CoordinatePoint);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps getCoordinatePoint. It works the same way as Border, except that the Java return
		/// type is android.graphics.PointF.
		/// </summary>
		public virtual unsafe global::Android.Graphics.PointF CoordinatePoint {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getCoordinatePoint' and count(parameter)=0]"
			[Register ("getCoordinatePoint", "()Landroid/graphics/PointF;", "GetGetCoordinatePointHandler")]
			get {
				const string __id = "getCoordinatePoint.()Landroid/graphics/PointF;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result is bound to PointF because the method descriptor in __id declares
				// that return type. The two must stay in step.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEmotions;
#pragma warning disable 0169
		static Delegate GetGetEmotionsHandler ()
		{
			if (cb_getEmotions == null)
				cb_getEmotions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmotions);
			return cb_getEmotions;
		}

		static IntPtr n_GetEmotions (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Emotions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps getEmotions. The returned Java object is exposed as an MLFaceEmotion peer, which
		/// is one of the objects the 12-argument constructor accepts.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion Emotions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getEmotions' and count(parameter)=0]"
			[Register ("getEmotions", "()Lcom/galvorio/torrelio/mlsdk/face/MLFaceEmotion;", "GetGetEmotionsHandler")]
			get {
				const string __id = "getEmotions.()Lcom/galvorio/torrelio/mlsdk/face/MLFaceEmotion;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFaceKeyPoints;
#pragma warning disable 0169
		static Delegate GetGetFaceKeyPointsHandler ()
		{
			if (cb_getFaceKeyPoints == null)
				cb_getFaceKeyPoints = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFaceKeyPoints);
			return cb_getFaceKeyPoints;
		}

		static IntPtr n_GetFaceKeyPoints (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceKeyPoint>.ToLocalJniHandle (__this.FaceKeyPoints);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps getFaceKeyPoints as a live IList of MLFaceKeyPoint. For single entries,
		/// GetFaceKeyPoint takes an int argument and returns one MLFaceKeyPoint.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceKeyPoint> FaceKeyPoints {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getFaceKeyPoints' and count(parameter)=0]"
			[Register ("getFaceKeyPoints", "()Ljava/util/List;", "GetGetFaceKeyPointsHandler")]
			get {
				const string __id = "getFaceKeyPoints.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The same JavaList wrapping as AllPoints, with a different element type. Elements
				// are turned into MLFaceKeyPoint wrappers as they are read.
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceKeyPoint>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFaceShapeList;
#pragma warning disable 0169
		static Delegate GetGetFaceShapeListHandler ()
		{
			if (cb_getFaceShapeList == null)
				cb_getFaceShapeList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFaceShapeList);
			return cb_getFaceShapeList;
		}

		static IntPtr n_GetFaceShapeList (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceShape>.ToLocalJniHandle (__this.FaceShapeList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps getFaceShapeList as an IList of MLFaceShape. GetFaceShape(int) is the single-item
		/// counterpart further down.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceShape> FaceShapeList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getFaceShapeList' and count(parameter)=0]"
			[Register ("getFaceShapeList", "()Ljava/util/List;", "GetGetFaceShapeListHandler")]
			get {
				const string __id = "getFaceShapeList.()Ljava/util/List;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceShape>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFeatures;
#pragma warning disable 0169
		static Delegate GetGetFeaturesHandler ()
		{
			if (cb_getFeatures == null)
				cb_getFeatures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFeatures);
			return cb_getFeatures;
		}

		static IntPtr n_GetFeatures (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Features);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps getFeatures, returning the MLFaceFeature peer for the Java object's features.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature Features {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getFeatures' and count(parameter)=0]"
			[Register ("getFeatures", "()Lcom/galvorio/torrelio/mlsdk/face/MLFaceFeature;", "GetGetFeaturesHandler")]
			get {
				const string __id = "getFeatures.()Lcom/galvorio/torrelio/mlsdk/face/MLFaceFeature;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Because the return is a primitive float, this callback returns the value directly, with
		/// no handle conversion. The same holds for all float and int callbacks below.
		/// </summary>
		static float n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		public virtual unsafe float Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()F", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()F";
			
				// InvokeVirtualSingleMethod matches the Java return descriptor F in __id. JNI
				// returns a float value here, not a reference, so nothing needs to be released.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getRotationAngleX;
#pragma warning disable 0169
		static Delegate GetGetRotationAngleXHandler ()
		{
			if (cb_getRotationAngleX == null)
				cb_getRotationAngleX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRotationAngleX);
			return cb_getRotationAngleX;
		}

		static float n_GetRotationAngleX (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RotationAngleX;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the float returned by getRotationAngleX. It is passed through unchanged, with no
		/// unit conversion or range check on the C# side.
		/// </summary>
		public virtual unsafe float RotationAngleX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getRotationAngleX' and count(parameter)=0]"
			[Register ("getRotationAngleX", "()F", "GetGetRotationAngleXHandler")]
			get {
				const string __id = "getRotationAngleX.()F";
			
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getRotationAngleY;
#pragma warning disable 0169
		static Delegate GetGetRotationAngleYHandler ()
		{
			if (cb_getRotationAngleY == null)
				cb_getRotationAngleY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRotationAngleY);
			return cb_getRotationAngleY;
		}

		static float n_GetRotationAngleY (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RotationAngleY;
		}
#pragma warning restore 0169

		/// <summary>
		/// The same pattern as RotationAngleX, for getRotationAngleY.
		/// </summary>
		public virtual unsafe float RotationAngleY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getRotationAngleY' and count(parameter)=0]"
			[Register ("getRotationAngleY", "()F", "GetGetRotationAngleYHandler")]
			get {
				const string __id = "getRotationAngleY.()F";
			
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getRotationAngleZ;
#pragma warning disable 0169
		static Delegate GetGetRotationAngleZHandler ()
		{
			if (cb_getRotationAngleZ == null)
				cb_getRotationAngleZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRotationAngleZ);
			return cb_getRotationAngleZ;
		}

		static float n_GetRotationAngleZ (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RotationAngleZ;
		}
#pragma warning restore 0169

		/// <summary>
		/// The same pattern as RotationAngleX, for getRotationAngleZ.
		/// </summary>
		public virtual unsafe float RotationAngleZ {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getRotationAngleZ' and count(parameter)=0]"
			[Register ("getRotationAngleZ", "()F", "GetGetRotationAngleZHandler")]
			get {
				const string __id = "getRotationAngleZ.()F";
			
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getTracingIdentity;
#pragma warning disable 0169
		static Delegate GetGetTracingIdentityHandler ()
		{
			if (cb_getTracingIdentity == null)
				cb_getTracingIdentity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTracingIdentity);
			return cb_getTracingIdentity;
		}

		static int n_GetTracingIdentity (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TracingIdentity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the int returned by getTracingIdentity, using the descriptor ()I.
		/// </summary>
		public virtual unsafe int TracingIdentity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getTracingIdentity' and count(parameter)=0]"
			[Register ("getTracingIdentity", "()I", "GetGetTracingIdentityHandler")]
			get {
				const string __id = "getTracingIdentity.()I";
			
				// InvokeVirtualInt32Method matches the int return type. Using a different Invoke
				// method would disagree with the signature held in __id.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetWidth);
			return cb_getWidth;
		}

		static float n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the float returned by getWidth. It works like Height.
		/// </summary>
		public virtual unsafe float Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()F", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()F";
			
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getFaceKeyPoint_I;
#pragma warning disable 0169
		static Delegate GetGetFaceKeyPoint_IHandler ()
		{
			if (cb_getFaceKeyPoint_I == null)
				cb_getFaceKeyPoint_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFaceKeyPoint_I);
			return cb_getFaceKeyPoint_I;
		}

		/// <summary>
		/// Callback for getFaceKeyPoint(int). Java passes the int argument straight through as p0
		/// to the managed virtual GetFaceKeyPoint.
		/// </summary>
		static IntPtr n_GetFaceKeyPoint_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null result from GetFaceKeyPoint becomes a null handle for the Java caller.
			// Whatever p0 may be, it is not checked on the C# side before the call.
			return JNIEnv.ToLocalJniHandle (__this.GetFaceKeyPoint (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getFaceKeyPoint' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFaceKeyPoint", "(I)Lcom/galvorio/torrelio/mlsdk/face/MLFaceKeyPoint;", "GetGetFaceKeyPoint_IHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Face.MLFaceKeyPoint GetFaceKeyPoint (int p0)
		{
			const string __id = "getFaceKeyPoint.(I)Lcom/galvorio/torrelio/mlsdk/face/MLFaceKeyPoint;";
		
			// Space for the single argument is allocated on the stack for the duration of this
			// call, so no heap allocation or pinning is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Stores p0 as a JNI int argument. Its position in the array must match parameter
			// order in the (I) descriptor.
			__args [0] = new JniArgumentValue (p0);
			// Makes the virtual Java call with the one-argument array. How an out-of-range p0 is
			// handled is decided on the Java side, and any resulting Java exception surfaces
			// through this call.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceKeyPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getFaceShape_I;
#pragma warning disable 0169
		static Delegate GetGetFaceShape_IHandler ()
		{
			if (cb_getFaceShape_I == null)
				cb_getFaceShape_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFaceShape_I);
			return cb_getFaceShape_I;
		}

		/// <summary>
		/// Callback for getFaceShape(int). It mirrors n_GetFaceKeyPoint_I but returns an
		/// MLFaceShape handle.
		/// </summary>
		static IntPtr n_GetFaceShape_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFaceShape (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='getFaceShape' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getFaceShape", "(I)Lcom/galvorio/torrelio/mlsdk/face/MLFaceShape;", "GetGetFaceShape_IHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Face.MLFaceShape GetFaceShape (int p0)
		{
			const string __id = "getFaceShape.(I)Lcom/galvorio/torrelio/mlsdk/face/MLFaceShape;";
		
			// One stack-allocated slot holds the int argument for the (I) descriptor in __id.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceShape> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_opennessOfLeftEye;
#pragma warning disable 0169
		static Delegate GetOpennessOfLeftEyeHandler ()
		{
			if (cb_opennessOfLeftEye == null)
				cb_opennessOfLeftEye = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_OpennessOfLeftEye);
			return cb_opennessOfLeftEye;
		}

		/// <summary>
		/// Callback for opennessOfLeftEye. This is a Java method rather than a getter, so the
		/// managed side is a method rather than a property.
		/// </summary>
		static float n_OpennessOfLeftEye (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OpennessOfLeftEye ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='opennessOfLeftEye' and count(parameter)=0]"
		[Register ("opennessOfLeftEye", "()F", "GetOpennessOfLeftEyeHandler")]
		public virtual unsafe float OpennessOfLeftEye ()
		{
			const string __id = "opennessOfLeftEye.()F";
		
			// Returns the raw float from Java unchanged. UnanalyzedPossibility, declared below, is
			// a float constant with the value -1 that the Java class also defines.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_opennessOfRightEye;
#pragma warning disable 0169
		static Delegate GetOpennessOfRightEyeHandler ()
		{
			if (cb_opennessOfRightEye == null)
				cb_opennessOfRightEye = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_OpennessOfRightEye);
			return cb_opennessOfRightEye;
		}

		/// <summary>
		/// Callback for opennessOfRightEye. It has the same shape as the left-eye callback.
		/// </summary>
		static float n_OpennessOfRightEye (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OpennessOfRightEye ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='opennessOfRightEye' and count(parameter)=0]"
		[Register ("opennessOfRightEye", "()F", "GetOpennessOfRightEyeHandler")]
		public virtual unsafe float OpennessOfRightEye ()
		{
			const string __id = "opennessOfRightEye.()F";
		
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_possibilityOfSmiling;
#pragma warning disable 0169
		static Delegate GetPossibilityOfSmilingHandler ()
		{
			if (cb_possibilityOfSmiling == null)
				cb_possibilityOfSmiling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_PossibilityOfSmiling);
			return cb_possibilityOfSmiling;
		}

		/// <summary>
		/// Callback for possibilityOfSmiling, which returns the float from the managed virtual
		/// method.
		/// </summary>
		static float n_PossibilityOfSmiling (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFace> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PossibilityOfSmiling ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/method[@name='possibilityOfSmiling' and count(parameter)=0]"
		[Register ("possibilityOfSmiling", "()F", "GetPossibilityOfSmilingHandler")]
		public virtual unsafe float PossibilityOfSmiling ()
		{
			const string __id = "possibilityOfSmiling.()F";
		
			// The float comes back from Java unchanged, with no clamping or mapping on the C#
			// side.
			var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/field[@name='UNANALYZED_POSSIBILITY']"
		[Register ("UNANALYZED_POSSIBILITY")]
		public const float UnanalyzedPossibility = (float) -1;

		/// <summary>
		/// Shared lookup table for this Java class. Every __id lookup above resolves through it,
		/// and it also holds the class reference used by class_ref and ThresholdClass. Because it
		/// is static and readonly, it is built once, when the type is first initialised.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/face/MLFace", typeof (MLFace));

		/// <summary>
		/// The new modifier hides the base class member of the same name, so code reaching MLFace
		/// gets this class's JNI class handle and not the handle of the base Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the base JniPeerMembers so that inherited Java.Lang.Object operations on this
		/// instance resolve against MLFace's own table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the JNI class handle for MLFace, the same handle that class_ref
		/// returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the managed type that _members was built with, which is MLFace itself, even when
		/// the instance is a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference. The transfer argument tells the base class
		/// whether this peer takes over the reference or leaves it with the caller.
		/// </summary>
		protected MLFace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate for the managed constructor callback. Like the getter caches, it is
		/// filled on first use of its handler.
		/// </summary>
		static Delegate cb_ctor_ILandroid_graphics_PointF_FFFFFLjava_util_List_Ljava_util_List_Lcom_galvorio_torrelio_mlsdk_face_MLFaceEmotion_Lcom_galvorio_torrelio_mlsdk_face_MLFaceFeature_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetCtor_ILandroid_graphics_PointF_FFFFFLjava_util_List_Ljava_util_List_Lcom_galvorio_torrelio_mlsdk_face_MLFaceEmotion_Lcom_galvorio_torrelio_mlsdk_face_MLFaceFeature_Ljava_util_List_Handler ()
		{
			if (cb_ctor_ILandroid_graphics_PointF_FFFFFLjava_util_List_Ljava_util_List_Lcom_galvorio_torrelio_mlsdk_face_MLFaceEmotion_Lcom_galvorio_torrelio_mlsdk_face_MLFaceFeature_Ljava_util_List_ == null)
				cb_ctor_ILandroid_graphics_PointF_FFFFFLjava_util_List_Ljava_util_List_Lcom_galvorio_torrelio_mlsdk_face_MLFaceEmotion_Lcom_galvorio_torrelio_mlsdk_face_MLFaceFeature_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, float, float, float, float, float, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Ctor_ILandroid_graphics_PointF_FFFFFLjava_util_List_Ljava_util_List_Lcom_galvorio_torrelio_mlsdk_face_MLFaceEmotion_Lcom_galvorio_torrelio_mlsdk_face_MLFaceFeature_Ljava_util_List_);
			return cb_ctor_ILandroid_graphics_PointF_FFFFFLjava_util_List_Ljava_util_List_Lcom_galvorio_torrelio_mlsdk_face_MLFaceEmotion_Lcom_galvorio_torrelio_mlsdk_face_MLFaceFeature_Ljava_util_List_;
		}

		/// <summary>
		/// Builds a managed MLFace from arguments passed as JNI values. Java references are turned
		/// into managed wrappers, and the new instance is returned to Java as a handle.
		/// </summary>
		static IntPtr n_Ctor_ILandroid_graphics_PointF_FFFFFLjava_util_List_Ljava_util_List_Lcom_galvorio_torrelio_mlsdk_face_MLFaceEmotion_Lcom_galvorio_torrelio_mlsdk_face_MLFaceFeature_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr p1, float p2, float p3, float p4, float p5, float p6, IntPtr native_p7, IntPtr native_p8, IntPtr native_p9, IntPtr native_p10, IntPtr native_p11)
		{
			// The three list arguments are wrapped with DoNotTransfer, so the references stay
			// owned by the caller and are not deleted when the wrappers go away.
			global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceKeyPoint> p7 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceKeyPoint>.FromJniHandle (native_p7, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceShape> p8 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceShape>.FromJniHandle (native_p8, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition> p11 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition>.FromJniHandle (native_p11, JniHandleOwnership.DoNotTransfer);
			// The arguments are passed to the public 12-argument constructor in the same order as
			// the Java descriptor, with p1, p9 and p10 resolved to PointF, MLFaceEmotion and
			// MLFaceFeature peers on the way.
			global::Galvorio.Torrelio.Mlsdk.Face.MLFace __this = new global::Galvorio.Torrelio.Mlsdk.Face.MLFace (p0, global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (p1, JniHandleOwnership.DoNotTransfer), p2, p3, p4, p5, p6, p7, p8, global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion> (native_p9, JniHandleOwnership.DoNotTransfer), global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature> (native_p10, JniHandleOwnership.DoNotTransfer), p11);
			// ToLocalJniHandle hands Java a new reference to the peer, separate from the one the peer
			// itself holds.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this);
		}
#pragma warning restore 0169
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.face']/class[@name='MLFace']/constructor[@name='MLFace' and count(parameter)=12 and parameter[1][@type='int'] and parameter[2][@type='android.graphics.PointF'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='java.util.List&lt;com.galvorio.torrelio.mlsdk.face.MLFaceKeyPoint&gt;'] and parameter[9][@type='java.util.List&lt;com.galvorio.torrelio.mlsdk.face.MLFaceShape&gt;'] and parameter[10][@type='com.galvorio.torrelio.mlsdk.face.MLFaceEmotion'] and parameter[11][@type='com.galvorio.torrelio.mlsdk.face.MLFaceFeature'] and parameter[12][@type='java.util.List&lt;com.galvorio.torrelio.mlsdk.common.MLPosition&gt;']]"
		[Register (".ctor", "(ILandroid/graphics/PointF;FFFFFLjava/util/List;Ljava/util/List;Lcom/galvorio/torrelio/mlsdk/face/MLFaceEmotion;Lcom/galvorio/torrelio/mlsdk/face/MLFaceFeature;Ljava/util/List;)V", "")]
		public unsafe MLFace (int p0, global::Android.Graphics.PointF p1, float p2, float p3, float p4, float p5, float p6, global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceKeyPoint> p7, global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceShape> p8, global::Galvorio.Torrelio.Mlsdk.Face.MLFaceEmotion p9, global::Galvorio.Torrelio.Mlsdk.Face.MLFaceFeature p10, global::System.Collections.Generic.IList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition> p11) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java handle is already attached to this instance, the Java object already
			// exists and the constructor returns at once. This avoids creating a second Java
			// object for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each IList is turned into a java.util.List local reference so it can be passed to
			// JNI. These references are owned here and are freed in the finally block even if
			// construction throws.
			IntPtr native_p7 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceKeyPoint>.ToLocalJniHandle (p7);
			IntPtr native_p8 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceShape>.ToLocalJniHandle (p8);
			IntPtr native_p11 = global::Android.Runtime.JavaList<global::Galvorio.Torrelio.Mlsdk.Common.MLPosition>.ToLocalJniHandle (p11);
			try {
				// There are twelve slots, in the order of the constructor descriptor: an int, then
				// PointF, five floats, two lists, the emotion object, the feature object and the
				// position list.
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (p0);
				// A null managed argument is sent to Java as a null reference (IntPtr.Zero), so
				// this code never throws for a null argument. Whether Java accepts a null there is
				// decided on the Java side.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (native_p7);
				__args [8] = new JniArgumentValue (native_p8);
				__args [9] = new JniArgumentValue (p9 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p9).Handle);
				__args [10] = new JniArgumentValue (p10 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p10).Handle);
				__args [11] = new JniArgumentValue (native_p11);
				// Passing this.GetType() lets the Java instance be created for a C# subclass as
				// well as for MLFace itself. The descriptor must match the Java constructor
				// exactly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILandroid/graphics/PointF;FFFFFLjava/util/List;Ljava/util/List;Lcom/galvorio/torrelio/mlsdk/face/MLFaceEmotion;Lcom/galvorio/torrelio/mlsdk/face/MLFaceFeature;Ljava/util/List;)V", this.GetType (), __args);
				// The new reference is attached to this peer before FinishCreateInstance, so the
				// managed object and the Java object are linked while construction completes.
				// TransferLocalRef means the peer now owns that reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same descriptor and arguments. Both calls must
				// use identical signatures for the right Java constructor to be chosen.
				_members.InstanceMethods.FinishCreateInstance ("(ILandroid/graphics/PointF;FFFFFLjava/util/List;Ljava/util/List;Lcom/galvorio/torrelio/mlsdk/face/MLFaceEmotion;Lcom/galvorio/torrelio/mlsdk/face/MLFaceFeature;Ljava/util/List;)V", this, __args);
			} finally {
				// Frees the temporary list references created earlier. The Java object keeps its
				// own references to whatever it stored, so these are no longer needed once the
				// call returns.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p7);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p8);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p11);
				// KeepAlive keeps each managed argument reachable until here, so a collection
				// during the JNI call cannot release a wrapper whose raw handle is still in the
				// argument array.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p7);
				global::System.GC.KeepAlive (p8);
				global::System.GC.KeepAlive (p9);
				global::System.GC.KeepAlive (p10);
				global::System.GC.KeepAlive (p11);
			}
		}

	}
}
