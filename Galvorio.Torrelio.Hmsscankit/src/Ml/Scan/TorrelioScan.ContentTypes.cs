/*
 * Adds nine nested content types to the partial TorrelioScan class, each mapped to a Java inner
 * class of TorrelioScan. All nine share one shape: a static JniPeerMembers for lookups, peer
 * overrides that point Java.Lang.Object at that table, and a protected wrapping constructor. None
 * binds a field or method, so managed code can receive, hold and pass these objects. It cannot
 * read their contents or create them through these types.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Ml.Scan {
	public partial class TorrelioScan {
		/// <summary>
		/// The $ in the Java name is the JNI separator for a nested class, so this maps the
		/// ContactDetail class declared inside TorrelioScan.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$ContactDetail", DoNotGenerateAcw=true)]
		public class ContactDetail : global::Java.Lang.Object {
			/// <summary>
			/// Static readonly, so the table is built once for ContactDetail and shared by every
			/// instance instead of being rebuilt per object.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$ContactDetail", typeof (ContactDetail));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			/// <summary>
			/// Because this constructor is protected, only the runtime or a subclass wraps handles,
			/// and no constructor here makes a new Java ContactDetail.
			/// </summary>
			protected ContactDetail (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// DoNotGenerateAcw means no Java wrapper is emitted, so TorrelioScan$DriverInfo must
		/// already be present on the Java side for this mapping to load.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$DriverInfo", DoNotGenerateAcw=true)]
		public class DriverInfo : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$DriverInfo", typeof (DriverInfo));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			/// <summary>
			/// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed
			/// type this mapping represents, so it can tell a managed subclass apart from
			/// DriverInfo itself.
			/// </summary>
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			protected DriverInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// This follows the same pattern as the classes above. When copying it, the Java name in
		/// Register and in _members must stay identical.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$EmailContent", DoNotGenerateAcw=true)]
		public class EmailContent : global::Java.Lang.Object {
			/// <summary>
			/// This string must match the Register name above; if they differ, member lookups
			/// target a different Java class than the one the type is mapped to.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$EmailContent", typeof (EmailContent));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			protected EmailContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// EventInfo is mapped by name only and has no bound accessors.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$EventInfo", DoNotGenerateAcw=true)]
		public class EventInfo : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$EventInfo", typeof (EventInfo));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			/// <summary>
			/// TransferLocalRef makes the wrapper take over a local reference, while DoNotTransfer
			/// leaves the caller's reference untouched.
			/// </summary>
			protected EventInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Like the others, LinkUrl exposes no accessor, so its content cannot be read through this
		/// type.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$LinkUrl", DoNotGenerateAcw=true)]
		public class LinkUrl : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$LinkUrl", typeof (LinkUrl));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			protected LinkUrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// LocationCoordinate has the same shape; its fields stay on the Java side because no
		/// getter is bound.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$LocationCoordinate", DoNotGenerateAcw=true)]
		public class LocationCoordinate : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$LocationCoordinate", typeof (LocationCoordinate));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			protected LocationCoordinate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// SmsContent's own static table means its lookups do not share state with the sibling
		/// content types.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$SmsContent", DoNotGenerateAcw=true)]
		public class SmsContent : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$SmsContent", typeof (SmsContent));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			protected SmsContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// TelPhoneNumber is mapped by name only; instances come wrapped from Java references.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$TelPhoneNumber", DoNotGenerateAcw=true)]
		public class TelPhoneNumber : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$TelPhoneNumber", typeof (TelPhoneNumber));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			protected TelPhoneNumber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// VehicleInfo, the last of the nine, has the same structure and the same limits as the
		/// rest.
		/// </summary>
		[global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$VehicleInfo", DoNotGenerateAcw=true)]
		public class VehicleInfo : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$VehicleInfo", typeof (VehicleInfo));
			public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }
			protected override IntPtr ThresholdClass { get { return _members.JniPeerType.PeerReference.Handle; } }
			protected override global::System.Type ThresholdType { get { return _members.ManagedPeerType; } }
			protected VehicleInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
