/*
 * Forwards a Java analyzer factory to C# by routing each property and method through JNI to the
 * Java method of the same name, identified by a name-plus-signature string that _members resolves
 * and caches. Callers first get a factory from the static Instance property or GetInstance, which
 * call Java static methods. They then ask it for analyzers, either with default settings through
 * the parameterless members or with a settings object through the Get... overloads. Each object a
 * Java call returns is turned into a managed wrapper by GetObject, which takes over the local
 * reference. Each overridable member also has a handler and n_ pair, with its delegate cached in a
 * cb_ field, so that when a managed subclass overrides the member, calls made from Java reach that
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Galvorio.Torrelio.Mlsdk {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/MLAnalyzerFactory", DoNotGenerateAcw=true)]
	public class MLAnalyzerFactory : global::Java.Lang.Object {
		/// <summary>
		/// This class binds the Java class com/galvorio/torrelio/mlsdk/MLAnalyzerFactory. It has no
		/// public constructor, so instances come from Instance, from GetInstance, or from the
		/// runtime wrapping a Java reference. DoNotGenerateAcw means no Java wrapper class is
		/// generated for this type, so the Java class must already be present in the app. All
		/// method lookups below go through _members, and its class name must match the Register
		/// attribute exactly, or lookups fail on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/MLAnalyzerFactory", typeof (MLAnalyzerFactory));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the class reference that _members holds.
		/// The new modifier hides the inherited member of the same name, so code in this assembly
		/// that asks this type for its class gets this Java class and not java.lang.Object. The
		/// handle stays owned by _members, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reading JniPeerType looks the Java class up by name on first use. If that class
				// is not present in the app, this throws; it does not return a zero handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table, so base helpers that look up
		/// Java methods or the Java class for an instance resolve them against the
		/// MLAnalyzerFactory JNI name. All instances share the one static table. The attributes
		/// only hide the property from debugger and editor listings and silence a trimming warning;
		/// they do not change what it returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members with this attribute already preserved in constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle the base type compares against when it decides how to dispatch a call
		/// for this wrapper. It is the same handle that class_ref returns.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members with this attribute already preserved in constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass: the type recorded in _members, which is
		/// typeof(MLAnalyzerFactory). An instance whose runtime type differs from this one is a
		/// managed subclass. That difference is what makes the instance calls below go non-virtual,
		/// as described at FaceAnalyzer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Members with this attribute already preserved in constructor.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor. It wraps a Java reference that already exists and does not create
		/// a Java object. transfer says whether the new wrapper takes ownership of javaReference or
		/// only borrows it. GetObject uses this constructor when a Java object has no managed peer
		/// yet. Being protected, it is also the constructor a managed subclass has to chain to.
		/// </summary>
		protected MLAnalyzerFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegates for Java calls that must land in a managed override. Each field
		/// starts null, is filled the first time its Get...Handler method runs, and is reused after
		/// that. There is one field per Java overload, so a setting-taking overload has its own
		/// field, separate from the parameterless one with the same Java name.
		/// </summary>
		static Delegate cb_getFaceAnalyzer;
		static Delegate cb_getImageSegmentationAnalyzer;
		static Delegate cb_getLocalImageClassificationAnalyzer;
		static Delegate cb_getLocalObjectAnalyzer;
		static Delegate cb_getLocalTextAnalyzer;
		static Delegate cb_getRemoteDocumentAnalyzer;
		static Delegate cb_getRemoteImageClassificationAnalyzer;
		static Delegate cb_getRemoteLandmarkAnalyzer;
		static Delegate cb_getRemoteProductVisionSearchAnalyzer;
		static Delegate cb_getRemoteTextAnalyzer;
		/// <summary>
		/// The statistics flag needs two callbacks because Java sees isStatisticsAllowed and
		/// setStatisticsAllowed as two separate methods, even though C# shows one property.
		/// </summary>
		static Delegate cb_isStatisticsAllowed;
		static Delegate cb_setStatisticsAllowed_Z;
		/// <summary>
		/// Callback for the parameterless get3DFaceAnalyzer, which C# exposes as a method and not
		/// as a property, unlike the other parameterless getters.
		/// </summary>
		static Delegate cb_get3DFaceAnalyzer;
		/// <summary>
		/// The suffix is the parameter's JNI type name with slashes and the semicolon turned into
		/// underscores. For example,
		/// Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzerSetting; becomes
		/// Lcom_galvorio_torrelio_mlsdk_face_face3d_ML3DFaceAnalyzerSetting_. This keeps overloads
		/// of one Java name apart.
		/// </summary>
		static Delegate cb_get3DFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_face3d_ML3DFaceAnalyzerSetting_;
		static Delegate cb_getFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_MLFaceAnalyzerSetting_;
		static Delegate cb_getImageSegmentationAnalyzer_Lcom_galvorio_torrelio_mlsdk_imgseg_MLImageSegmentationSetting_;
		static Delegate cb_getLocalImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLLocalClassificationAnalyzerSetting_;
		static Delegate cb_getLocalObjectAnalyzer_Lcom_galvorio_torrelio_mlsdk_objects_MLObjectAnalyzerSetting_;
		static Delegate cb_getLocalTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLLocalTextSetting_;
		static Delegate cb_getRemoteDocumentAnalyzer_Lcom_galvorio_torrelio_mlsdk_document_MLDocumentSetting_;
		static Delegate cb_getRemoteImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLRemoteClassificationAnalyzerSetting_;
		static Delegate cb_getRemoteLandmarkAnalyzer_Lcom_galvorio_torrelio_mlsdk_landmark_MLRemoteLandmarkAnalyzerSetting_;
		/// <summary>
		/// Only the handler method names are tied to the strings in the Register attributes. The
		/// field names just follow the same naming pattern, and nothing looks them up by name.
		/// </summary>
		static Delegate cb_getRemoteProductVisionSearchAnalyzer_Lcom_galvorio_torrelio_mlsdk_productvisionsearch_cloud_MLRemoteProductVisionSearchAnalyzerSetting_;
		static Delegate cb_getRemoteTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLRemoteTextSetting_;

		/// <summary>
		/// Default-settings face analyzer, read from Java getFaceAnalyzer() on every access.
		/// Nothing is cached on the managed side, so each read makes a JNI call. Because the
		/// property is virtual, a subclass may override it, and GetGetFaceAnalyzerHandler, named in
		/// the Register attribute, lets calls that start in Java reach that override.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Face.MLFaceAnalyzer FaceAnalyzer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getFaceAnalyzer' and count(parameter)=0]"
			[Register ("getFaceAnalyzer", "()Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer;", "GetGetFaceAnalyzerHandler")]
			get {
				// The id is the Java method name, a dot, then the JNI signature. Here "()" means
				// no parameters and "Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer;" means an
				// object of that class comes back. _members resolves the method ID from this
				// string on first use and caches it. A typo therefore shows up as a missing-method
				// error at the first call, not at build time.
				const string __id = "getFaceAnalyzer.()Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer;";
				// When this object's runtime type is exactly MLAnalyzerFactory, this is a normal
				// virtual Java call. For a managed subclass, the call is made non-virtually
				// against MLAnalyzerFactory's own Java method. That way a subclass calling
				// base.FaceAnalyzer reaches the Java code and does not loop back through
				// n_GetFaceAnalyzer into its own override. Passing null means no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference in __rm to GetObject, which releases
				// it once a wrapper is found or created, so __rm must not be used afterwards. A
				// zero handle, meaning Java returned null, yields null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Found by name, through the third string of FaceAnalyzer's Register attribute, when the
		/// Java side of a managed subclass that overrides FaceAnalyzer is registered. The delegate
		/// it returns becomes the native implementation that Java calls. If this method is renamed
		/// without changing the attribute, registration of such subclasses fails.
		/// </summary>
		static Delegate GetGetFaceAnalyzerHandler ()
		{
			// There is no lock here: threads that arrive together can each build a delegate, and
			// the field ends up holding whichever one was stored last. CreateDelegate wraps
			// n_GetFaceAnalyzer so that a managed exception thrown inside it is passed on to Java
			// as a Java exception and does not unwind through native frames.
			if (cb_getFaceAnalyzer == null)
				cb_getFaceAnalyzer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFaceAnalyzer);
			return cb_getFaceAnalyzer;
		}

		/// <summary>
		/// Entry point that Java calls for getFaceAnalyzer on an object whose class is a managed
		/// subclass. jnienv is the calling thread's JNI environment, and native__this is the Java
		/// object the call was made on.
		/// </summary>
		static IntPtr n_GetFaceAnalyzer (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a reference owned by the Java caller's
			// frame, and the wrapper lookup must not delete it. The ! matches the JNI rule that an
			// instance method is never invoked with a null receiver.
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property runs the subclass override. ToLocalJniHandle then
			// returns a new local reference to the result's Java object, or zero for null, and the
			// Java caller owns that reference once this method returns.
			return JNIEnv.ToLocalJniHandle (__this.FaceAnalyzer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default-settings segmentation analyzer from Java getImageSegmentationAnalyzer(). It
		/// works like FaceAnalyzer. The overload that takes an MLImageSegmentationSetting is a
		/// separate Java method, with its own id and its own callback.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationAnalyzer ImageSegmentationAnalyzer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getImageSegmentationAnalyzer' and count(parameter)=0]"
			[Register ("getImageSegmentationAnalyzer", "()Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationAnalyzer;", "GetGetImageSegmentationAnalyzerHandler")]
			get {
				const string __id = "getImageSegmentationAnalyzer.()Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationAnalyzer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// If the Java object already has a registered managed peer, GetObject returns that
				// peer. Otherwise it creates an MLImageSegmentationAnalyzer wrapper through that
				// type's handle constructor.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy delegate caching as GetGetFaceAnalyzerHandler, stored in
		/// cb_getImageSegmentationAnalyzer. The cast to Func&lt;IntPtr, IntPtr, IntPtr&gt; fixes
		/// the native shape: environment, receiver, returned object handle.
		/// </summary>
		static Delegate GetGetImageSegmentationAnalyzerHandler ()
		{
			if (cb_getImageSegmentationAnalyzer == null)
				cb_getImageSegmentationAnalyzer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageSegmentationAnalyzer);
			return cb_getImageSegmentationAnalyzer;
		}

		static IntPtr n_GetImageSegmentationAnalyzer (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Because the property getter is virtual, this dispatch runs the override of whatever
			// subclass the Java object is tied to.
			return JNIEnv.ToLocalJniHandle (__this.ImageSegmentationAnalyzer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static entry point backed by Java getInstance(). It has no handler name and no cb_
		/// field: a static member cannot be overridden, so Java never needs to call back into
		/// managed code for it. Each read makes a new JNI call.
		/// </summary>
		public static unsafe global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/galvorio/torrelio/mlsdk/MLAnalyzerFactory;", "")]
			get {
				const string __id = "getInstance.()Lcom/galvorio/torrelio/mlsdk/MLAnalyzerFactory;";

				// Static call: there is no receiver and no choice between virtual and non-virtual
				// dispatch. Only the class held by _members and an empty argument list are passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The return type is nullable, so a null from getInstance reaches the caller as
				// null and has to be checked before any instance member is used.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the same managed type, MLImageClassificationAnalyzer, as
		/// RemoteImageClassificationAnalyzer. Only the Java method called differs, so the returned
		/// type alone does not tell a local analyzer from a remote one.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Classification.MLImageClassificationAnalyzer LocalImageClassificationAnalyzer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getLocalImageClassificationAnalyzer' and count(parameter)=0]"
			[Register ("getLocalImageClassificationAnalyzer", "()Lcom/galvorio/torrelio/mlsdk/classification/MLImageClassificationAnalyzer;", "GetGetLocalImageClassificationAnalyzerHandler")]
			get {
				// The signature must match the Java declaration character for character, including
				// the L prefix, the slashes and the closing semicolon. Otherwise method lookup
				// fails at the first read.
				const string __id = "getLocalImageClassificationAnalyzer.()Lcom/galvorio/torrelio/mlsdk/classification/MLImageClassificationAnalyzer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.MLImageClassificationAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the parameterless local classification getter. The setting-taking overload
		/// has its own handler further down.
		/// </summary>
		static Delegate GetGetLocalImageClassificationAnalyzerHandler ()
		{
			if (cb_getLocalImageClassificationAnalyzer == null)
				cb_getLocalImageClassificationAnalyzer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalImageClassificationAnalyzer);
			return cb_getLocalImageClassificationAnalyzer;
		}

		static IntPtr n_GetLocalImageClassificationAnalyzer (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is converted back to a JNI handle because Java expects an object
			// reference as the return value of this native method.
			return JNIEnv.ToLocalJniHandle (__this.LocalImageClassificationAnalyzer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless getter for an MLObjectAnalyzer. Use GetLocalObjectAnalyzer with an
		/// MLObjectAnalyzerSetting to call the Java overload that takes settings.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzer LocalObjectAnalyzer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getLocalObjectAnalyzer' and count(parameter)=0]"
			[Register ("getLocalObjectAnalyzer", "()Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzer;", "GetGetLocalObjectAnalyzerHandler")]
			get {
				const string __id = "getLocalObjectAnalyzer.()Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzer;";
				// The same dispatch rule as FaceAnalyzer applies: virtual for a plain wrapper,
				// non-virtual for a managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the callback once and then keeps returning the cached delegate.
		/// </summary>
		static Delegate GetGetLocalObjectAnalyzerHandler ()
		{
			if (cb_getLocalObjectAnalyzer == null)
				cb_getLocalObjectAnalyzer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalObjectAnalyzer);
			return cb_getLocalObjectAnalyzer;
		}

		static IntPtr n_GetLocalObjectAnalyzer (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the other n_ methods, the receiver wrapper is looked up and never created with
			// ownership of native__this.
			return JNIEnv.ToLocalJniHandle (__this.LocalObjectAnalyzer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns MLTextAnalyzer, the same managed type as RemoteTextAnalyzer. Which Java method
		/// produced the analyzer is not visible from its type.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Text.MLTextAnalyzer LocalTextAnalyzer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getLocalTextAnalyzer' and count(parameter)=0]"
			[Register ("getLocalTextAnalyzer", "()Lcom/galvorio/torrelio/mlsdk/text/MLTextAnalyzer;", "GetGetLocalTextAnalyzerHandler")]
			get {
				const string __id = "getLocalTextAnalyzer.()Lcom/galvorio/torrelio/mlsdk/text/MLTextAnalyzer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null result from getLocalTextAnalyzer comes back as null from this getter.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Text.MLTextAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler name referenced by LocalTextAnalyzer's Register attribute. The two must stay
		/// identical.
		/// </summary>
		static Delegate GetGetLocalTextAnalyzerHandler ()
		{
			if (cb_getLocalTextAnalyzer == null)
				cb_getLocalTextAnalyzer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalTextAnalyzer);
			return cb_getLocalTextAnalyzer;
		}

		static IntPtr n_GetLocalTextAnalyzer (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a fresh local reference even when the managed override returns a wrapper it
			// already held, so the Java frame gets its own reference.
			return JNIEnv.ToLocalJniHandle (__this.LocalTextAnalyzer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default-settings document analyzer from Java getRemoteDocumentAnalyzer(). A new JNI call
		/// is made on each read.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer RemoteDocumentAnalyzer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getRemoteDocumentAnalyzer' and count(parameter)=0]"
			[Register ("getRemoteDocumentAnalyzer", "()Lcom/galvorio/torrelio/mlsdk/document/MLDocumentAnalyzer;", "GetGetRemoteDocumentAnalyzerHandler")]
			get {
				const string __id = "getRemoteDocumentAnalyzer.()Lcom/galvorio/torrelio/mlsdk/document/MLDocumentAnalyzer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The managed wrapper type here is MLDocumentAnalyzer, matching the return type
				// named in the signature.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazy, unlocked creation of the document-analyzer callback, the same as for the other
		/// getters.
		/// </summary>
		static Delegate GetGetRemoteDocumentAnalyzerHandler ()
		{
			if (cb_getRemoteDocumentAnalyzer == null)
				cb_getRemoteDocumentAnalyzer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteDocumentAnalyzer);
			return cb_getRemoteDocumentAnalyzer;
		}

		static IntPtr n_GetRemoteDocumentAnalyzer (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the override of RemoteDocumentAnalyzer and converts its result to a JNI local
			// reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.RemoteDocumentAnalyzer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Shares its return type with LocalImageClassificationAnalyzer. Only the Java method name
		/// in the id differs.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Classification.MLImageClassificationAnalyzer RemoteImageClassificationAnalyzer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getRemoteImageClassificationAnalyzer' and count(parameter)=0]"
			[Register ("getRemoteImageClassificationAnalyzer", "()Lcom/galvorio/torrelio/mlsdk/classification/MLImageClassificationAnalyzer;", "GetGetRemoteImageClassificationAnalyzerHandler")]
			get {
				const string __id = "getRemoteImageClassificationAnalyzer.()Lcom/galvorio/torrelio/mlsdk/classification/MLImageClassificationAnalyzer;";
				// Dispatched like the other instance getters, with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.MLImageClassificationAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the parameterless remote classification getter.
		/// </summary>
		static Delegate GetGetRemoteImageClassificationAnalyzerHandler ()
		{
			if (cb_getRemoteImageClassificationAnalyzer == null)
				cb_getRemoteImageClassificationAnalyzer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteImageClassificationAnalyzer);
			return cb_getRemoteImageClassificationAnalyzer;
		}

		static IntPtr n_GetRemoteImageClassificationAnalyzer (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Override result goes back to Java as a new local reference, or as zero when it is
			// null.
			return JNIEnv.ToLocalJniHandle (__this.RemoteImageClassificationAnalyzer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default-settings landmark analyzer from Java getRemoteLandmarkAnalyzer(). Its type,
		/// MLRemoteLandmarkAnalyzer, is specific to this method.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer RemoteLandmarkAnalyzer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getRemoteLandmarkAnalyzer' and count(parameter)=0]"
			[Register ("getRemoteLandmarkAnalyzer", "()Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzer;", "GetGetRemoteLandmarkAnalyzerHandler")]
			get {
				const string __id = "getRemoteLandmarkAnalyzer.()Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference from the call is handed over to GetObject and is not used
				// afterwards.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback delegate for overrides of RemoteLandmarkAnalyzer.
		/// </summary>
		static Delegate GetGetRemoteLandmarkAnalyzerHandler ()
		{
			if (cb_getRemoteLandmarkAnalyzer == null)
				cb_getRemoteLandmarkAnalyzer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteLandmarkAnalyzer);
			return cb_getRemoteLandmarkAnalyzer;
		}

		static IntPtr n_GetRemoteLandmarkAnalyzer (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RemoteLandmarkAnalyzer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Product vision search analyzer. The C# namespace Productvisionsearch.Cloud mirrors the
		/// Java package productvisionsearch/cloud that appears in the signature.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.MLRemoteProductVisionSearchAnalyzer RemoteProductVisionSearchAnalyzer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getRemoteProductVisionSearchAnalyzer' and count(parameter)=0]"
			[Register ("getRemoteProductVisionSearchAnalyzer", "()Lcom/galvorio/torrelio/mlsdk/productvisionsearch/cloud/MLRemoteProductVisionSearchAnalyzer;", "GetGetRemoteProductVisionSearchAnalyzerHandler")]
			get {
				// This signature is long, but it follows the same name-dot-signature layout: no
				// parameters, and an object of that cloud package class comes back.
				const string __id = "getRemoteProductVisionSearchAnalyzer.()Lcom/galvorio/torrelio/mlsdk/productvisionsearch/cloud/MLRemoteProductVisionSearchAnalyzer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.MLRemoteProductVisionSearchAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for overrides of RemoteProductVisionSearchAnalyzer.
		/// </summary>
		static Delegate GetGetRemoteProductVisionSearchAnalyzerHandler ()
		{
			if (cb_getRemoteProductVisionSearchAnalyzer == null)
				cb_getRemoteProductVisionSearchAnalyzer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteProductVisionSearchAnalyzer);
			return cb_getRemoteProductVisionSearchAnalyzer;
		}

		static IntPtr n_GetRemoteProductVisionSearchAnalyzer (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's result into a local reference owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.RemoteProductVisionSearchAnalyzer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Default-settings remote text analyzer. It returns MLTextAnalyzer, like
		/// LocalTextAnalyzer, but through getRemoteTextAnalyzer.
		/// </summary>
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Text.MLTextAnalyzer RemoteTextAnalyzer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getRemoteTextAnalyzer' and count(parameter)=0]"
			[Register ("getRemoteTextAnalyzer", "()Lcom/galvorio/torrelio/mlsdk/text/MLTextAnalyzer;", "GetGetRemoteTextAnalyzerHandler")]
			get {
				const string __id = "getRemoteTextAnalyzer.()Lcom/galvorio/torrelio/mlsdk/text/MLTextAnalyzer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java result yields null here.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Text.MLTextAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for overrides of RemoteTextAnalyzer, cached after the first request.
		/// </summary>
		static Delegate GetGetRemoteTextAnalyzerHandler ()
		{
			if (cb_getRemoteTextAnalyzer == null)
				cb_getRemoteTextAnalyzer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteTextAnalyzer);
			return cb_getRemoteTextAnalyzer;
		}

		static IntPtr n_GetRemoteTextAnalyzer (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Last of the parameterless getter trampolines; its shape matches the others.
			return JNIEnv.ToLocalJniHandle (__this.RemoteTextAnalyzer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes a boolean flag on the Java factory through two Java methods. Nothing is
		/// stored on the managed side, so every read reports the current Java value, including
		/// changes made by Java code.
		/// </summary>
		public virtual unsafe bool StatisticsAllowed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='isStatisticsAllowed' and count(parameter)=0]"
			[Register ("isStatisticsAllowed", "()Z", "GetIsStatisticsAllowedHandler")]
			get {
				// "()Z" means no parameters and a Java boolean result. InvokeVirtualBooleanMethod
				// converts that straight to a C# bool, so there is no wrapper and no reference to
				// release.
				const string __id = "isStatisticsAllowed.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='setStatisticsAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setStatisticsAllowed", "(Z)V", "GetSetStatisticsAllowed_ZHandler")]
			set {
				// "(Z)V" means one boolean parameter and a void result.
				const string __id = "setStatisticsAllowed.(Z)V";
				// A one-slot argument array on the stack, which is why the property is marked
				// unsafe. It lives only for this call, so nothing needs freeing afterwards.
				var __args = stackalloc JniArgumentValue [1];
				// The bool is stored as a JNI boolean: 1 for true and 0 for false.
				__args [0] = new JniArgumentValue (value);
				// JNI gets no argument count here; the callee reads as many slots as the signature
				// declares, one in this case.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Getter callback. Its delegate shape, Func&lt;IntPtr, IntPtr, bool&gt;, matches the "()Z"
		/// signature.
		/// </summary>
		static Delegate GetIsStatisticsAllowedHandler ()
		{
			if (cb_isStatisticsAllowed == null)
				cb_isStatisticsAllowed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStatisticsAllowed);
			return cb_isStatisticsAllowed;
		}

		static bool n_IsStatisticsAllowed (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A plain bool goes back to Java directly; unlike object results, there is no local
			// reference to create.
			return __this.StatisticsAllowed;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Setter callback. It is an Action because setStatisticsAllowed returns void, and its bool
		/// parameter carries Java's argument.
		/// </summary>
		static Delegate GetSetStatisticsAllowed_ZHandler ()
		{
			if (cb_setStatisticsAllowed_Z == null)
				cb_setStatisticsAllowed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetStatisticsAllowed_Z);
			return cb_setStatisticsAllowed_Z;
		}

		static void n_SetStatisticsAllowed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning the property runs the subclass's setter when it overrides one. Otherwise
			// it calls back into the Java setter through the non-virtual path.
			__this.StatisticsAllowed = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='get3DFaceAnalyzer' and count(parameter)=0]"
		[Register ("get3DFaceAnalyzer", "()Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer;", "GetGet3DFaceAnalyzerHandler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Face.Face3d.ML3DFaceAnalyzer Get3DFaceAnalyzer ()
		{
			// Parameterless get3DFaceAnalyzer, exposed as a method. Its id and behavior follow the
			// same pattern as FaceAnalyzer.
			const string __id = "get3DFaceAnalyzer.()Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// A null Java result yields null, even though the return type is not marked nullable.
			return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.Face3d.ML3DFaceAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the parameterless Get3DFaceAnalyzer.
		/// </summary>
		static Delegate GetGet3DFaceAnalyzerHandler ()
		{
			if (cb_get3DFaceAnalyzer == null)
				cb_get3DFaceAnalyzer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Get3DFaceAnalyzer);
			return cb_get3DFaceAnalyzer;
		}

		static IntPtr n_Get3DFaceAnalyzer (IntPtr jnienv, IntPtr native__this)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the parameterless virtual method so that a subclass override runs.
			return JNIEnv.ToLocalJniHandle (__this.Get3DFaceAnalyzer ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='get3DFaceAnalyzer' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.face.face3d.ML3DFaceAnalyzerSetting']]"
		[Register ("get3DFaceAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer;", "GetGet3DFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_face3d_ML3DFaceAnalyzerSetting_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Face.Face3d.ML3DFaceAnalyzer Get3DFaceAnalyzer (global::Galvorio.Torrelio.Mlsdk.Face.Face3d.ML3DFaceAnalyzerSetting? p0)
		{
			// Java picks the overload through this signature. The parameter list
			// "(Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzerSetting;)" is what
			// separates it from the parameterless get3DFaceAnalyzer.
			const string __id = "get3DFaceAnalyzer.(Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/face/face3d/ML3DFaceAnalyzer;";
			// The try/finally exists only for GC.KeepAlive. The argument array is on the stack and
			// needs no cleanup.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null setting is passed as a zero handle, which is Java null, and what happens
				// then depends on the Java method. Otherwise the cast gives access to the Handle
				// of the wrapper's Java object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same dispatch rule as the parameterless getters, now with one argument slot
				// filled.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.Face3d.ML3DFaceAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the cast, only the raw handle is in use. Without KeepAlive, the runtime
				// could collect p0 during the call and release its Java reference while Java is
				// still using it. KeepAlive keeps p0 reachable until the call has returned.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for overrides of the setting-taking Get3DFaceAnalyzer. Its four-IntPtr shape is
		/// environment, receiver, setting handle and result handle.
		/// </summary>
		static Delegate GetGet3DFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_face3d_ML3DFaceAnalyzerSetting_Handler ()
		{
			if (cb_get3DFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_face3d_ML3DFaceAnalyzerSetting_ == null)
				cb_get3DFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_face3d_ML3DFaceAnalyzerSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get3DFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_face3d_ML3DFaceAnalyzerSetting_);
			return cb_get3DFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_face3d_ML3DFaceAnalyzerSetting_;
		}

		static IntPtr n_Get3DFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_face3d_ML3DFaceAnalyzerSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// native_p0 belongs to Java's caller, hence DoNotTransfer. A zero native_p0 becomes a
			// null p0, which is passed on unchanged to the override.
			global::Galvorio.Torrelio.Mlsdk.Face.Face3d.ML3DFaceAnalyzerSetting? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.Face3d.ML3DFaceAnalyzerSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Get3DFaceAnalyzer (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getFaceAnalyzer' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.face.MLFaceAnalyzerSetting']]"
		[Register ("getFaceAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer;", "GetGetFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_MLFaceAnalyzerSetting_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Face.MLFaceAnalyzer GetFaceAnalyzer (global::Galvorio.Torrelio.Mlsdk.Face.MLFaceAnalyzerSetting? p0)
		{
			// Same Java name as the FaceAnalyzer getter, but this signature selects the overload
			// that takes an MLFaceAnalyzerSetting.
			const string __id = "getFaceAnalyzer.(Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Zero for a null setting; otherwise the handle of the setting's Java object.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper for the returned analyzer takes over the local reference; a null
				// result yields null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the setting wrapper alive until the Java call is over.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Kept separate from GetGetFaceAnalyzerHandler because the two Java overloads register
		/// separately.
		/// </summary>
		static Delegate GetGetFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_MLFaceAnalyzerSetting_Handler ()
		{
			if (cb_getFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_MLFaceAnalyzerSetting_ == null)
				cb_getFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_MLFaceAnalyzerSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_MLFaceAnalyzerSetting_);
			return cb_getFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_MLFaceAnalyzerSetting_;
		}

		static IntPtr n_GetFaceAnalyzer_Lcom_galvorio_torrelio_mlsdk_face_MLFaceAnalyzerSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming setting without taking over its reference.
			global::Galvorio.Torrelio.Mlsdk.Face.MLFaceAnalyzerSetting? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Face.MLFaceAnalyzerSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the managed setting into the virtual overload and returns its result as a
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetFaceAnalyzer (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getImageSegmentationAnalyzer' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.imgseg.MLImageSegmentationSetting']]"
		[Register ("getImageSegmentationAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting;)Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationAnalyzer;", "GetGetImageSegmentationAnalyzer_Lcom_galvorio_torrelio_mlsdk_imgseg_MLImageSegmentationSetting_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationAnalyzer GetImageSegmentationAnalyzer (global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting? p0)
		{
			// Selects getImageSegmentationAnalyzer with one MLImageSegmentationSetting parameter;
			// the parameterless form is the ImageSegmentationAnalyzer property.
			const string __id = "getImageSegmentationAnalyzer.(Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationSetting;)Lcom/galvorio/torrelio/mlsdk/imgseg/MLImageSegmentationAnalyzer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ownership of the returned local reference moves to GetObject.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the setting reachable for the whole Java call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for overrides of GetImageSegmentationAnalyzer.
		/// </summary>
		static Delegate GetGetImageSegmentationAnalyzer_Lcom_galvorio_torrelio_mlsdk_imgseg_MLImageSegmentationSetting_Handler ()
		{
			if (cb_getImageSegmentationAnalyzer_Lcom_galvorio_torrelio_mlsdk_imgseg_MLImageSegmentationSetting_ == null)
				cb_getImageSegmentationAnalyzer_Lcom_galvorio_torrelio_mlsdk_imgseg_MLImageSegmentationSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImageSegmentationAnalyzer_Lcom_galvorio_torrelio_mlsdk_imgseg_MLImageSegmentationSetting_);
			return cb_getImageSegmentationAnalyzer_Lcom_galvorio_torrelio_mlsdk_imgseg_MLImageSegmentationSetting_;
		}

		static IntPtr n_GetImageSegmentationAnalyzer_Lcom_galvorio_torrelio_mlsdk_imgseg_MLImageSegmentationSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero setting handle from Java becomes null here.
			global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Imgseg.MLImageSegmentationSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result goes back to Java as a local reference owned by the caller.
			return JNIEnv.ToLocalJniHandle (__this.GetImageSegmentationAnalyzer (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLApplication']]"
		[Register ("getInstance", "(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;)Lcom/galvorio/torrelio/mlsdk/MLAnalyzerFactory;", "")]
		public static unsafe global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory? GetInstance (global::Galvorio.Torrelio.Mlsdk.Common.MLApplication? p0)
		{
			// Static overload of getInstance that takes an MLApplication. Like Instance, it has no
			// callback because static members cannot be overridden.
			const string __id = "getInstance.(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;)Lcom/galvorio/torrelio/mlsdk/MLAnalyzerFactory;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null application is passed to Java as null; what getInstance does with it
				// depends on Java.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Static call with one argument: there is no receiver, and the class comes from
				// _members.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is nullable, so callers should check for null before using the
				// factory.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the application wrapper reachable until the static call returns.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getLocalImageClassificationAnalyzer' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.classification.MLLocalClassificationAnalyzerSetting']]"
		[Register ("getLocalImageClassificationAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/classification/MLLocalClassificationAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/classification/MLImageClassificationAnalyzer;", "GetGetLocalImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLLocalClassificationAnalyzerSetting_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Classification.MLImageClassificationAnalyzer GetLocalImageClassificationAnalyzer (global::Galvorio.Torrelio.Mlsdk.Classification.MLLocalClassificationAnalyzerSetting? p0)
		{
			// Selects the local classification overload, whose parameter type,
			// MLLocalClassificationAnalyzerSetting, differs from the remote overload's.
			const string __id = "getLocalImageClassificationAnalyzer.(Lcom/galvorio/torrelio/mlsdk/classification/MLLocalClassificationAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/classification/MLImageClassificationAnalyzer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns MLImageClassificationAnalyzer, the same type as the remote
				// classification methods.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.MLImageClassificationAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, p0 could be collected while Java still uses its handle.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for overrides of GetLocalImageClassificationAnalyzer.
		/// </summary>
		static Delegate GetGetLocalImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLLocalClassificationAnalyzerSetting_Handler ()
		{
			if (cb_getLocalImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLLocalClassificationAnalyzerSetting_ == null)
				cb_getLocalImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLLocalClassificationAnalyzerSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocalImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLLocalClassificationAnalyzerSetting_);
			return cb_getLocalImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLLocalClassificationAnalyzerSetting_;
		}

		static IntPtr n_GetLocalImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLLocalClassificationAnalyzerSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The setting arrives as a borrowed Java reference and is wrapped without taking
			// ownership.
			global::Galvorio.Torrelio.Mlsdk.Classification.MLLocalClassificationAnalyzerSetting? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.MLLocalClassificationAnalyzerSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override receives the wrapped setting, which may be null.
			return JNIEnv.ToLocalJniHandle (__this.GetLocalImageClassificationAnalyzer (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getLocalObjectAnalyzer' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.objects.MLObjectAnalyzerSetting']]"
		[Register ("getLocalObjectAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzer;", "GetGetLocalObjectAnalyzer_Lcom_galvorio_torrelio_mlsdk_objects_MLObjectAnalyzerSetting_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzer GetLocalObjectAnalyzer (global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting? p0)
		{
			// Selects getLocalObjectAnalyzer with an MLObjectAnalyzerSetting parameter.
			const string __id = "getLocalObjectAnalyzer.(Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/objects/MLObjectAnalyzer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle; any other setting contributes its Java handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned object reference is handed over to GetObject.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive across the Java call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for overrides of GetLocalObjectAnalyzer.
		/// </summary>
		static Delegate GetGetLocalObjectAnalyzer_Lcom_galvorio_torrelio_mlsdk_objects_MLObjectAnalyzerSetting_Handler ()
		{
			if (cb_getLocalObjectAnalyzer_Lcom_galvorio_torrelio_mlsdk_objects_MLObjectAnalyzerSetting_ == null)
				cb_getLocalObjectAnalyzer_Lcom_galvorio_torrelio_mlsdk_objects_MLObjectAnalyzerSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocalObjectAnalyzer_Lcom_galvorio_torrelio_mlsdk_objects_MLObjectAnalyzerSetting_);
			return cb_getLocalObjectAnalyzer_Lcom_galvorio_torrelio_mlsdk_objects_MLObjectAnalyzerSetting_;
		}

		static IntPtr n_GetLocalObjectAnalyzer_Lcom_galvorio_torrelio_mlsdk_objects_MLObjectAnalyzerSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_p0 becomes a null setting for the override.
			global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Objects.MLObjectAnalyzerSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's result is sent back as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetLocalObjectAnalyzer (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getLocalTextAnalyzer' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.text.MLLocalTextSetting']]"
		[Register ("getLocalTextAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/text/MLLocalTextSetting;)Lcom/galvorio/torrelio/mlsdk/text/MLTextAnalyzer;", "GetGetLocalTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLLocalTextSetting_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Text.MLTextAnalyzer GetLocalTextAnalyzer (global::Galvorio.Torrelio.Mlsdk.Text.MLLocalTextSetting? p0)
		{
			// Selects getLocalTextAnalyzer with an MLLocalTextSetting parameter. The remote
			// variant takes MLRemoteTextSetting instead, and both return MLTextAnalyzer.
			const string __id = "getLocalTextAnalyzer.(Lcom/galvorio/torrelio/mlsdk/text/MLLocalTextSetting;)Lcom/galvorio/torrelio/mlsdk/text/MLTextAnalyzer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the local reference; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Text.MLTextAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the local text setting reachable during the Java call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for overrides of GetLocalTextAnalyzer.
		/// </summary>
		static Delegate GetGetLocalTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLLocalTextSetting_Handler ()
		{
			if (cb_getLocalTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLLocalTextSetting_ == null)
				cb_getLocalTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLLocalTextSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocalTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLLocalTextSetting_);
			return cb_getLocalTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLLocalTextSetting_;
		}

		static IntPtr n_GetLocalTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLLocalTextSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrowed reference: Java's caller keeps ownership of native_p0.
			global::Galvorio.Torrelio.Mlsdk.Text.MLLocalTextSetting? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Text.MLLocalTextSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result is converted to a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetLocalTextAnalyzer (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getRemoteDocumentAnalyzer' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.document.MLDocumentSetting']]"
		[Register ("getRemoteDocumentAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/document/MLDocumentSetting;)Lcom/galvorio/torrelio/mlsdk/document/MLDocumentAnalyzer;", "GetGetRemoteDocumentAnalyzer_Lcom_galvorio_torrelio_mlsdk_document_MLDocumentSetting_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer GetRemoteDocumentAnalyzer (global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentSetting? p0)
		{
			// Selects getRemoteDocumentAnalyzer with an MLDocumentSetting parameter.
			const string __id = "getRemoteDocumentAnalyzer.(Lcom/galvorio/torrelio/mlsdk/document/MLDocumentSetting;)Lcom/galvorio/torrelio/mlsdk/document/MLDocumentAnalyzer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Ownership of the returned reference passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the document setting alive until Java returns.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for overrides of GetRemoteDocumentAnalyzer.
		/// </summary>
		static Delegate GetGetRemoteDocumentAnalyzer_Lcom_galvorio_torrelio_mlsdk_document_MLDocumentSetting_Handler ()
		{
			if (cb_getRemoteDocumentAnalyzer_Lcom_galvorio_torrelio_mlsdk_document_MLDocumentSetting_ == null)
				cb_getRemoteDocumentAnalyzer_Lcom_galvorio_torrelio_mlsdk_document_MLDocumentSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRemoteDocumentAnalyzer_Lcom_galvorio_torrelio_mlsdk_document_MLDocumentSetting_);
			return cb_getRemoteDocumentAnalyzer_Lcom_galvorio_torrelio_mlsdk_document_MLDocumentSetting_;
		}

		static IntPtr n_GetRemoteDocumentAnalyzer_Lcom_galvorio_torrelio_mlsdk_document_MLDocumentSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java becomes a null setting.
			global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentSetting? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Document.MLDocumentSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's result is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetRemoteDocumentAnalyzer (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getRemoteImageClassificationAnalyzer' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.classification.MLRemoteClassificationAnalyzerSetting']]"
		[Register ("getRemoteImageClassificationAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/classification/MLRemoteClassificationAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/classification/MLImageClassificationAnalyzer;", "GetGetRemoteImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLRemoteClassificationAnalyzerSetting_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Classification.MLImageClassificationAnalyzer GetRemoteImageClassificationAnalyzer (global::Galvorio.Torrelio.Mlsdk.Classification.MLRemoteClassificationAnalyzerSetting? p0)
		{
			// Selects getRemoteImageClassificationAnalyzer with an
			// MLRemoteClassificationAnalyzerSetting parameter.
			const string __id = "getRemoteImageClassificationAnalyzer.(Lcom/galvorio/torrelio/mlsdk/classification/MLRemoteClassificationAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/classification/MLImageClassificationAnalyzer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Gives back the shared MLImageClassificationAnalyzer type.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.MLImageClassificationAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the remote classification setting reachable during the call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for overrides of GetRemoteImageClassificationAnalyzer.
		/// </summary>
		static Delegate GetGetRemoteImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLRemoteClassificationAnalyzerSetting_Handler ()
		{
			if (cb_getRemoteImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLRemoteClassificationAnalyzerSetting_ == null)
				cb_getRemoteImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLRemoteClassificationAnalyzerSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRemoteImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLRemoteClassificationAnalyzerSetting_);
			return cb_getRemoteImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLRemoteClassificationAnalyzerSetting_;
		}

		static IntPtr n_GetRemoteImageClassificationAnalyzer_Lcom_galvorio_torrelio_mlsdk_classification_MLRemoteClassificationAnalyzerSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the remote classification setting without taking over its reference.
			global::Galvorio.Torrelio.Mlsdk.Classification.MLRemoteClassificationAnalyzerSetting? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Classification.MLRemoteClassificationAnalyzerSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override runs and its result goes back as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetRemoteImageClassificationAnalyzer (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getRemoteLandmarkAnalyzer' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.landmark.MLRemoteLandmarkAnalyzerSetting']]"
		[Register ("getRemoteLandmarkAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzer;", "GetGetRemoteLandmarkAnalyzer_Lcom_galvorio_torrelio_mlsdk_landmark_MLRemoteLandmarkAnalyzerSetting_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer GetRemoteLandmarkAnalyzer (global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting? p0)
		{
			// Selects getRemoteLandmarkAnalyzer with an MLRemoteLandmarkAnalyzerSetting parameter.
			const string __id = "getRemoteLandmarkAnalyzer.(Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/landmark/MLRemoteLandmarkAnalyzer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null result yields null; otherwise the wrapper takes over the reference.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the landmark setting alive for the Java call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for overrides of GetRemoteLandmarkAnalyzer.
		/// </summary>
		static Delegate GetGetRemoteLandmarkAnalyzer_Lcom_galvorio_torrelio_mlsdk_landmark_MLRemoteLandmarkAnalyzerSetting_Handler ()
		{
			if (cb_getRemoteLandmarkAnalyzer_Lcom_galvorio_torrelio_mlsdk_landmark_MLRemoteLandmarkAnalyzerSetting_ == null)
				cb_getRemoteLandmarkAnalyzer_Lcom_galvorio_torrelio_mlsdk_landmark_MLRemoteLandmarkAnalyzerSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRemoteLandmarkAnalyzer_Lcom_galvorio_torrelio_mlsdk_landmark_MLRemoteLandmarkAnalyzerSetting_);
			return cb_getRemoteLandmarkAnalyzer_Lcom_galvorio_torrelio_mlsdk_landmark_MLRemoteLandmarkAnalyzerSetting_;
		}

		static IntPtr n_GetRemoteLandmarkAnalyzer_Lcom_galvorio_torrelio_mlsdk_landmark_MLRemoteLandmarkAnalyzerSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_p0 becomes null.
			global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Landmark.MLRemoteLandmarkAnalyzerSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result is converted to a local reference owned by the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.GetRemoteLandmarkAnalyzer (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getRemoteProductVisionSearchAnalyzer' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.productvisionsearch.cloud.MLRemoteProductVisionSearchAnalyzerSetting']]"
		[Register ("getRemoteProductVisionSearchAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/productvisionsearch/cloud/MLRemoteProductVisionSearchAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/productvisionsearch/cloud/MLRemoteProductVisionSearchAnalyzer;", "GetGetRemoteProductVisionSearchAnalyzer_Lcom_galvorio_torrelio_mlsdk_productvisionsearch_cloud_MLRemoteProductVisionSearchAnalyzerSetting_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.MLRemoteProductVisionSearchAnalyzer GetRemoteProductVisionSearchAnalyzer (global::Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.MLRemoteProductVisionSearchAnalyzerSetting? p0)
		{
			// Selects getRemoteProductVisionSearchAnalyzer with its cloud-package setting
			// parameter; both types come from productvisionsearch/cloud.
			const string __id = "getRemoteProductVisionSearchAnalyzer.(Lcom/galvorio/torrelio/mlsdk/productvisionsearch/cloud/MLRemoteProductVisionSearchAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/productvisionsearch/cloud/MLRemoteProductVisionSearchAnalyzer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed over to GetObject.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.MLRemoteProductVisionSearchAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the product search setting reachable during the call.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for overrides of GetRemoteProductVisionSearchAnalyzer.
		/// </summary>
		static Delegate GetGetRemoteProductVisionSearchAnalyzer_Lcom_galvorio_torrelio_mlsdk_productvisionsearch_cloud_MLRemoteProductVisionSearchAnalyzerSetting_Handler ()
		{
			if (cb_getRemoteProductVisionSearchAnalyzer_Lcom_galvorio_torrelio_mlsdk_productvisionsearch_cloud_MLRemoteProductVisionSearchAnalyzerSetting_ == null)
				cb_getRemoteProductVisionSearchAnalyzer_Lcom_galvorio_torrelio_mlsdk_productvisionsearch_cloud_MLRemoteProductVisionSearchAnalyzerSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRemoteProductVisionSearchAnalyzer_Lcom_galvorio_torrelio_mlsdk_productvisionsearch_cloud_MLRemoteProductVisionSearchAnalyzerSetting_);
			return cb_getRemoteProductVisionSearchAnalyzer_Lcom_galvorio_torrelio_mlsdk_productvisionsearch_cloud_MLRemoteProductVisionSearchAnalyzerSetting_;
		}

		static IntPtr n_GetRemoteProductVisionSearchAnalyzer_Lcom_galvorio_torrelio_mlsdk_productvisionsearch_cloud_MLRemoteProductVisionSearchAnalyzerSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming setting without taking ownership.
			global::Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.MLRemoteProductVisionSearchAnalyzerSetting? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Productvisionsearch.Cloud.MLRemoteProductVisionSearchAnalyzerSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's result goes back to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetRemoteProductVisionSearchAnalyzer (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk']/class[@name='MLAnalyzerFactory']/method[@name='getRemoteTextAnalyzer' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.text.MLRemoteTextSetting']]"
		[Register ("getRemoteTextAnalyzer", "(Lcom/galvorio/torrelio/mlsdk/text/MLRemoteTextSetting;)Lcom/galvorio/torrelio/mlsdk/text/MLTextAnalyzer;", "GetGetRemoteTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLRemoteTextSetting_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Text.MLTextAnalyzer GetRemoteTextAnalyzer (global::Galvorio.Torrelio.Mlsdk.Text.MLRemoteTextSetting? p0)
		{
			// Selects getRemoteTextAnalyzer with an MLRemoteTextSetting parameter. It returns the
			// same MLTextAnalyzer type as the local text overload.
			const string __id = "getRemoteTextAnalyzer.(Lcom/galvorio/torrelio/mlsdk/text/MLRemoteTextSetting;)Lcom/galvorio/torrelio/mlsdk/text/MLTextAnalyzer;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null Java result yields null; otherwise the reference is taken over by the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Text.MLTextAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the remote text setting reachable until the Java call returns.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Callback for overrides of GetRemoteTextAnalyzer, the last of the setting-taking
		/// handlers.
		/// </summary>
		static Delegate GetGetRemoteTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLRemoteTextSetting_Handler ()
		{
			if (cb_getRemoteTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLRemoteTextSetting_ == null)
				cb_getRemoteTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLRemoteTextSetting_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRemoteTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLRemoteTextSetting_);
			return cb_getRemoteTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLRemoteTextSetting_;
		}

		static IntPtr n_GetRemoteTextAnalyzer_Lcom_galvorio_torrelio_mlsdk_text_MLRemoteTextSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.MLAnalyzerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero native_p0 becomes a null setting, which is passed on unchanged.
			global::Galvorio.Torrelio.Mlsdk.Text.MLRemoteTextSetting? p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Text.MLRemoteTextSetting> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual overload and returns its result to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetRemoteTextAnalyzer (p0));
		}
#pragma warning restore 0169

	}
}
