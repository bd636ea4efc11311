/*
 * Declares the .NET view of a Java lens selector that turns a Context and a LensRequest into a
 * LensResponse; the Register attribute names the invoker type used to wrap Java objects
 * implementing it.
 */
using Android.Runtime;
using System;

using Android.Content;

namespace Galvorio.Torrelio.Mlsdk.Common.Lens
{
    [Register("com/galvorio/torrelio/mlsdk/common/lens/LensSelector", "", "Galvorio.Torrelio.Mlsdk.Common.Lens.ILensSelectorInvoker")]
    public interface ILensSelector : IJavaObject, IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The third Register argument names the handler on the invoker that routes Java calls to
        /// this method.
        /// </summary>
        [Register("selectLens", "(Landroid/content/Context;Lcom/galvorio/torrelio/mlsdk/common/lens/LensRequest;)Lcom/galvorio/torrelio/mlsdk/common/lens/LensResponse;", "GetSelectLens_Landroid_content_Context_Lcom_galvorio_torrelio_mlsdk_common_lens_LensRequest_Handler:Galvorio.Torrelio.Mlsdk.Common.Lens.ILensSelectorInvoker, Galvorio.Torrelio.MlComputerVisionBase")]
        LensResponse SelectLens(Android.Content.Context p0, LensRequest p1);
    }
}
