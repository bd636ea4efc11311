// Stand-in for Mono.Android's Javax.Net and Javax.Net.Ssl with no Java VM behind it (see Java.Interop.cs).
using System;
using Android.Runtime;
using Java.Interop;
using Java.Net;

namespace Javax.Net
{
	public abstract partial class SocketFactory : Java.Lang.Object
	{
		protected SocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract Socket CreateSocket (string host, int port);
		public abstract Socket CreateSocket (string host, int port, InetAddress localHost, int localPort);
		public abstract Socket CreateSocket (InetAddress host, int port);
		public abstract Socket CreateSocket (InetAddress address, int port, InetAddress localAddress, int localPort);
	}
}

namespace Javax.Net.Ssl
{
	public abstract partial class SSLSocketFactory : Javax.Net.SocketFactory
	{
		protected SSLSocketFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public abstract Socket CreateSocket (Socket s, string host, int port, bool autoClose);
		public abstract string[] GetDefaultCipherSuites ();
		public abstract string[] GetSupportedCipherSuites ();
	}

	public partial class SSLContext : Java.Lang.Object { }
	public abstract partial class SSLSocket : Socket { }
	public partial interface IX509TrustManager : IJavaObject, IJavaPeerable { }
}
