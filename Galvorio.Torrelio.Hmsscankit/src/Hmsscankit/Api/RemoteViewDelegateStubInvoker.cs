/*
 * Xamarin.Android binding invoker that carries out each abstract member of the Java
 * IRemoteViewDelegate stub by calling the matching Java method on the object behind this
 * instance's handle. Every call finds the Java method through the shared static _members table,
 * using a "name.(signature)" string. Calls that return void go through two helpers: one passes no
 * arguments and one passes a single Java peer handle. Results come back as managed peers or
 * arrays, and the local references are handed over so they get released. Each argument is kept
 * alive until its JNI call returns.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Galvorio.Torrelio.Feature.Dynamic;
using Galvorio.Torrelio.Ml.Scan;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Galvorio.Torrelio.Hmsscankit.Api
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Android callable wrapper is generated, so this type binds
    /// to the existing Java class with the registered name.
    /// </summary>
    [Register("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub", DoNotGenerateAcw = true)]
    internal class RemoteViewDelegateStubInvoker : RemoteViewDelegateStub
    {
        /// <summary>
        /// Static and shared by all instances; it resolves the Java class by its JNI name and looks
        /// up each method by the "name.(signature)" string passed to InvokeAbstract*.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("com/galvorio/torrelio/hmsscankit/api/IRemoteViewDelegate$Stub", typeof(RemoteViewDelegateStubInvoker));

        /// <summary>
        /// Used by the runtime to wrap an existing Java reference; transfer tells the base class
        /// whether it takes ownership of that reference.
        /// </summary>
        public RemoteViewDelegateStubInvoker(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {

        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            // Reports the managed peer type registered in _members, so that type is the one the
            // binding runtime sees for these members.
            get { return _members.ManagedPeerType; }
        }

        public override unsafe bool LightStatus
        {
            [Register("getLightStatus", "()Z", "GetGetLightStatusHandler")]
            get
            {
                // getLightStatus takes no parameters, so no argument pointer is passed, and the
                // JNI "Z" result maps to bool.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod("getLightStatus.()Z", this, null);
            }
        }

        public override unsafe IObjectWrapper View
        {
            [Register("getView", "()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", "GetGetViewHandler")]
            get
            {
                Java.Interop.JniObjectReference reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "getView.()Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;", this, null);
                // TransferLocalRef lets GetObject take the local reference and release it, and a
                // null Java result (a zero handle) gives a null IObjectWrapper.
                return Java.Lang.Object.GetObject<IObjectWrapper>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// A null argument becomes IntPtr.Zero, which the Java side receives as null; any other
        /// argument must be a Java.Lang.Object peer for the cast to succeed.
        /// </summary>
        private static IntPtr HandleOf(object peer)
        {
            return peer == null ? IntPtr.Zero : ((Java.Lang.Object)peer).Handle;
        }

        /// <summary>
        /// Passes a null argument pointer because every caller forwards a method whose signature is
        /// "()V".
        /// </summary>
        private unsafe void InvokeVoid(string signature)
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod(signature, this, null);
        }

        private unsafe void InvokeVoidWithPeer(string signature, object peer)
        {
            try
            {
                // The one-slot argument buffer lives on the stack, so it is valid only for the
                // duration of this call.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[1];
                args[0] = new Java.Interop.JniArgumentValue(HandleOf(peer));
                _members.InstanceMethods.InvokeAbstractVoidMethod(signature, this, args);
            }
            finally
            {
                // Without this, the GC could collect the peer, and its handle could be released
                // while Java is still using the raw handle copied into args.
                GC.KeepAlive(peer);
            }
        }

        [Register("decodeWithBitmap", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;", "GetDecodeWithBitmap_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public override unsafe TorrelioScan[] DecodeWithBitmap(IObjectWrapper p0, IObjectWrapper p1)
        {
            try
            {
                // The slot order must match the parameter order in the signature: p0 goes first
                // and p1 second.
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue(HandleOf(p0));
                args[1] = new Java.Interop.JniArgumentValue(HandleOf(p1));
                Java.Interop.JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "decodeWithBitmap.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)[Lcom/galvorio/torrelio/ml/scan/TorrelioScan;",
                    this, args);
                // TransferLocalRef hands the local reference to GetArray, which releases it after
                // copying the elements into a managed TorrelioScan array.
                return (TorrelioScan[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(TorrelioScan));
            }
            finally
            {
                // Both wrappers stay reachable until the array has been built, for the same reason
                // as in InvokeVoidWithPeer.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        [Register("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
        public override void OnCreate(Bundle p0)
        {
            // A null Bundle reaches Java as null through HandleOf.
            InvokeVoidWithPeer("onCreate.(Landroid/os/Bundle;)V", p0);
        }

        [Register("onDestroy", "()V", "GetOnDestroyHandler")]
        public override void OnDestroy()
        {
            // Lifecycle calls are forwarded as they come; this class does not check or enforce
            // their order.
            InvokeVoid("onDestroy.()V");
        }

        [Register("onPause", "()V", "GetOnPauseHandler")]
        public override void OnPause()
        {
            InvokeVoid("onPause.()V");
        }

        [Register("onResume", "()V", "GetOnResumeHandler")]
        public override void OnResume()
        {
            InvokeVoid("onResume.()V");
        }

        [Register("onStart", "()V", "GetOnStartHandler")]
        public override void OnStart()
        {
            InvokeVoid("onStart.()V");
        }

        [Register("onStop", "()V", "GetOnStopHandler")]
        public override void OnStop()
        {
            InvokeVoid("onStop.()V");
        }

        [Register("pauseContinuouslyScan", "()V", "GetPauseContinuouslyScanHandler")]
        public override void PauseContinuouslyScan()
        {
            // Pausing and resuming continuous scanning are plain no-argument calls, so whatever
            // state they change lives entirely on the Java object.
            InvokeVoid("pauseContinuouslyScan.()V");
        }

        [Register("resumeContinuouslyScan", "()V", "GetResumeContinuouslyScanHandler")]
        public override void ResumeContinuouslyScan()
        {
            InvokeVoid("resumeContinuouslyScan.()V");
        }

        [Register("setOnClickListener", "(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", "GetSetOnClickListener_Lcom_galvorio_torrelio_feature_dynamic_IObjectWrapper_Handler")]
        public override void SetOnClickListener(IObjectWrapper p0)
        {
            // The listener is passed as a wrapped object handle, and its lifetime on the Java side
            // is up to the Java implementation.
            InvokeVoidWithPeer("setOnClickListener.(Lcom/galvorio/torrelio/feature/dynamic/IObjectWrapper;)V", p0);
        }

        [Register("setOnErrorCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnErrorCallback;)V", "GetSetOnErrorCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnErrorCallback_Handler")]
        public override void SetOnErrorCallback(IOnErrorCallback p0)
        {
            InvokeVoidWithPeer("setOnErrorCallback.(Lcom/galvorio/torrelio/hmsscankit/api/IOnErrorCallback;)V", p0);
        }

        [Register("setOnLightVisbleCallBack", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnLightCallback;)V", "GetSetOnLightVisbleCallBack_Lcom_galvorio_torrelio_hmsscankit_api_IOnLightCallback_Handler")]
        public override void SetOnLightVisbleCallBack(IOnLightCallback p0)
        {
            // The method name in the string must match the Java method exactly, letter for letter,
            // because the lookup fails on any mismatch.
            InvokeVoidWithPeer("setOnLightVisbleCallBack.(Lcom/galvorio/torrelio/hmsscankit/api/IOnLightCallback;)V", p0);
        }

        [Register("setOnResultCallback", "(Lcom/galvorio/torrelio/hmsscankit/api/IOnResultCallback;)V", "GetSetOnResultCallback_Lcom_galvorio_torrelio_hmsscankit_api_IOnResultCallback_Handler")]
        public override void SetOnResultCallback(IOnResultCallback p0)
        {
            // The callback peer is kept alive only for the duration of this call, so the caller
            // must hold a reference if the callback is to outlive it.
            InvokeVoidWithPeer("setOnResultCallback.(Lcom/galvorio/torrelio/hmsscankit/api/IOnResultCallback;)V", p0);
        }

        [Register("turnOffLight", "()V", "GetTurnOffLightHandler")]
        public override void TurnOffLight()
        {
            InvokeVoid("turnOffLight.()V");
        }

        [Register("turnOnLight", "()V", "GetTurnOnLightHandler")]
        public override void TurnOnLight()
        {
            // Like TurnOffLight, this forwards with no arguments, and the result can be read back
            // later through LightStatus.
            InvokeVoid("turnOnLight.()V");
        }
    }
}
