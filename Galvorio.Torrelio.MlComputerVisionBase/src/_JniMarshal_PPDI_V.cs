/*
 * JNI callback signature taking a double and an int, returning nothing.
 */
using System;

internal delegate void _JniMarshal_PPDI_V(IntPtr jnienv, IntPtr klass, double p0, int p1);
