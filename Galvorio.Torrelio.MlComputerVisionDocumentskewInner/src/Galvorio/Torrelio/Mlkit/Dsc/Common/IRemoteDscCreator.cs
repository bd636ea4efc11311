/*
 * Declares the Java-registered creator interface whose one method,
 * NewRemoteDocumentSkewCorrectionDelegate, takes no arguments and returns an IRemoteDscDelegate,
 * the object through which Initialize, Detect and Destroy are called.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlkit.Dsc.Common
{
    [Register("com/galvorio/torrelio/mlkit/dsc/common/IRemoteDscCreator", "", "Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreatorInvoker")]
    public interface IRemoteDscCreator : IInterface
    {
        [Register("newRemoteDocumentSkewCorrectionDelegate", "()Lcom/galvorio/torrelio/mlkit/dsc/common/IRemoteDscDelegate;", "GetNewRemoteDocumentSkewCorrectionDelegateHandler:Galvorio.Torrelio.Mlkit.Dsc.Common.IRemoteDscCreatorInvoker, Galvorio.Torrelio.MlComputerVisionDocumentskewInner")]
        IRemoteDscDelegate NewRemoteDocumentSkewCorrectionDelegate();
    }
}
