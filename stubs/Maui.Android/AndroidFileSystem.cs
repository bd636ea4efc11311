// Stand-in for MAUI Essentials' Android FileSystem (of MAUI's Android build, which reads the app's folders
// from its Android context; on plain net10.0 it throws): the app's cache and data folders are folders of
// the temp folder (punch-android/cache, punch-android/files), its package files are its Android assets.
using System.Reflection;
using Microsoft.Maui.Storage;

namespace Microsoft.Maui
{
	class AndroidFileSystem : IFileSystem
	{
		static readonly string Assets = Path.Combine (AppContext.BaseDirectory, "Platforms", "Android", "Assets");

		// MAUI sets its FileSystem through the internal FileSystem.SetCurrent, as its platform start does.
		public static void SetCurrent () =>
			typeof (FileSystem).GetMethod ("SetCurrent", BindingFlags.Static | BindingFlags.NonPublic).Invoke (null, new object [] { new AndroidFileSystem () });

		public string CacheDirectory => Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "punch-android", "cache")).FullName;

		public string AppDataDirectory => Directory.CreateDirectory (Path.Combine (Path.GetTempPath (), "punch-android", "files")).FullName;

		public Task<Stream> OpenAppPackageFileAsync (string filename) => Task.FromResult<Stream> (File.OpenRead (Path.Combine (Assets, filename)));

		public Task<bool> AppPackageFileExistsAsync (string filename) => Task.FromResult (File.Exists (Path.Combine (Assets, filename)));
	}
}
