// Stand-in for Mono.Android's Java.IO with no Java VM behind it (see Java.Interop.cs).
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	/// <summary>A file of this machine's file system, where the stand-in device keeps its files.</summary>
	public partial class File : Java.Lang.Object
	{
		public File (string pathname) { Path = pathname; }
		public string Path { get; }
		public long Length () => System.IO.File.Exists (Path) ? new System.IO.FileInfo (Path).Length : 0;
		public bool Delete () { var d = System.IO.File.Exists (Path); System.IO.File.Delete (Path); return d; }
	}

	public partial interface ICloseable : IJavaObject, IJavaPeerable
	{
		void Close ();
	}
}
