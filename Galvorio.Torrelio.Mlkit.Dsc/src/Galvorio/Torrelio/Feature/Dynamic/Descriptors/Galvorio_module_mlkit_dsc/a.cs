/*
 * Exposes a Java class to .NET as a managed peer carrying two compile-time constants, a module
 * identifier string and an integer version, which managed code can read without a JNI call. All
 * JNI lookups go through the static _members table, which class_ref, JniPeerMembers and both
 * Threshold members read. The public constructor has that table create a new Java object, while
 * the protected one wraps a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Feature.Dynamic.Descriptors.Galvorio_module_mlkit_dsc {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic.descriptors.galvorio_module_mlkit_dsc']/class[@name='ModuleDescriptor']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/feature/dynamic/descriptors/galvorio_module_mlkit_dsc/ModuleDescriptor", DoNotGenerateAcw=true)]
	public class ModuleDescriptor : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic.descriptors.galvorio_module_mlkit_dsc']/class[@name='ModuleDescriptor']/field[@name='MODULE_ID']"
		[Register ("MODULE_ID")]
		public const string ModuleId = (string) "galvorio_module_mlkit_dsc";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic.descriptors.galvorio_module_mlkit_dsc']/class[@name='ModuleDescriptor']/field[@name='MODULE_VERSION']"
		[Register ("MODULE_VERSION")]
		public const int ModuleVersion = (int) 20004300;

		/// <summary>
		/// Raw JNI handle of the Java class, for code in this assembly that needs the class itself
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ModuleDescriptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.feature.dynamic.descriptors.galvorio_module_mlkit_dsc']/class[@name='ModuleDescriptor']/constructor[@name='ModuleDescriptor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModuleDescriptor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero when base construction attached a Java object, and in that
			// case no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is keyed on GetType(), and the handle must be set before the finish step,
			// which receives this.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once per type; its class name must match the Register attribute on this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/feature/dynamic/descriptors/galvorio_module_mlkit_dsc/ModuleDescriptor", typeof (ModuleDescriptor));
	}
}
