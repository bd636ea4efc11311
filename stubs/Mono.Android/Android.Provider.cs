// Stand-in for Mono.Android's Android.Provider with no Java VM behind it (see Java.Interop.cs).
namespace Android.Provider
{
	public static partial class MediaStore
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";
	}

	public partial class Settings
	{
		public partial class Secure
		{
			public const string AndroidId = "android_id";

			/// <summary>The stand-in device's ANDROID_ID is the setting PUNCH_ANDROID_ID; it has no other secure settings.</summary>
			public static string GetString (Android.Content.ContentResolver resolver, string name) =>
				name == AndroidId ? System.Environment.GetEnvironmentVariable ("PUNCH_ANDROID_ID") ?? "5f2c8e1a9b3d4c70" : null;
		}
	}
}
