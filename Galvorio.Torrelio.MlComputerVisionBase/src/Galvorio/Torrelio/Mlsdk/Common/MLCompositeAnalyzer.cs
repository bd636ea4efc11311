/*
 * Exposes a Java analyzer class and its nested Creator class to managed code through JNI, so
 * managed callers can build an MLCompositeAnalyzer, pass it frames and set a transactor. Each
 * managed method packs its arguments as JNI values and looks up the Java member in a per-class
 * member cache keyed by name and signature. It then wraps any returned handle as a managed peer.
 * In the other direction, the Register attributes name handler getters that give the runtime
 * cached delegates, so Java can reach managed overrides of AnalyseFrame, SetTransactor, Add and
 * Create. Creator.Add returns a Creator and Creator.Create returns an MLCompositeAnalyzer, so
 * calls can be chained from the builder to the analyzer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Galvorio.Torrelio.Mlsdk.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLCompositeAnalyzer']"
	[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer", DoNotGenerateAcw=true)]
	public class MLCompositeAnalyzer : global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLCompositeAnalyzer']/field[@name='a']"
		[Register ("a")]
		public global::System.Collections.IList A {
			// Reads the Java instance field "a" on each access, so no managed copy is cached and
			// every read reflects the current Java value.
			get {
				// The id is the field name and its JNI type signature joined by a dot; the member
				// cache uses this exact string to find the field ID.
				const string __id = "a.Ljava/util/List;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from the field read to the JavaList
				// wrapper, which takes over releasing it.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "a.Ljava/util/List;";
				// Makes a fresh local reference to the Java form of the managed list; JNI's
				// SetObjectField stores its own reference in the field, so this local one is only
				// needed for the call.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally so the local reference is released even if the field write
					// throws; a leak would build up in the thread's local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class this wrapper is bound to, taken from the shared member cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification="<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every field and method lookup in this class goes through this same static cache.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime compares this class against the object's actual class when choosing
			// virtual or nonvirtual dispatch, so managed subclasses do not loop back into their
			// own overrides.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass: the managed type that owns these bindings.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; the transfer value decides whether
		/// this wrapper takes over releasing javaReference.
		/// </summary>
		protected MLCompositeAnalyzer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLCompositeAnalyzer']/constructor[@name='MLCompositeAnalyzer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MLCompositeAnalyzer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the Java side created the object first and the
			// managed peer is being attached to it; creating a second Java object would then be
			// wrong.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type lets a managed subclass get its own Java class allocated
			// instead of the base Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle is set before the Java constructor runs, so callbacks made during
			// construction can find this managed peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above; splitting
			// allocate and construct is what allows the handle to be registered in between.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate, created once on first request and reused for every later
		/// registration.
		/// </summary>
		static Delegate cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AnalyseFrame; the runtime calls it when a managed
		/// subclass overrides AnalyseFrame and Java needs a native entry point.
		/// </summary>
		static Delegate GetAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler ()
		{
			// Lazy creation without locking; if two threads race, each makes an equivalent wrapper
			// and one of them is kept.
			if (cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ == null)
				cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_);
			return cb_analyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_;
		}

		/// <summary>
		/// Entry point Java calls when analyseFrame is invoked on an object whose managed subclass
		/// overrides AnalyseFrame.
		/// </summary>
		static IntPtr n_AnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the JNI arguments are borrowed from the caller; the lookup
			// must not release them.
			global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLFrame> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as a new local reference, which the JNI caller
			// then owns.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AnalyseFrame (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLCompositeAnalyzer']/method[@name='analyseFrame' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLFrame']]"
		[Register ("analyseFrame", "(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;", "GetAnalyseFrame_Lcom_galvorio_torrelio_mlsdk_common_MLFrame_Handler")]
		public override unsafe global::Android.Util.SparseArray AnalyseFrame (global::Galvorio.Torrelio.Mlsdk.Common.MLFrame p0)
		{
			// The try exists only so that the finally block's KeepAlive runs after the JNI call,
			// even when it throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null frame becomes a null JNI reference, so Java receives null rather than an
				// exception being raised here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "analyseFrame.(Lcom/galvorio/torrelio/mlsdk/common/MLFrame;)Landroid/util/SparseArray;";
				// Called through the cached method ID for this exact signature; a mismatch with
				// the Java method would fail at lookup.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the SparseArray wrapper, which then
				// owns it.
				return global::Java.Lang.Object.GetObject<global::Android.Util.SparseArray> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the frame's managed peer from being collected, and its handle released,
				// while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for the setTransactor callback, filled lazily by the getter below.
		/// </summary>
		static Delegate cb_setTransactor_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_MLTransactor_;
#pragma warning disable 0169
		static Delegate GetSetTransactor_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_MLTransactor_Handler ()
		{
			if (cb_setTransactor_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_MLTransactor_ == null)
				cb_setTransactor_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_MLTransactor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTransactor_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_MLTransactor_);
			return cb_setTransactor_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_MLTransactor_;
		}

		/// <summary>
		/// Called from Java when setTransactor runs on an object whose managed subclass overrides
		/// SetTransactor; it resolves both handles to managed objects before dispatching.
		/// </summary>
		static void n_SetTransactor_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_MLTransactor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.IMLTransactor p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.IMLTransactor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// No value is returned because the Java method is void.
			__this.SetTransactor (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLCompositeAnalyzer']/method[@name='setTransactor' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLAnalyzer.MLTransactor']]"
		[Register ("setTransactor", "(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer$MLTransactor;)V", "GetSetTransactor_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_MLTransactor_Handler")]
		public override unsafe void SetTransactor (global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer.IMLTransactor p0)
		{
			// The finally block below keeps the transactor alive until the Java call is done with
			// its handle.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The transactor is cast to Java.Lang.Object to reach its handle, so any managed
				// implementation passed in must also derive from Java.Lang.Object or this cast
				// throws.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "setTransactor.(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer$MLTransactor;)V";
				// Void call: nothing comes back to wrap or release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One cache per Java class, keyed by the JNI class name; every id string in this class is
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer", typeof (MLCompositeAnalyzer));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLCompositeAnalyzer.Creator']"
		[global::Android.Runtime.Register ("com/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer$Creator", DoNotGenerateAcw=true)]
		public class Creator : global::Java.Lang.Object {

			/// <summary>
			/// The new modifier hides the inherited class_ref, so this one reports the Creator Java
			/// class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1201:Do not use properties that return arrays", Justification="<Pending>")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Inside Creator, _members resolves to Creator's own cache, not the outer class's,
				// so lookups use the Creator Java class.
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

			/// <summary>
			/// Wraps an existing Java Creator object; ownership of javaReference follows the
			/// transfer value.
			/// </summary>
			protected Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLCompositeAnalyzer.Creator']/field[@name='a']"
			[Register ("a")]
			public global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer A {
				// Reads Java field "a" typed as MLCompositeAnalyzer afresh on each access.
				get {
					const string __id = "a.Lcom/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// A null field comes back as a zero handle, and GetObject with a zero handle
					// yields null.
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "a.Lcom/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer;";
					// A null value gives a zero handle, which stores Java null into the field.
					IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// Released in finally; the field keeps its own reference after SetValue.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLCompositeAnalyzer.Creator']/constructor[@name='MLCompositeAnalyzer.Creator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the outer constructor: a handle already attached by the
				// runtime means the Java object exists.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Allocation uses the runtime type so managed subclasses of Creator map to their
				// own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Cached delegate for the add callback; null until the handler getter first runs.
			/// </summary>
			static Delegate cb_add_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_;
#pragma warning disable 0169
			static Delegate GetAdd_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Handler ()
			{
				if (cb_add_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_ == null)
					cb_add_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Add_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_);
				return cb_add_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_;
			}

			/// <summary>
			/// Java enters here when add is called on a Creator whose managed subclass overrides
			/// Add; the returned Creator goes back as a local handle.
			/// </summary>
			static IntPtr n_Add_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer.Creator __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer p0 = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer> (native_p0, JniHandleOwnership.DoNotTransfer);
				// If Add returns null, ToLocalJniHandle gives a zero handle and Java sees null.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Add (p0));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLCompositeAnalyzer.Creator']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.galvorio.torrelio.mlsdk.common.MLAnalyzer']]"
			[Register ("add", "(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer;)Lcom/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer$Creator;", "GetAdd_Lcom_galvorio_torrelio_mlsdk_common_MLAnalyzer_Handler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer.Creator Add (global::Galvorio.Torrelio.Mlsdk.Common.MLAnalyzer p0)
			{
				// The try only ensures that KeepAlive runs after the call, even if the call
				// throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					const string __id = "add.(Lcom/galvorio/torrelio/mlsdk/common/MLAnalyzer;)Lcom/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer$Creator;";
					// The result is whatever Creator the Java method returns; the code does not
					// check whether it is this same instance.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer.Creator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Cached delegate for create, the only Creator callback that takes no arguments
			/// besides this.
			/// </summary>
			static Delegate cb_create;
#pragma warning disable 0169
			static Delegate GetCreateHandler ()
			{
				if (cb_create == null)
					cb_create = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Create);
				return cb_create;
			}

			/// <summary>
			/// Looks up the managed Creator for the Java object, calls its Create and returns the
			/// result to Java as a local handle.
			/// </summary>
			static IntPtr n_Create (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer.Creator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Create ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.torrelio.mlsdk.common']/class[@name='MLCompositeAnalyzer.Creator']/method[@name='create' and count(parameter)=0]"
			[Register ("create", "()Lcom/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer;", "GetCreateHandler")]
			public virtual unsafe global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer Create ()
			{
				// No argument array is needed, so null is passed as the arguments below.
				const string __id = "create.()Lcom/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference; a null Java result
				// gives a null managed value.
				return global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Mlsdk.Common.MLCompositeAnalyzer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Creator's own member cache, separate from the outer class's, keyed by the nested
			/// Java class name with the dollar separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/mlsdk/common/MLCompositeAnalyzer$Creator", typeof (Creator));
		}

	}
}
