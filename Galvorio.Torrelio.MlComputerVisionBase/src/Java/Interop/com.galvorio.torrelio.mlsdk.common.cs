/*
 * Maps Java class names in two packages to managed type names so the runtime can find the managed
 * wrapper for a Java object. RegisterPackages gives TypeManager the package prefixes, each paired
 * with one lookup delegate. Each delegate builds its string table on its first call and passes it
 * to the shared Lookup helper. Entries take the form "javaName:ManagedName", with nested classes
 * written Outer$Inner on the Java side and Outer/Inner on the managed side.
 */
using System;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Null until the first lookup in its package, then kept for the rest of the process.
		/// </summary>
		static string[] package_com_galvorio_torrelio_mlsdk_common_mappings;

		static string[] package_com_galvorio_torrelio_mlsdk_common_lens_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are matched by position, so the first package prefix goes with the
			// first delegate.
			TypeManager.RegisterPackages (new[] {
				"com/galvorio/torrelio/mlsdk/common",
				"com/galvorio/torrelio/mlsdk/common/lens",
			}, new Converter <string, Type> [] {
				lookup_com_galvorio_torrelio_mlsdk_common_package,
				lookup_com_galvorio_torrelio_mlsdk_common_lens_package,
			});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			// Finds the entry for javaType in mappings and yields its managed type name, or null
			// when no entry matches.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			// Type.GetType returns null when the name cannot be resolved, so callers get null both
			// for unlisted classes and for unloadable types.
			return  global::System.Type.GetType (type);
		}

		static Type lookup_com_galvorio_torrelio_mlsdk_common_package (string klass)
		{
			// The table is built only on the first call; later calls reuse it.
			if (package_com_galvorio_torrelio_mlsdk_common_mappings == null) {
				package_com_galvorio_torrelio_mlsdk_common_mappings = new string[]{
				"com/galvorio/torrelio/mlsdk/common/BuildConfig:Galvorio.Torrelio.Mlsdk.Common.BuildConfig",
				"com/galvorio/torrelio/mlsdk/common/LensEngine:Galvorio.Torrelio.Mlsdk.Common.LensEngine",
				"com/galvorio/torrelio/mlsdk/common/LensEngine$Creator:Galvorio.Torrelio.Mlsdk.Common.LensEngine/Creator",
				"com/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer:Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer",
				"com/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer$Creator:Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer/Creator",
				"com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor:Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor",
				"com/galvorio/torrelio/mlsdk/common/MLCompositeTransactor$Creator:Galvorio.Torrelio.Mlsdk.Common.MLCompositeTransactor/Creator",
				"com/galvorio/torrelio/mlsdk/common/MLCoordinate:Galvorio.Torrelio.Mlsdk.Common.MLCoordinate",
				"com/galvorio/torrelio/mlsdk/common/MLPosition:Galvorio.Torrelio.Mlsdk.Common.MLPosition",
				"com/galvorio/torrelio/mlsdk/common/MLProminentTransactor:Galvorio.Torrelio.Mlsdk.Common.MLProminentTransactor",
				"com/galvorio/torrelio/mlsdk/common/MLResultTrailer:Galvorio.Torrelio.Mlsdk.Common.MLResultTrailer",
				"com/galvorio/torrelio/mlsdk/common/ZoomableAnalyzer:Galvorio.Torrelio.Mlsdk.Common.ZoomableAnalyzer",
		
				};
			}
			// For example, "com/galvorio/torrelio/mlsdk/common/MLPosition" yields
			// Galvorio.Torrelio.Mlsdk.Common.MLPosition, while an unlisted name yields null.
			return Lookup (package_com_galvorio_torrelio_mlsdk_common_mappings, klass);
		}

		static Type lookup_com_galvorio_torrelio_mlsdk_common_lens_package (string klass)
		{
			if (package_com_galvorio_torrelio_mlsdk_common_lens_mappings == null) {
				package_com_galvorio_torrelio_mlsdk_common_lens_mappings = new string[]{
				"com/galvorio/torrelio/mlsdk/common/lens/LensRequest:Galvorio.Torrelio.Mlsdk.Common.Lens.LensRequest",
				"com/galvorio/torrelio/mlsdk/common/lens/LensResponse:Galvorio.Torrelio.Mlsdk.Common.Lens.LensResponse",
				"com/galvorio/torrelio/mlsdk/common/lens/MLAnalyzerMonitor:Galvorio.Torrelio.Mlsdk.Common.Lens.MLAnalyzerMonitor",
				"com/galvorio/torrelio/mlsdk/common/lens/MLLensSelector:Galvorio.Torrelio.Mlsdk.Common.Lens.MLLensSelector",
		
				};
			}
			// The lens package follows the same pattern with its own lazily built table.
			return Lookup (package_com_galvorio_torrelio_mlsdk_common_lens_mappings, klass);
		}
	}
}
