/*
 * Maps Java class names in six packages to managed type names, so the runtime can find the managed
 * wrapper type for a Java object. RegisterPackages gives TypeManager two parallel arrays, package
 * names and lookup functions, which are matched by index. Each lookup function builds its
 * package's mapping table on first use and caches it in a static field. Lookup then resolves one
 * Java name through TypeManager and turns the matching managed name into a Type.
 */
namespace Java.Interop
{
	/// <summary>Provides access to registration methods for managed marshaling packages.</summary>
	internal class __TypeRegistrations
	{
		/// <summary>
		/// Each table stays null until its package's lookup function first runs.
		/// </summary>
		static string[] package_com_galvorio_torrelio_mlsdk_dynamic_mappings;
		static string[] package_com_galvorio_torrelio_mlsdk_dynamic_policy_mappings;
		static string[] package_com_galvorio_torrelio_mlsdk_dynamic_util_mappings;
		static string[] package_com_galvorio_torrelio_mlsdk_internal_client_adapter_mappings;
		static string[] package_com_galvorio_torrelio_mlsdk_internal_client_adapter_activity_mappings;
		static string[] package_com_galvorio_torrelio_mlsdk_internal_client_mappings;
	
		/// <summary>
		/// The two arrays are paired by position, so adding a package means adding its name and its
		/// lookup function at the same index.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[] {
					"com/galvorio/torrelio/mlsdk/dynamic",
					"com/galvorio/torrelio/mlsdk/dynamic/policy",
					"com/galvorio/torrelio/mlsdk/dynamic/util",
					"com/galvorio/torrelio/mlsdk/internal/client/adapter",
					"com/galvorio/torrelio/mlsdk/internal/client/adapter/activity",
					"com/galvorio/torrelio/mlsdk/internal/client",
				},
				new System.Converter<string, System.Type> [] {
					lookup_com_galvorio_torrelio_mlsdk_dynamic_package,
					lookup_com_galvorio_torrelio_mlsdk_dynamic_policy_package,
					lookup_com_galvorio_torrelio_mlsdk_dynamic_util_package,
					lookup_com_galvorio_torrelio_mlsdk_internal_client_adapter_package,
					lookup_com_galvorio_torrelio_mlsdk_internal_client_adapter_activity_package,
					lookup_com_galvorio_torrelio_mlsdk_internal_client_package,
				}
			);
		}
		static System.Type Lookup (string[] mappings, string javaType)
		{
			// LookupTypeMapping returns null when the Java name has no entry in the table.
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// Type.GetType returns null when the managed name cannot be resolved, so a missing
			// mapping and an unloadable type both give null.
			return t != null ? System.Type.GetType (t) : null;
		}
		static System.Type lookup_com_galvorio_torrelio_mlsdk_dynamic_package (string klass)
		{
			if (package_com_galvorio_torrelio_mlsdk_dynamic_mappings == null) {
				// Each entry has the form javaName:managedName, with / in the Java name and . in
				// the managed namespace.
				package_com_galvorio_torrelio_mlsdk_dynamic_mappings = new string[] {
					"com/galvorio/torrelio/mlsdk/dynamic/AbstractInitializer:Galvorio.Torrelio.Mlsdk.Dynamic.AbstractInitializer",
					"com/galvorio/torrelio/mlsdk/dynamic/BuildConfig:Galvorio.Torrelio.Mlsdk.Dynamic.BuildConfig",
				};
			}
			return Lookup (package_com_galvorio_torrelio_mlsdk_dynamic_mappings, klass);
		}

		static System.Type lookup_com_galvorio_torrelio_mlsdk_dynamic_policy_package (string klass)
		{
			if (package_com_galvorio_torrelio_mlsdk_dynamic_policy_mappings == null) {
				// Five policy types are listed for this package.
				package_com_galvorio_torrelio_mlsdk_dynamic_policy_mappings = new string[] {
					"com/galvorio/torrelio/mlsdk/dynamic/policy/AbstractContextPolicy:Galvorio.Torrelio.Mlsdk.Dynamic.Policy.AbstractContextPolicy",
					"com/galvorio/torrelio/mlsdk/dynamic/policy/LocalPolicy:Galvorio.Torrelio.Mlsdk.Dynamic.Policy.LocalPolicy",
					"com/galvorio/torrelio/mlsdk/dynamic/policy/PreferHighestOrLocal:Galvorio.Torrelio.Mlsdk.Dynamic.Policy.PreferHighestOrLocal",
					"com/galvorio/torrelio/mlsdk/dynamic/policy/PreferHighestOrRemote:Galvorio.Torrelio.Mlsdk.Dynamic.Policy.PreferHighestOrRemote",
					"com/galvorio/torrelio/mlsdk/dynamic/policy/RemotePolicy:Galvorio.Torrelio.Mlsdk.Dynamic.Policy.RemotePolicy",
				};
			}
			return Lookup (package_com_galvorio_torrelio_mlsdk_dynamic_policy_mappings, klass);
		}

		static System.Type lookup_com_galvorio_torrelio_mlsdk_dynamic_util_package (string klass)
		{
			if (package_com_galvorio_torrelio_mlsdk_dynamic_util_mappings == null) {
				package_com_galvorio_torrelio_mlsdk_dynamic_util_mappings = new string[] {
					"com/galvorio/torrelio/mlsdk/dynamic/util/TimerAssist:Galvorio.Torrelio.Mlsdk.Dynamic.Util.TimerAssist",
				};
			}
			return Lookup (package_com_galvorio_torrelio_mlsdk_dynamic_util_mappings, klass);
		}

		static System.Type lookup_com_galvorio_torrelio_mlsdk_internal_client_adapter_package (string klass)
		{
			if (package_com_galvorio_torrelio_mlsdk_internal_client_adapter_mappings == null) {
				// The adapter types, including AbstractAdapter, are registered here.
				package_com_galvorio_torrelio_mlsdk_internal_client_adapter_mappings = new string[] {
					"com/galvorio/torrelio/mlsdk/internal/client/adapter/AbstractAdapter:Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AbstractAdapter",
					"com/galvorio/torrelio/mlsdk/internal/client/adapter/AvailableAdapterManager:Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.AvailableAdapterManager",
					"com/galvorio/torrelio/mlsdk/internal/client/adapter/TorrelioAdapter:Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.TorrelioAdapter",
					"com/galvorio/torrelio/mlsdk/internal/client/adapter/ModuleAdapter:Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.ModuleAdapter",
				};
			}
			return Lookup (package_com_galvorio_torrelio_mlsdk_internal_client_adapter_mappings, klass);
		}

		static System.Type lookup_com_galvorio_torrelio_mlsdk_internal_client_adapter_activity_package (string klass)
		{
			if (package_com_galvorio_torrelio_mlsdk_internal_client_adapter_activity_mappings == null) {
				// The single activity type for this package.
				package_com_galvorio_torrelio_mlsdk_internal_client_adapter_activity_mappings = new string[] {
					"com/galvorio/torrelio/mlsdk/internal/client/adapter/activity/BridgeActivity:Galvorio.Torrelio.Mlsdk.Internal.Client.Adapter.Activity.BridgeActivity",
				};
			}
			return Lookup (package_com_galvorio_torrelio_mlsdk_internal_client_adapter_activity_mappings, klass);
		}

		static System.Type lookup_com_galvorio_torrelio_mlsdk_internal_client_package (string klass)
		{
			if (package_com_galvorio_torrelio_mlsdk_internal_client_mappings == null) {
				// For a nested type, the Java name uses $ and the managed name uses /, as in
				// Objects$ToStringHelper and Objects/ToStringHelper.
				package_com_galvorio_torrelio_mlsdk_internal_client_mappings = new string[] {
					"com/galvorio/torrelio/mlsdk/internal/client/Objects:Galvorio.Torrelio.Mlsdk.Internal.Client.Objects",
					"com/galvorio/torrelio/mlsdk/internal/client/Objects$ToStringHelper:Galvorio.Torrelio.Mlsdk.Internal.Client.Objects/ToStringHelper",
					"com/galvorio/torrelio/mlsdk/internal/client/StreamUtils:Galvorio.Torrelio.Mlsdk.Internal.Client.StreamUtils",
				};
			}
			return Lookup (package_com_galvorio_torrelio_mlsdk_internal_client_mappings, klass);
		}
	}
}
