// Stand-in for Mono.Android's Java.Math with no Java VM behind it (see Java.Interop.cs).
namespace Java.Math
{
	public partial class BigDecimal : Java.Lang.Object { }
	public partial class BigInteger : Java.Lang.Object { }
}
