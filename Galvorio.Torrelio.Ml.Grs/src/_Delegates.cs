/*
 * Native-callable delegate signatures used by the CountryCodeHelper callbacks; both return a JNI
 * handle.
 */
using System;
using System.Runtime.InteropServices;

[UnmanagedFunctionPointer (CallingConvention.Winapi)]
delegate IntPtr _JniMarshal_PPLZ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);

[UnmanagedFunctionPointer (CallingConvention.Winapi)]
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
