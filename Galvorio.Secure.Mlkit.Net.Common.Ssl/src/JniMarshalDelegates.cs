using System;

internal delegate IntPtr _JniMarshal_PPLILI_L(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, int p3);
internal delegate IntPtr _JniMarshal_PPLI_L(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
internal delegate IntPtr _JniMarshal_PPLLIZ_L(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, bool p3);
internal delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PP_L(IntPtr jnienv, IntPtr klass);
