using System;

/// <summary>
/// B maps to sbyte, both as the second argument and as the return type.
/// </summary>
internal delegate sbyte _JniMarshal_PPIB_B(IntPtr jnienv, IntPtr klass, Int32 p0, sbyte p1);
internal delegate void _JniMarshal_PPIB_V(IntPtr jnienv, IntPtr klass, Int32 p0, sbyte p1);
/// <summary>
/// C maps to char, D to double, F to float and S to short in the delegates below.
/// </summary>
internal delegate char _JniMarshal_PPIC_C(IntPtr jnienv, IntPtr klass, Int32 p0, char p1);
internal delegate void _JniMarshal_PPIC_V(IntPtr jnienv, IntPtr klass, Int32 p0, char p1);
internal delegate double _JniMarshal_PPID_D(IntPtr jnienv, IntPtr klass, Int32 p0, double p1);
internal delegate void _JniMarshal_PPID_V(IntPtr jnienv, IntPtr klass, Int32 p0, double p1);
internal delegate float _JniMarshal_PPIF_F(IntPtr jnienv, IntPtr klass, Int32 p0, float p1);
internal delegate void _JniMarshal_PPIF_V(IntPtr jnienv, IntPtr klass, Int32 p0, float p1);
internal delegate int _JniMarshal_PPII_I(IntPtr jnienv, IntPtr klass, Int32 p0, Int32 p1);
internal delegate void _JniMarshal_PPII_V(IntPtr jnienv, IntPtr klass, Int32 p0, Int32 p1);
internal delegate long _JniMarshal_PPIJ_J(IntPtr jnienv, IntPtr klass, Int32 p0, Int64 p1);
internal delegate void _JniMarshal_PPIJ_V(IntPtr jnienv, IntPtr klass, Int32 p0, Int64 p1);
/// <summary>
/// I, L, I, Z reads as Int32, IntPtr, Int32, bool, with no return value.
/// </summary>
internal delegate void _JniMarshal_PPILIZ_V(IntPtr jnienv, IntPtr klass, Int32 p0, IntPtr p1, Int32 p2, bool p3);
internal delegate IntPtr _JniMarshal_PPILL_L(IntPtr jnienv, IntPtr klass, Int32 p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPILL_V(IntPtr jnienv, IntPtr klass, Int32 p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPILZ_V(IntPtr jnienv, IntPtr klass, Int32 p0, IntPtr p1, bool p2);
internal delegate IntPtr _JniMarshal_PPIL_L(IntPtr jnienv, IntPtr klass, Int32 p0, IntPtr p1);
internal delegate void _JniMarshal_PPIL_V(IntPtr jnienv, IntPtr klass, Int32 p0, IntPtr p1);
internal delegate short _JniMarshal_PPIS_S(IntPtr jnienv, IntPtr klass, Int32 p0, short p1);
internal delegate void _JniMarshal_PPIS_V(IntPtr jnienv, IntPtr klass, Int32 p0, short p1);
internal delegate void _JniMarshal_PPIZ_V(IntPtr jnienv, IntPtr klass, Int32 p0, bool p1);
internal delegate bool _JniMarshal_PPIZ_Z(IntPtr jnienv, IntPtr klass, Int32 p0, bool p1);
internal delegate void _JniMarshal_PPI_V(IntPtr jnienv, IntPtr klass, Int32 p0);
internal delegate void _JniMarshal_PPLI_V(IntPtr jnienv, IntPtr klass, IntPtr p0, Int32 p1);
/// <summary>
/// No letters sit between PP and the underscore, so only the two handles are passed.
/// </summary>
internal delegate int _JniMarshal_PP_I(IntPtr jnienv, IntPtr klass);
internal delegate void _JniMarshal_PP_V(IntPtr jnienv, IntPtr klass);
