// Stand-in for Mono.Android's Java.IO with no Java VM behind it (see Java.Interop.cs).
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	public partial interface ICloseable : IJavaObject, IJavaPeerable
	{
		void Close ();
	}
}
