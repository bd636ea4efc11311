// Stand-in for Mono.Android's Android.Content.PM with no Java VM behind it (see Java.Interop.cs).
using System;

namespace Android.Content.PM
{
	public enum Permission { Denied = -1, Granted = 0 }

	[Flags]
	public enum ConfigChanges { Orientation = 128, ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048 }

	public enum LaunchMode { SingleInstance = 3 }

	public enum ScreenOrientation { Portrait = 1 }
}
