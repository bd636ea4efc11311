// Stand-in for Mono.Android's Java.Util with no Java VM behind it (see Java.Interop.cs).
namespace Java.Util
{
	public partial class LinkedHashMap : Java.Lang.Object { }
}
