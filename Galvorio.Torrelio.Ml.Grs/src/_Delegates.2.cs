using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native signature for JNI calls with no arguments that return an object.
/// </summary>
[UnmanagedFunctionPointer (CallingConvention.Winapi)]
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
