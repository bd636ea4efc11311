#pragma warning disable 1591

namespace punch.Client {
	
	
	/// <summary>Fallback partial class, used when the generator can't run, e.g in environments without Java installed</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "12.3.99.27")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		private Resource() {
		}
		
		public partial class Color {
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
	}
}
#pragma warning restore 1591
