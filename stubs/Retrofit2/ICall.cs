// Stand-in for the Retrofit binding's retrofit2.Call (Square.Retrofit2.ICall): the IRemoteRequestService of
// Galvorio.Torrelio.MlComputerVisionCloud returns it and nothing calls a member of it.
using Android.Runtime;
using Java.Interop;

namespace Square.Retrofit2
{
	[Register ("retrofit2/Call", "", "Square.Retrofit2.ICallInvoker")]
	public interface ICall : IJavaObject, IJavaPeerable { }
}
