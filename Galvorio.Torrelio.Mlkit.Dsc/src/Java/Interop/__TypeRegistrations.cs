/*
 * Maps Java class names in two packages to the managed types in this assembly. RegisterPackages
 * hands the runtime the package names paired by index with one lookup function each, so both
 * arrays must keep the same length and order. Each lookup builds its own table of
 * javaName:managedName entries on first use. It then passes that table, with the requested class
 * name, to Lookup.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{ "com/galvorio/torrelio/feature/dynamic/descriptors/galvorio_module_mlkit_dsc",  "com/galvorio/torrelio/mlkit/dsc" },
					new Converter<string, global::System.Type>[]{ lookup_com_galvorio_torrelio_feature_dynamic_descriptors_galvorio_module_mlkit_dsc_package,  lookup_com_galvorio_torrelio_mlkit_dsc_package }
			);
		}

		/// <summary>
		/// No match yields null, and Type.GetType also returns null for a name it cannot resolve.
		/// Otherwise, for example, com/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionJNI
		/// resolves to the Galvorio.Torrelio.Mlkit.Dsc.DocumentSkewCorrectionJNI type.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var type = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : global::System.Type.GetType (type);
		}

		static Type lookup_com_galvorio_torrelio_feature_dynamic_descriptors_galvorio_module_mlkit_dsc_package (string klass)
		{
			// Built once and kept in the static field below; each entry pairs the JNI name from a
			// class's Register attribute with its full managed name.
			if (package_com_galvorio_torrelio_feature_dynamic_descriptors_galvorio_module_mlkit_dsc_mappings == null)
				package_com_galvorio_torrelio_feature_dynamic_descriptors_galvorio_module_mlkit_dsc_mappings = new string[] {
					"com/galvorio/torrelio/feature/dynamic/descriptors/galvorio_module_mlkit_dsc/ModuleDescriptor:Galvorio.Torrelio.Feature.Dynamic.Descriptors.Galvorio_module_mlkit_dsc.ModuleDescriptor",
				};
			return Lookup (package_com_galvorio_torrelio_feature_dynamic_descriptors_galvorio_module_mlkit_dsc_mappings, klass);
		}
		static string[] package_com_galvorio_torrelio_feature_dynamic_descriptors_galvorio_module_mlkit_dsc_mappings;

		static Type lookup_com_galvorio_torrelio_mlkit_dsc_package (string klass)
		{
			if (package_com_galvorio_torrelio_mlkit_dsc_mappings == null)
				package_com_galvorio_torrelio_mlkit_dsc_mappings = new string[] {
					"com/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionCreator:Galvorio.Torrelio.Mlkit.Dsc.DocumentSkewCorrectionCreator",
					"com/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionImpl:Galvorio.Torrelio.Mlkit.Dsc.DocumentSkewCorrectionImpl",
					"com/galvorio/torrelio/mlkit/dsc/DocumentSkewCorrectionJNI:Galvorio.Torrelio.Mlkit.Dsc.DocumentSkewCorrectionJNI",
				};
			return Lookup (package_com_galvorio_torrelio_mlkit_dsc_mappings, klass);
		}
		static string[] package_com_galvorio_torrelio_mlkit_dsc_mappings;
	}
}
