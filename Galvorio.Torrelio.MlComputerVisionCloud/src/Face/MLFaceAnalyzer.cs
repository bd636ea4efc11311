/*
 * Wraps the Java face analyzer so managed code can create one, run detection on frames, and set or
 * stop tracking. The static Create takes an application and a settings object. The other calls go
 * to the Java instance through a shared member table using abstract, always-virtual dispatch.
 * AnalyseFrame returns results synchronously as a SparseArray, while AnalyseFrameAsync awaits the
 * Java task from AsyncAnalyseFrame and exposes its result as a list of MLFace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Galvorio.Torrelio.Mlsdk.Face;
using Galvorio.Torrelio.Mlsdk.Common;

namespace Galvorio.Torrelio.Mlsdk.Face
{
    [Register("com/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer", DoNotGenerateAcw = true)]
    public sealed partial class MLFaceAnalyzer : MLAnalyzer
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer", typeof(MLFaceAnalyzer));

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
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The constructor is internal and the class is sealed, so code outside this assembly gets
        /// analyzers from Create or Factory.Create rather than constructing them.
        /// </summary>
        internal MLFaceAnalyzer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Turns the Java task into an awaitable .NET task and reads its result as a JavaList of
        /// MLFace, returned through IList. Unlike AnalyseFrame, the calling thread does not block.
        /// </summary>
        public async Task<IList<MLFace>> AnalyseFrameAsync(MLFrame frame)
        {
            return await AsyncAnalyseFrame(frame).CastTask<JavaList<MLFace>>();
        }

        [Register("analyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "")]
        public override unsafe Android.Util.SparseArray AnalyseFrame(MLFrame frame)
        {
            const string signature = "analyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(frame == null ? IntPtr.Zero : ((Java.Lang.Object)frame).Handle);
                // InvokeAbstractObjectMethod always dispatches virtually on the Java object, which
                // fits the abstract analyseFrame declared by the Java analyzer.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(signature, this, args);
                return Java.Lang.Object.GetObject<Android.Util.SparseArray>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only frame's handle was passed, so the managed frame is kept alive until Java
                // returns.
                GC.KeepAlive(frame);
            }
        }

        [Register("asyncAnalyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/talsazo/tasks/Task;", "")]
        public unsafe Galvorio.Talsazo.Tasks.Task AsyncAnalyseFrame(MLFrame frame)
        {
            const string signature = "asyncAnalyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Lcom/galvorio/talsazo/tasks/Task;";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(frame == null ? IntPtr.Zero : ((Java.Lang.Object)frame).Handle);
                // Returns at once with a Java task and does not wait for the analysis result.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod(signature, this, args);
                return Java.Lang.Object.GetObject<Galvorio.Talsazo.Tasks.Task>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(frame);
            }
        }

        [Register("create", "(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer;", "")]
        public static unsafe MLFaceAnalyzer Create(MLApplication application, MLFaceAnalyzerSetting setting)
        {
            const string signature = "create.(Lcom/galvorio/torrelio/mlsdk/common/MLApplication;Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzerSetting;)Lcom/galvorio/torrelio/mlsdk/face/MLFaceAnalyzer;";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(application == null ? IntPtr.Zero : ((Java.Lang.Object)application).Handle);
                // setting is read through its Handle directly, while application is first cast to
                // Java.Lang.Object. In both cases null becomes a null Java reference.
                args[1] = new JniArgumentValue(setting == null ? IntPtr.Zero : setting.Handle);
                // This is a static Java call, so no instance is involved and the class is resolved
                // from the shared table.
                var result = _members.StaticMethods.InvokeObjectMethod(signature, args);
                return Java.Lang.Object.GetObject<MLFaceAnalyzer>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(application);
                GC.KeepAlive(setting);
            }
        }

        [Register("release", "()V", "")]
        private unsafe void Release()
        {
            // This method is private and nothing in this class calls it, so managed callers cannot
            // release the Java analyzer through it.
            _members.InstanceMethods.InvokeAbstractVoidMethod("release.()V", this, null);
        }

        [Register("setTrackIdentiy", "(I)Z", "")]
        public unsafe bool SetTrackIdentiy(int trackId)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(trackId);
            // Sends trackId as a Java int and returns Java's boolean answer unchanged.
            return _members.InstanceMethods.InvokeAbstractBooleanMethod("setTrackIdentiy.(I)Z", this, args);
        }

        [Register("stop", "()V", "")]
        public unsafe void Stop()
        {
            // Calls Java's stop with no arguments and through a virtual call. Whatever stopping
            // does is up to the Java analyzer.
            _members.InstanceMethods.InvokeAbstractVoidMethod("stop.()V", this, null);
        }
    }
}
