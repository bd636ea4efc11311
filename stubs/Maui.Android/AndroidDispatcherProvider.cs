// Stand-in for MAUI's Android dispatcher (the main Looper's, of MAUI's Android build): without an Android
// main thread to post to, each action runs at once on the thread that dispatches it.
using Microsoft.Maui.Dispatching;

namespace Microsoft.Maui
{
	class AndroidDispatcherProvider : IDispatcherProvider, IDispatcher
	{
		public IDispatcher GetForCurrentThread () => this;

		public bool IsDispatchRequired => false;

		public bool Dispatch (Action action)
		{
			action ();
			return true;
		}

		public bool DispatchDelayed (TimeSpan delay, Action action)
		{
			Task.Delay (delay).ContinueWith (_ => action ());
			return true;
		}

		public IDispatcherTimer CreateTimer () => throw new NotSupportedException ("no dispatcher timers without an Android main thread");
	}
}
