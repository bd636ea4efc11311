// Stand-in for Mono.Android's Android.Net with no Java VM behind it (see Java.Interop.cs).
namespace Android.Net
{
	/// <summary>A file: URI of this machine's file system.</summary>
	public abstract partial class Uri : Java.Lang.Object, Android.OS.IParcelable
	{
		public static Uri FromFile (Java.IO.File file) => new FileUri (file.Path);
		public abstract string Path { get; }
		public int DescribeContents () => 0;
		public void WriteToParcel (Android.OS.Parcel dest, Android.OS.ParcelableWriteFlags flags) { }

		sealed class FileUri : Uri
		{
			public FileUri (string path) { Path = path; }
			public override string Path { get; }
		}
	}
}
