/*
 * Registers a lazy Java-to-.NET type lookup for one Java package. The runtime uses it to find the
 * managed wrapper type for a Java class name in that package.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		static string[]? package_com_galvorio_torrelio_ml_grs_mappings;

		public static void RegisterPackages ()
		{
			// Pairs the package path with its lookup function. TypeManager consults the function
			// when it needs a managed type for a class in that package.
			TypeManager.RegisterPackages(
				new[]{"com/galvorio/torrelio/ml/grs"},
				new Converter<string, Type>[]{lookup_com_galvorio_torrelio_ml_grs_package});
		}

		private static Type? Lookup (string[] mappings, string javaType)
		{
			// Returns null when the Java class has no entry in the table, or when the mapped type
			// name cannot be loaded.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null) {
				return null;
			}
			return Type.GetType (t);
		}

		private static Type? lookup_com_galvorio_torrelio_ml_grs_package (string klass)
		{
			// The mapping table is built on the first lookup and reused. Each entry has the form
			// Java class path, colon, managed type name.
			if (package_com_galvorio_torrelio_ml_grs_mappings == null) {
				package_com_galvorio_torrelio_ml_grs_mappings = new[] {
					"com/galvorio/torrelio/ml/grs/BuildConfig:Galvorio.Torrelio.Ml.Grs.BuildConfig",
					"com/galvorio/torrelio/ml/grs/CountryCodeHelper:Galvorio.Torrelio.Ml.Grs.CountryCodeHelper",
					"com/galvorio/torrelio/ml/grs/GrsUtils:Galvorio.Torrelio.Ml.Grs.GrsUtils",
				};
			}
			return Lookup (package_com_galvorio_torrelio_ml_grs_mappings, klass);
		}
	}
}
