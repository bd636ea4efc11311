// Stand-in for the Android runtime (Mono.Android / Java.Interop) with no Java VM behind it.
// One rule for every call that would reach Java: it returns the default of its type (a null
// reference, 0, false) and a void call does nothing; so bound objects keep a zero Handle and
// objects that Java would return come back null.
using System;
using System.Linq;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable { }

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public struct JniArgumentValue
	{
		public JniArgumentValue (bool value) { }
		public JniArgumentValue (sbyte value) { }
		public JniArgumentValue (char value) { }
		public JniArgumentValue (short value) { }
		public JniArgumentValue (int value) { }
		public JniArgumentValue (long value) { }
		public JniArgumentValue (float value) { }
		public JniArgumentValue (double value) { }
		public JniArgumentValue (IntPtr value) { }
		public JniArgumentValue (IJavaPeerable value) { }
	}

	public sealed class JniType
	{
		public JniObjectReference PeerReference => default;
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType) { ManagedPeerType = managedPeerType; }
		public JniType JniPeerType { get; } = new JniType ();
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods ();
		public JniStaticMethods StaticMethods { get; } = new JniStaticMethods ();
		public JniInstanceFields InstanceFields { get; } = new JniInstanceFields ();
		public JniStaticFields StaticFields { get; } = new JniStaticFields ();

		public sealed unsafe class JniInstanceMethods
		{
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => default;
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
		}

		public sealed unsafe class JniStaticMethods
		{
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) { }
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => default;
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => default;
		}

		public sealed class JniInstanceFields
		{
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => default;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => default;
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => default;
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => default;
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, int value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) { }
			public void SetValue (string encodedMember, IJavaPeerable self, double value) { }
		}

		public sealed class JniStaticFields
		{
			public JniObjectReference GetObjectValue (string encodedMember) => default;
			public int GetInt32Value (string encodedMember) => default;
			public void SetValue (string encodedMember, JniObjectReference value) { }
		}
	}

	public static class TypeManager
	{
		// No Java VM asks for the managed type of a Java class, so the lookups are not kept.
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups) { }

		// Each mapping reads "javaName:ManagedTypeName".
		public static string LookupTypeMapping (string[] mappings, string javaType) =>
			mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal))?.Substring (javaType.Length + 1);
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}
}
