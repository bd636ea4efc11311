/*
 * Exposes a Java scanning utility class and a Java activity to .NET through JNI bindings. Each
 * static method on ScanUtil packs its arguments into a stack-allocated JniArgumentValue array,
 * calls the Java method through the shared JniPeerMembers cache, and wraps the returned reference
 * as a managed object. Null objects become a zero handle, and each string becomes a Java local
 * reference that is deleted in a finally block. ScanKitActivity binds an activity whose status bar
 * height getter can be overridden in managed code, with Java calling back through a delegate that
 * is created lazily and then reused. Both types only work while their JNI class names match the
 * Java classes they bind.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Galvorio.Torrelio.Ml.Scan;
using Galvorio.Torrelio.Mlsdk.Common;
using Java.Interop;
using Java.Lang;

namespace Galvorio.Torrelio.Hmsscankit
{
    /// <summary>
    /// DoNotGenerateAcw stops a Java callable wrapper from being generated, so this type binds to
    /// the existing Java class named in the attribute.
    /// </summary>
    [Register("com/galvorio/torrelio/hmsscankit/ScanUtil", DoNotGenerateAcw = true)]
    public class ScanUtil : Java.Lang.Object
    {
        /// <summary>
        /// Register maps each constant to the Java field of that name. Because these are C# const
        /// values, callers compile them in as literals and only pick up a changed value when they
        /// are rebuilt.
        /// </summary>
        [Register("SUCCESS")]
        public const int Success = 0;
        [Register("RESULT")]
        public const string Result = "SCAN_RESULT";
        [Register("CAMERA_ININT_ERROR")]
        public const int CameraInintError = -1000;
        [Register("ERROR_NO_CAMERA_PERMISSION")]
        public const int ErrorNoCameraPermission = 1;
        [Register("ERROR_NO_READ_PERMISSION")]
        public const int ErrorNoReadPermission = 2;

        /// <summary>
        /// Resolves the Java class by its JNI name and caches its method IDs. Every constructor,
        /// method and property below goes through this instance, so the class string must match the
        /// Java class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/hmsscankit/ScanUtil", typeof(ScanUtil));

        /// <summary>
        /// Raw JNI class handle taken from the cached peer type. No Java call is made beyond the
        /// class lookup already done by _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Makes the inherited Java.Lang.Object machinery use this class's member cache rather than
        /// the base class's.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Gives the runtime this binding's Java class handle and, below, its managed type, so peer
        /// dispatch stops at this level of the hierarchy.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object. The transfer value decides whether
        /// the wrapper takes over the incoming reference or leaves it with the caller.
        /// </summary>
        protected ScanUtil(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ScanUtil()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java constructed the object first and then activated this managed peer, Handle
            // is already set, and creating a second Java instance would orphan the first.
            if (Handle != IntPtr.Zero)
                return;

            // The three steps must run in this order. StartCreateInstance makes the Java object
            // using GetType(), so a managed subclass gets its own Java class. SetHandle then
            // adopts the local reference, and FinishCreateInstance runs the Java constructor on
            // it.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("buildBitmap", "(Ljava/lang/String;IIILcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption;)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap BuildBitmap(string content, int format, int width, int height, TorrelioBuildBitmapOption option)
        {
            // The managed string becomes a new Java local reference. The finally block deletes it
            // whether the call returns or throws.
            IntPtr nativeContent = JNIEnv.NewString(content);
            try
            {
                // The slot order and types must match the JNI signature exactly: one String, three
                // ints, then the option object.
                JniArgumentValue* args = stackalloc JniArgumentValue[5];
                args[0] = new JniArgumentValue(nativeContent);
                args[1] = new JniArgumentValue(format);
                args[2] = new JniArgumentValue(width);
                args[3] = new JniArgumentValue(height);
                // A null option is passed to Java as a null reference rather than causing a
                // managed exception here.
                args[4] = new JniArgumentValue(option == null ? IntPtr.Zero : option.Handle);
                // The lookup key is the Java method name, a dot, then its JNI signature. A
                // mismatch with the Java class only shows up at call time.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("buildBitmap.(Ljava/lang/String;IIILcom/galvorio/torrelio/ml/scan/TorrelioBuildBitmapOption;)Landroid/graphics/Bitmap;", args);
                // TransferLocalRef hands ownership of the returned local reference to the Bitmap
                // wrapper, so it is not deleted here.
                return Java.Lang.Object.GetObject<Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeContent);
                // Keeps the wrapper, and so its Java handle, alive until the native call has
                // finished with it.
                GC.KeepAlive(option);
            }
        }

        [Register("compressBitmap", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap CompressBitmap(Context context, string path)
        {
            IntPtr nativePath = JNIEnv.NewString(path);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // The context's handle is read through Java.Lang.Object. A null context is sent to
                // Java as a null reference.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                args[1] = new JniArgumentValue(nativePath);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("compressBitmap.(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;", args);
                return Java.Lang.Object.GetObject<Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePath);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Same marshaling as CompressBitmap. Only the Java method that gets invoked is different.
        /// </summary>
        [Register("compressBitmapForAndroid29", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
        public static unsafe Bitmap CompressBitmapForAndroid29(Context context, string path)
        {
            IntPtr nativePath = JNIEnv.NewString(path);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                args[1] = new JniArgumentValue(nativePath);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("compressBitmapForAndroid29.(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Bitmap;", args);
                return Java.Lang.Object.GetObject<Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePath);
                GC.KeepAlive(context);
            }
        }

        [Register("decodeWithBitmap", "(Landroid/content/Context;Landroid/graphics/Bitmap;Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "")]
        public static unsafe TorrelioScan[] DecodeWithBitmap(Context context, Bitmap bitmap, TorrelioScanAnalyzerOptions options)
        {
            try
            {
                // All three arguments are object handles and no strings are created, so the
                // finally block only keeps the wrappers alive.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                args[1] = new JniArgumentValue(bitmap == null ? IntPtr.Zero : bitmap.Handle);
                args[2] = new JniArgumentValue(options == null ? IntPtr.Zero : options.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("decodeWithBitmap.(Landroid/content/Context;Landroid/graphics/Bitmap;Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", args);
                // The Java array is turned into a managed TorrelioScan array, and the array's local
                // reference goes with it.
                return (TorrelioScan[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(TorrelioScan));
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(bitmap);
                GC.KeepAlive(options);
            }
        }

        /// <summary>
        /// Works like DecodeWithBitmap but passes an MLFrame in the second slot. The result array
        /// is converted the same way.
        /// </summary>
        [Register("detectForTorrelioDector", "(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/common/MLFrame;Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "")]
        public static unsafe TorrelioScan[] DetectForTorrelioDector(Context context, MLFrame frame, TorrelioScanAnalyzerOptions options)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                args[1] = new JniArgumentValue(frame == null ? IntPtr.Zero : frame.Handle);
                args[2] = new JniArgumentValue(options == null ? IntPtr.Zero : options.Handle);
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("detectForTorrelioDector.(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/common/MLFrame;Lcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", args);
                // TransferLocalRef makes the conversion take over the Java array's local reference
                // along with its elements.
                return (TorrelioScan[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(TorrelioScan));
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(frame);
                GC.KeepAlive(options);
            }
        }

        /// <summary>
        /// The Java boolean result comes back directly as a bool, so there is no reference to adopt
        /// or release.
        /// </summary>
        [Register("isScanAvailable", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsScanAvailable(Context context)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                return _members.StaticMethods.InvokeBooleanMethod("isScanAvailable.(Landroid/content/Context;)Z", args);
            }
            finally
            {
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// targetVersion is passed to Java unchanged as an int. Only the permission string needs a
        /// local reference and cleanup.
        /// </summary>
        [Register("selfPermissionGranted", "(Landroid/content/Context;ILjava/lang/String;)Z", "")]
        public static unsafe bool SelfPermissionGranted(Context context, int targetVersion, string permission)
        {
            IntPtr nativePermission = JNIEnv.NewString(permission);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                args[1] = new JniArgumentValue(targetVersion);
                args[2] = new JniArgumentValue(nativePermission);
                return _members.StaticMethods.InvokeBooleanMethod("selfPermissionGranted.(Landroid/content/Context;ILjava/lang/String;)Z", args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativePermission);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// requestCode is forwarded unchanged, and the Java int result is returned without
        /// interpretation.
        /// </summary>
        [Register("startScan", "(Landroid/app/Activity;ILcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)I", "")]
        public static unsafe int StartScan(Android.App.Activity activity, int requestCode, TorrelioScanAnalyzerOptions options)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
                args[1] = new JniArgumentValue(requestCode);
                args[2] = new JniArgumentValue(options == null ? IntPtr.Zero : options.Handle);
                return _members.StaticMethods.InvokeInt32Method("startScan.(Landroid/app/Activity;ILcom/galvorio/torrelio/ml/scan/TorrelioScanAnalyzerOptions;)I", args);
            }
            finally
            {
                GC.KeepAlive(activity);
                GC.KeepAlive(options);
            }
        }
    }

    /// <summary>
    /// Binds an existing Java activity. As with ScanUtil, no Java callable wrapper is generated for
    /// this type.
    /// </summary>
    [Register("com/galvorio/torrelio/hmsscankit/ScanKitActivity", DoNotGenerateAcw = true)]
    public class ScanKitActivity : Android.App.Activity
    {
        /// <summary>
        /// Separate member cache for the activity class. It shares nothing with ScanUtil's cache.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/hmsscankit/ScanKitActivity", typeof(ScanKitActivity));

        /// <summary>
        /// Cached callback delegate for getStatusBarHeight. It is created on first request and
        /// reused after that.
        /// </summary>
        private static Delegate cb_getStatusBarHeight;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected ScanKitActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ScanKitActivity()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java object when the Java side already created this activity and is
            // activating its managed peer.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// The getter's Register attribute names this method as its connector. The runtime calls it
        /// to get the native callback when a managed subclass overrides StatusBarHeight.
        /// </summary>
        private static Delegate GetGetStatusBarHeightHandler()
        {
            if (cb_getStatusBarHeight == null)
                cb_getStatusBarHeight = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetStatusBarHeight));
            return cb_getStatusBarHeight;
        }

        /// <summary>
        /// Java calls this with the JNI environment and its own object pointer. DoNotTransfer finds
        /// the managed peer without taking the caller's reference, and reading the virtual property
        /// lets a managed override run.
        /// </summary>
        private static int n_GetStatusBarHeight(IntPtr jnienv, IntPtr nativeThis)
        {
            return Java.Lang.Object.GetObject<ScanKitActivity>(jnienv, nativeThis, JniHandleOwnership.DoNotTransfer).StatusBarHeight;
        }

        /// <summary>
        /// Protected and virtual, so a managed subclass can override it. Java then reaches that
        /// override through n_GetStatusBarHeight.
        /// </summary>
        protected virtual unsafe int StatusBarHeight
        {
            [Register("getStatusBarHeight", "()I", "GetGetStatusBarHeightHandler")]
            get
            {
                // Calls the Java getStatusBarHeight on this object through the cached method ID
                // and returns its int result. The arguments are null because the method takes
                // none.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getStatusBarHeight.()I", this, null);
            }
        }
    }
}
