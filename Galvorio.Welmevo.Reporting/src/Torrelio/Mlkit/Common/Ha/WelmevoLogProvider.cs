/*
 * Exposes a Java class to C# through JNI. Each property and method forwards its read, write or
 * call to the Java object or class, looking the member up by a "name.signature" key in the shared
 * _members table. Each virtual method has a cached delegate and an n_ callback, named in its
 * Register attribute, so a Java call to that method on an instance of a managed subclass can be
 * routed to the managed override. Field properties read and write the Java fields b through j
 * directly: b and c are static and shared by every instance, the rest belong to each object. Local
 * references made for arguments are deleted in finally blocks, and GC.KeepAlive keeps managed
 * argument wrappers alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Java.Interop;
using Galvorio.Torrelio.Mlkit.Common.Ha.Event;

namespace Galvorio.Torrelio.Mlkit.Common.Ha
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlkit/common/ha/WelmevoLogProvider", DoNotGenerateAcw=true)]
	public class WelmevoLogProvider : global::Java.Lang.Object {

		/// <summary>
		/// Caches the Java class lookup and the member IDs, keyed by strings such as
		/// "getTransId.()Ljava/lang/String;". Every accessor below goes through it, so a key that
		/// does not match the Java name and JNI signature exactly fails only when that member is
		/// first used, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlkit/common/ha/WelmevoLogProvider", typeof (WelmevoLogProvider));

		/// <summary>
		/// Gives the raw JNI handle of the Java class, the same value ThresholdClass returns, for
		/// code that needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table so that base Java.Lang.Object operations resolve against
		/// this Java class and not a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tie this wrapper to its exact Java class and managed
		/// type, which lets the base machinery tell an instance of this class apart from an
		/// instance of a managed subclass.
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
		/// Used when an existing Java object is wrapped rather than created. The transfer value
		/// says whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected WelmevoLogProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the delegate that lets Java reach the managed TransId getter. The handler getter
		/// below creates it on first request and then reuses it.
		/// </summary>
		static Delegate cb_getTransId;
#pragma warning disable 0169
		static Delegate GetGetTransIdHandler ()
		{
			if (cb_getTransId == null)
				cb_getTransId = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_L (n_GetTransId));
			return cb_getTransId;
		}

		/// <summary>
		/// Called from Java. The peer lookup uses DoNotTransfer because the this-reference belongs
		/// to the JNI frame. The managed string comes back as a new local reference, which Java
		/// then owns.
		/// </summary>
		static IntPtr n_GetTransId (IntPtr jnienv, IntPtr native__this)
		{
			WelmevoLogProvider __this = global::Java.Lang.Object.GetObject<WelmevoLogProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TransId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls getTransId through the virtual path, then converts the returned local reference to
		/// a managed string and releases it because of TransferLocalRef. A null Java string yields
		/// null.
		/// </summary>
		public virtual unsafe string TransId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/method[@name='getTransId' and count(parameter)=0]"
			[Register ("getTransId", "()Ljava/lang/String;", "GetGetTransIdHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTransId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/field[@name='b']"
		[global::Android.Runtime.Register ("b")]
		public static global::System.Collections.IDictionary SharedOptions {
			// Reads the static Map field b and wraps it as an IDictionary. Because the field is
			// static, the value is shared by every instance of the class.
			get {
				var __v = _members.StaticFields.GetObjectValue ("b.Ljava/util/Map;");
				return Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Converts the dictionary to a Java map local reference and stores it. Deleting the
			// local reference in finally does not affect the object the field now refers to; it
			// only stops local references from piling up.
			set {
				IntPtr native_value = Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("b.Ljava/util/Map;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/field[@name='c']"
		[global::Android.Runtime.Register ("c")]
		public static global::Galvorio.Torrelio.Mlkit.Common.Ha.WelmevoLogProvider DefaultProvider {
			// Reads the static field c. GetObject returns the already registered managed peer for
			// that Java object if there is one, otherwise a new wrapper; a null field gives null.
			get {
				var __v = _members.StaticFields.GetObjectValue ("c.Lcom/galvorio/torrelio/mlkit/common/ha/WelmevoLogProvider;");
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Common.Ha.WelmevoLogProvider> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the wrapper's Java object in static field c, then deletes the temporary local
			// reference whether or not the store succeeds.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("c.Lcom/galvorio/torrelio/mlkit/common/ha/WelmevoLogProvider;", new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/field[@name='d']"
		[global::Android.Runtime.Register ("d")]
		public bool IsDebugMode {
			// Reads instance field d directly ("Z" is the JNI boolean type), so no Java method
			// runs as part of the read.
			get {
				return _members.InstanceFields.GetBooleanValue ("d.Z", this);
			}
			// Writes field d directly; a primitive needs no reference cleanup.
			set {
				_members.InstanceFields.SetValue ("d.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/field[@name='e']"
		[global::Android.Runtime.Register ("e")]
		public bool IsTracking {
			// Same direct boolean access as IsDebugMode, applied to field e.
			get {
				return _members.InstanceFields.GetBooleanValue ("e.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("e.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/field[@name='f']"
		[global::Android.Runtime.Register ("f")]
		public string AppTag {
			// Reads the String field f and converts it. TransferLocalRef frees the local reference
			// once the managed string exists.
			get {
				var __v = _members.InstanceFields.GetObjectValue ("f.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Creates a Java string local reference for the value, stores it in f, then deletes
			// the local reference in finally.
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("f.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/field[@name='g']"
		[global::Android.Runtime.Register ("g")]
		public global::Android.Content.Context AppContext {
			// Reads field g and returns its managed Context peer, reusing an existing wrapper when
			// one is registered.
			get {
				var __v = _members.InstanceFields.GetObjectValue ("g.Landroid/content/Context;", this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the Context's Java object in field g through a temporary local reference that
			// is always deleted.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("g.Landroid/content/Context;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/field[@name='i']"
		[global::Android.Runtime.Register ("i")]
		public global::Galvorio.Torrelio.Framework.Network.Grs.GrsBaseInfo BaseInfo {
			// Reads field i as a GrsBaseInfo wrapper, with the same ownership handling as the
			// other object fields.
			get {
				var __v = _members.InstanceFields.GetObjectValue ("i.Lcom/galvorio/torrelio/framework/network/grs/GrsBaseInfo;", this);
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Framework.Network.Grs.GrsBaseInfo> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writes field i. The temporary local reference is deleted even if SetValue throws.
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("i.Lcom/galvorio/torrelio/framework/network/grs/GrsBaseInfo;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/field[@name='j']"
		[global::Android.Runtime.Register ("j")]
		public global::System.Collections.IDictionary ExtraData {
			// Per-instance Map field j, unlike the static SharedOptions in field b. It is wrapped
			// the same way.
			get {
				var __v = _members.InstanceFields.GetObjectValue ("j.Ljava/util/Map;", this);
				return Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Converts the dictionary to a Java map local reference, stores it in j, and always
			// deletes the local reference afterwards.
			set {
				IntPtr native_value = Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("j.Ljava/util/Map;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/constructor[@name='WelmevoLogProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WelmevoLogProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and this wrapper was
			// bound to it during base construction. Creating a second Java instance would orphan
			// one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The parameterless "()V" constructor takes no arguments, so the argument array is
				// empty.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				// Passing GetType() makes a managed subclass get its own Java type. SetHandle runs
				// between StartCreateInstance and FinishCreateInstance so this wrapper owns the
				// new reference before construction is completed.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the initTimer callback. It is filled on first request by the getter
		/// below.
		/// </summary>
		static Delegate cb_initTimer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInitTimer_Ljava_lang_String_Handler ()
		{
			if (cb_initTimer_Ljava_lang_String_ == null)
				cb_initTimer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_InitTimer_Ljava_lang_String_));
			return cb_initTimer_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java. The string argument is converted without taking ownership, because
		/// Java still owns that reference. The call goes to the virtual InitTimer, so a managed
		/// override runs.
		/// </summary>
		static void n_InitTimer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			WelmevoLogProvider __this = global::Java.Lang.Object.GetObject<WelmevoLogProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitTimer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the logBegin callback, created lazily like the others.
		/// </summary>
		static Delegate cb_logBegin_Landroid_content_Context_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetLogBegin_Landroid_content_Context_Landroid_os_Bundle_Handler ()
		{
			if (cb_logBegin_Landroid_content_Context_Landroid_os_Bundle_ == null)
				cb_logBegin_Landroid_content_Context_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLL_L (n_LogBegin_Landroid_content_Context_Landroid_os_Bundle_));
			return cb_logBegin_Landroid_content_Context_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps both Java arguments without taking ownership and calls the managed LogBegin. The
		/// WelmevoLog result goes back as a new local reference; a null result gives a zero handle.
		/// </summary>
		static IntPtr n_LogBegin_Landroid_content_Context_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			WelmevoLogProvider __this = global::Java.Lang.Object.GetObject<WelmevoLogProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p1 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LogBegin (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the logEnd callback.
		/// </summary>
		static Delegate cb_logEnd_Lcom_galvorio_torrelio_mlkit_common_ha_WelmevoLog_;
#pragma warning disable 0169
		static Delegate GetLogEnd_Lcom_galvorio_torrelio_mlkit_common_ha_WelmevoLog_Handler ()
		{
			if (cb_logEnd_Lcom_galvorio_torrelio_mlkit_common_ha_WelmevoLog_ == null)
				cb_logEnd_Lcom_galvorio_torrelio_mlkit_common_ha_WelmevoLog_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_LogEnd_Lcom_galvorio_torrelio_mlkit_common_ha_WelmevoLog_));
			return cb_logEnd_Lcom_galvorio_torrelio_mlkit_common_ha_WelmevoLog_;
		}

		/// <summary>
		/// Wraps the Java WelmevoLog argument as its managed peer and passes it to the managed
		/// LogEnd.
		/// </summary>
		static void n_LogEnd_Lcom_galvorio_torrelio_mlkit_common_ha_WelmevoLog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			WelmevoLogProvider __this = global::Java.Lang.Object.GetObject<WelmevoLogProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlkit.Common.Ha.WelmevoLog p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Common.Ha.WelmevoLog> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LogEnd (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the postEvent callback.
		/// </summary>
		static Delegate cb_postEvent_Landroid_content_Context_ILcom_galvorio_torrelio_mlkit_common_ha_event_BaseInfoGatherEvent_;
#pragma warning disable 0169
		static Delegate GetPostEvent_Landroid_content_Context_ILcom_galvorio_torrelio_mlkit_common_ha_event_BaseInfoGatherEvent_Handler ()
		{
			if (cb_postEvent_Landroid_content_Context_ILcom_galvorio_torrelio_mlkit_common_ha_event_BaseInfoGatherEvent_ == null)
				cb_postEvent_Landroid_content_Context_ILcom_galvorio_torrelio_mlkit_common_ha_event_BaseInfoGatherEvent_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLIL_V (n_PostEvent_Landroid_content_Context_ILcom_galvorio_torrelio_mlkit_common_ha_event_BaseInfoGatherEvent_));
			return cb_postEvent_Landroid_content_Context_ILcom_galvorio_torrelio_mlkit_common_ha_event_BaseInfoGatherEvent_;
		}

		/// <summary>
		/// Only the two object arguments need wrapping. The int p1 arrives as a plain value and is
		/// passed through unchanged.
		/// </summary>
		static void n_PostEvent_Landroid_content_Context_ILcom_galvorio_torrelio_mlkit_common_ha_event_BaseInfoGatherEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			WelmevoLogProvider __this = global::Java.Lang.Object.GetObject<WelmevoLogProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlkit.Common.Ha.Event.BaseInfoGatherEvent p2 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Common.Ha.Event.BaseInfoGatherEvent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PostEvent (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the no-argument reportAndCancelTimer callback.
		/// </summary>
		static Delegate cb_reportAndCancelTimer;
#pragma warning disable 0169
		static Delegate GetReportAndCancelTimerHandler ()
		{
			if (cb_reportAndCancelTimer == null)
				cb_reportAndCancelTimer = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PP_V (n_ReportAndCancelTimer));
			return cb_reportAndCancelTimer;
		}

		/// <summary>
		/// Looks up the managed peer and calls the managed ReportAndCancelTimer; there are no
		/// arguments to convert.
		/// </summary>
		static void n_ReportAndCancelTimer (IntPtr jnienv, IntPtr native__this)
		{
			WelmevoLogProvider __this = global::Java.Lang.Object.GetObject<WelmevoLogProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReportAndCancelTimer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the one-string overload of reportAndCancelTimer. It is kept apart
		/// from the no-argument one because the JNI signatures differ.
		/// </summary>
		static Delegate cb_reportAndCancelTimer_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReportAndCancelTimer_Ljava_lang_String_Handler ()
		{
			if (cb_reportAndCancelTimer_Ljava_lang_String_ == null)
				cb_reportAndCancelTimer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_ReportAndCancelTimer_Ljava_lang_String_));
			return cb_reportAndCancelTimer_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without taking ownership and calls the managed string overload.
		/// </summary>
		static void n_ReportAndCancelTimer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			WelmevoLogProvider __this = global::Java.Lang.Object.GetObject<WelmevoLogProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReportAndCancelTimer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the sdkForbiddenHiLog callback.
		/// </summary>
		static Delegate cb_sdkForbiddenHiLog_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetSdkForbiddenHiLog_Landroid_content_Context_Handler ()
		{
			if (cb_sdkForbiddenHiLog_Landroid_content_Context_ == null)
				cb_sdkForbiddenHiLog_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_Z (n_SdkForbiddenHiLog_Landroid_content_Context_));
			return cb_sdkForbiddenHiLog_Landroid_content_Context_;
		}

		/// <summary>
		/// The managed bool result is returned to Java directly as a JNI boolean; no reference
		/// handling is needed.
		/// </summary>
		static bool n_SdkForbiddenHiLog_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			WelmevoLogProvider __this = global::Java.Lang.Object.GetObject<WelmevoLogProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SdkForbiddenHiLog (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the static Java getInstance on every read; nothing is cached on the managed side.
		/// The result is wrapped, reusing an existing managed peer for the same Java object.
		/// </summary>
		public static unsafe global::Galvorio.Torrelio.Mlkit.Common.Ha.WelmevoLogProvider Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/galvorio/torrelio/mlkit/common/ha/WelmevoLogProvider;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Common.Ha.WelmevoLogProvider> (_members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/galvorio/torrelio/mlkit/common/ha/WelmevoLogProvider;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Z", "")]
		public unsafe bool IsReady ()
		{
			// Calls Java method a nonvirtually and registers no callback. A managed subclass
			// therefore cannot override it, and the call always runs this class's Java
			// implementation of a.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("a.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/method[@name='a' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("a", "(Landroid/content/Context;)Z", "")]
		public unsafe bool IsReady (global::Android.Content.Context p0)
		{
			// A null Context is passed as a null Java reference. KeepAlive stops the Context
			// wrapper from being collected, and its handle released, while Java is still using it.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("a.(Landroid/content/Context;)Z", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/method[@name='initTimer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("initTimer", "(Ljava/lang/String;)V", "GetInitTimer_Ljava_lang_String_Handler")]
		public virtual unsafe void InitTimer (string p0)
		{
			// The string is copied into a new Java local reference, which the finally block
			// deletes even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The virtual invoke reaches this Java class's implementation directly when this
				// is a managed subclass instance. That way, base.InitTimer called from a managed
				// override does not loop back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initTimer.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/method[@name='logBegin' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.os.Bundle']]"
		[Register ("logBegin", "(Landroid/content/Context;Landroid/os/Bundle;)Lcom/galvorio/torrelio/mlkit/common/ha/WelmevoLog;", "GetLogBegin_Landroid_content_Context_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Galvorio.Torrelio.Mlkit.Common.Ha.WelmevoLog LogBegin (global::Android.Content.Context p0, global::Android.OS.Bundle p1)
		{
			// Each object argument becomes its Java handle, or a zero handle when null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("logBegin.(Landroid/content/Context;Landroid/os/Bundle;)Lcom/galvorio/torrelio/mlkit/common/ha/WelmevoLog;", this, __args);
				// The returned WelmevoLog wrapper takes ownership of the local reference from
				// the call.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlkit.Common.Ha.WelmevoLog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/method[@name='logEnd' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlkit.common.ha.WelmevoLog']]"
		[Register ("logEnd", "(Lcom/galvorio/torrelio/mlkit/common/ha/WelmevoLog;)V", "GetLogEnd_Lcom_galvorio_torrelio_mlkit_common_ha_WelmevoLog_Handler")]
		public virtual unsafe void LogEnd (global::Galvorio.Torrelio.Mlkit.Common.Ha.WelmevoLog p0)
		{
			// The argument's Java handle is only borrowed for the call, so no reference is created
			// or deleted here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The WelmevoLog passed here is typically the one LogBegin returned. Only its
				// Java handle is sent.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logEnd.(Lcom/galvorio/torrelio/mlkit/common/ha/WelmevoLog;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/method[@name='postEvent' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.galvorio.torrelio.mlkit.common.ha.event.BaseInfoGatherEvent']]"
		[Register ("postEvent", "(Landroid/content/Context;ILcom/galvorio/torrelio/mlkit/common/ha/event/BaseInfoGatherEvent;)V", "GetPostEvent_Landroid_content_Context_ILcom_galvorio_torrelio_mlkit_common_ha_event_BaseInfoGatherEvent_Handler")]
		public virtual unsafe void PostEvent (global::Android.Content.Context p0, int p1, global::Galvorio.Torrelio.Mlkit.Common.Ha.Event.BaseInfoGatherEvent p2)
		{
			// Builds a three-slot argument array: object handles in slots 0 and 2, and the int by
			// value in slot 1.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int needs no conversion or cleanup. Only p0 and p2 get KeepAlive, because
				// only they are managed objects whose handles Java reads.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("postEvent.(Landroid/content/Context;ILcom/galvorio/torrelio/mlkit/common/ha/event/BaseInfoGatherEvent;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/method[@name='reportAndCancelTimer' and count(parameter)=0]"
		[Register ("reportAndCancelTimer", "()V", "GetReportAndCancelTimerHandler")]
		public virtual unsafe void ReportAndCancelTimer ()
		{
			// Passes null as the argument pointer because reportAndCancelTimer takes no
			// parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reportAndCancelTimer.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/method[@name='reportAndCancelTimer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("reportAndCancelTimer", "(Ljava/lang/String;)V", "GetReportAndCancelTimer_Ljava_lang_String_Handler")]
		public virtual unsafe void ReportAndCancelTimer (string p0)
		{
			// Creates a Java string for p0 and deletes it after the call, mirroring InitTimer.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reportAndCancelTimer.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlkit.common.ha']/class[@name='WelmevoLogProvider']/method[@name='sdkForbiddenHiLog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("sdkForbiddenHiLog", "(Landroid/content/Context;)Z", "GetSdkForbiddenHiLog_Landroid_content_Context_Handler")]
		public virtual unsafe bool SdkForbiddenHiLog (global::Android.Content.Context p0)
		{
			// Puts the Context handle, or zero for null, in the single argument slot.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns the Java boolean result unchanged, after the same virtual-dispatch
				// handling as the other virtual methods.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("sdkForbiddenHiLog.(Landroid/content/Context;)Z", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
