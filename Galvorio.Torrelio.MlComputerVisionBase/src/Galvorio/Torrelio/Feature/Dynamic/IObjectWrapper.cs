namespace Galvorio.Torrelio.Feature.Dynamic {

	/// <summary>
	/// The wrapper the dynamic feature modules pass their Java objects in (scan, document skew,
	/// face, text, label, object and segmentation delegates take and return it).
	/// </summary>
	[global::Android.Runtime.Register ("com/galvorio/torrelio/feature/dynamic/IObjectWrapper", "", "Galvorio.Torrelio.Feature.Dynamic.IObjectWrapperInvoker")]
	public interface IObjectWrapper : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
