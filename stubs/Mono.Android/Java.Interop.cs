// Stand-in for the Android runtime (Mono.Android / Java.Interop) with no Java VM behind it. What would run
// in Java runs on the Java side below (JavaSide): a Java object is a managed object kept under its handle,
// a Java class's methods and fields are code that a stand-in of that class (the device, stubs/Launcher)
// puts in JavaSide.Members, and a Java field no code is given for is kept in the object's field table.
// A call no code is given for returns the default of its type (a null reference, 0, false) and a void
// call does nothing, as a class that is not there.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using Android.Runtime;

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
		// The value's bits, and its JNI type letter ('L' for the handle of a Java object).
		readonly long value;
		readonly char type;

		JniArgumentValue (char type, long value) { this.type = type; this.value = value; }
		public JniArgumentValue (bool value) : this ('Z', value ? 1 : 0) { }
		public JniArgumentValue (sbyte value) : this ('B', value) { }
		public JniArgumentValue (char value) : this ('C', value) { }
		public JniArgumentValue (short value) : this ('S', value) { }
		public JniArgumentValue (int value) : this ('I', value) { }
		public JniArgumentValue (long value) : this ('J', value) { }
		public JniArgumentValue (float value) : this ('F', BitConverter.SingleToInt32Bits (value)) { }
		public JniArgumentValue (double value) : this ('D', BitConverter.DoubleToInt64Bits (value)) { }
		public JniArgumentValue (IntPtr value) : this ('L', value) { }
		public JniArgumentValue (IJavaPeerable value) : this ('L', (value as IJavaObject)?.Handle ?? IntPtr.Zero) { }

		internal object Value => type switch {
			'Z' => value != 0, 'B' => (sbyte) value, 'C' => (char) value, 'S' => (short) value, 'I' => (int) value, 'J' => value,
			'F' => BitConverter.Int32BitsToSingle ((int) value), 'D' => BitConverter.Int64BitsToDouble (value),
			_ => JavaSide.Object ((IntPtr) value),
		};
	}

	public sealed class JniType
	{
		public JniObjectReference PeerReference => default;
	}

	/// <summary>
	/// The Java side: the Java objects by handle, the code of the Java classes' members, the objects' fields.
	/// </summary>
	public static class JavaSide
	{
		static readonly List<object> objects = new () { null };
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly ConditionalWeakTable<object, Dictionary<string, object>> fields = new ();

		/// <summary>
		/// The code of a Java class's method or field, under "class/Name.member.signature" as the bindings name
		/// them ("com/x/Y.get.(I)Ljava/lang/String;", "com/x/Y.<init>.()V" for a constructor, "com/x/Y.size.I"
		/// for a field): it is given the object (null for a static member) and the arguments (Java objects as
		/// themselves, a Java string as a string) and returns the result.
		/// </summary>
		public static Dictionary<string, Func<object, object[], object>> Members { get; } = new ();

		/// <summary>The fields of a Java object that no code in <see cref="Members"/> answers for.</summary>
		public static Dictionary<string, object> Fields (object javaObject) => fields.GetOrCreateValue (javaObject);

		/// <summary>The handle of a Java object (a new one for an object not yet known).</summary>
		public static IntPtr Handle (object javaObject)
		{
			if (javaObject == null)
				return IntPtr.Zero;
			lock (objects) {
				if (!handles.TryGetValue (javaObject, out var h))
					Bind (h = NewHandle (), javaObject);
				return h;
			}
		}

		public static object Object (IntPtr handle)
		{
			lock (objects)
				return handle > 0 && handle < objects.Count ? objects [(int) handle] : null;
		}

		/// <summary>A Java object of class T made on the Java side, with its managed peer (the runtime's own way to wrap one).</summary>
		public static T New<T> () where T : Java.Lang.Object =>
			(T) Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { NewHandle (), JniHandleOwnership.DoNotTransfer }, null);

		public static object Call (string javaClass, string member, object self, params object[] args) =>
			Members.TryGetValue (javaClass + "." + member, out var code) ? code (self, args) : null;

		internal static IntPtr NewHandle ()
		{
			lock (objects) {
				objects.Add (null);
				return objects.Count - 1;
			}
		}

		internal static void Bind (IntPtr handle, object javaObject)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (objects) {
				objects [(int) handle] = javaObject;
				handles [javaObject] = handle;
			}
		}

		internal static unsafe object Call (string javaClass, string member, object self, JniArgumentValue* parameters)
		{
			var signature = member.Contains ('(') ? member [(member.IndexOf ('(') + 1)..member.IndexOf (')')] : "";
			var args = new object [Regex.Matches (signature, @"\[*(L[^;]*;|.)").Count];
			for (int i = 0; i < args.Length; i++)
				args [i] = parameters [i].Value;
			return Call (javaClass, member, self, args);
		}
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}
		public string JniPeerTypeName { get; }
		public JniType JniPeerType { get; } = new JniType ();
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		// A call on the Java side, its result as T (the default when no code answers).
		unsafe T Call<T> (string member, object self, JniArgumentValue* parameters) => JavaSide.Call (JniPeerTypeName, member, self, parameters) is T t ? t : default;
		unsafe JniObjectReference Ref (string member, object self, JniArgumentValue* parameters) => new (JavaSide.Handle (Call<object> (member, self, parameters)));

		// A field read: the code for it, else the object's field table.
		T Get<T> (string member, object self) =>
			(JavaSide.Members.ContainsKey (JniPeerTypeName + "." + member) ? JavaSide.Call (JniPeerTypeName, member, self) : self == null ? null : JavaSide.Fields (self).GetValueOrDefault (member)) is T t ? t : default;
		void Set (string member, object self, object value)
		{
			if (JavaSide.Members.ContainsKey (JniPeerTypeName + "." + member) || self == null)
				JavaSide.Call (JniPeerTypeName, member, self, value);
			else
				JavaSide.Fields (self) [member] = value;
		}

		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers m;
			internal JniInstanceMethods (JniPeerMembers members) { m = members; }
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => new (JavaSide.NewHandle ());
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<object> ("<init>." + constructorSignature, self, parameters);
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Ref (encodedMember, self, parameters);
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<object> (encodedMember, self, parameters);
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<bool> (encodedMember, self, parameters);
			public sbyte InvokeVirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<sbyte> (encodedMember, self, parameters);
			public char InvokeVirtualCharMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<char> (encodedMember, self, parameters);
			public short InvokeVirtualInt16Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<short> (encodedMember, self, parameters);
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<int> (encodedMember, self, parameters);
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<long> (encodedMember, self, parameters);
			public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<float> (encodedMember, self, parameters);
			public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<double> (encodedMember, self, parameters);
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Ref (encodedMember, self, parameters);
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<object> (encodedMember, self, parameters);
			public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<bool> (encodedMember, self, parameters);
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<int> (encodedMember, self, parameters);
			public bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => m.Call<bool> (encodedMember, self, parameters);
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers m;
			internal JniStaticMethods (JniPeerMembers members) { m = members; }
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => m.Ref (encodedMember, null, parameters);
			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => m.Call<object> (encodedMember, null, parameters);
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => m.Call<bool> (encodedMember, null, parameters);
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => m.Call<int> (encodedMember, null, parameters);
		}

		public sealed class JniInstanceFields
		{
			readonly JniPeerMembers m;
			internal JniInstanceFields (JniPeerMembers members) { m = members; }
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new (JavaSide.Handle (m.Get<object> (encodedMember, self)));
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => m.Get<int> (encodedMember, self);
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => m.Get<bool> (encodedMember, self);
			public double GetDoubleValue (string encodedMember, IJavaPeerable self) => m.Get<double> (encodedMember, self);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => m.Set (encodedMember, self, JavaSide.Object (value.Handle));
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => m.Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => m.Set (encodedMember, self, value);
			public void SetValue (string encodedMember, IJavaPeerable self, double value) => m.Set (encodedMember, self, value);
		}

		public sealed class JniStaticFields
		{
			readonly JniPeerMembers m;
			internal JniStaticFields (JniPeerMembers members) { m = members; }
			public JniObjectReference GetObjectValue (string encodedMember) => new (JavaSide.Handle (m.Get<object> (encodedMember, null)));
			public int GetInt32Value (string encodedMember) => m.Get<int> (encodedMember, null);
			public void SetValue (string encodedMember, JniObjectReference value) => m.Set (encodedMember, null, JavaSide.Object (value.Handle));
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
