// Stand-in for the Retrofit binding's retrofit2.Call (Square.Retrofit2.ICall): 011's IRemoteRequestService
// returns it and nothing calls a member of it.
using Android.Runtime;
using Java.Interop;

namespace Square.Retrofit2
{
	[Register ("retrofit2/Call", "", "Square.Retrofit2.ICallInvoker")]
	public interface ICall : IJavaObject, IJavaPeerable { }
}
