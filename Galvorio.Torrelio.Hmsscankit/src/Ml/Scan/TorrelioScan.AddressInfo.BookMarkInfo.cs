/*
 * Lets managed code create and use Java objects of the nested Java classes
 * TorrelioScan$AddressInfo and TorrelioScan$BookMarkInfo, and the Java enum
 * AddressInfo$ADDRESS_TYPE, through JNI. Each managed instance is a peer holding a handle to one
 * Java object, and each member reaches the Java side through its type's static _members table,
 * using key strings of the form name.signature that must match the Java declarations exactly.
 * Creating constructors first allocate the Java object, then attach its handle to the peer, and
 * only then run the Java constructor. Calls in the other direction enter through static n_
 * methods, reached through lazily built and cached delegates; these find the managed peer and call
 * its virtual member, so managed overrides answer Java callers. Both classes implement IParcelable
 * by forwarding DescribeContents and WriteToParcel to Java.
 */
using Android.Runtime;
using Android.OS;
using System;
using Java.Interop;
namespace  Galvorio.Torrelio.Ml.Scan
{
    public partial class TorrelioScan : TorrelioScanBase
    {
        public partial class AddressInfo :  Java.Lang.Object, IParcelable
        {
            /// <summary>
            /// Reads the Java static int field OFFICE_TYPE on every access and caches nothing. The
            /// key pairs the field name with its JNI type code I, so the lookup only succeeds while
            /// the Java field is an int. The two constants below follow the same pattern. These
            /// plain int values are distinct from the ADDRESS_TYPE enum objects of the same names
            /// further down.
            /// </summary>
            [Register ("OFFICE_TYPE")]
            public static int OfficeType {
                get { return _members.StaticFields.GetInt32Value ("OFFICE_TYPE.I"); }
            }
            [Register ("OTHER_USE_TYPE")]
            public static int OtherUseType {
                get { return _members.StaticFields.GetInt32Value ("OTHER_USE_TYPE.I"); }
            }
            [Register ("RESIDENTIAL_USE_TYPE")]
            public static int ResidentialUseType {
                get { return _members.StaticFields.GetInt32Value ("RESIDENTIAL_USE_TYPE.I"); }
            }

            /// <summary>
            /// Reads and writes the Java instance field addressDetails directly, without calling
            /// any Java method; its key declares a String array type.
            /// </summary>
            [Register ("addressDetails")]
            public System.Collections.Generic.IList<string> AddressDetails {
                // Each get wraps the array object currently stored in the field as a managed list,
                // and TransferLocalRef hands the local reference from the field read over to that
                // wrapper.
                get { return JavaArray<string>.FromJniHandle (_members.InstanceFields.GetObjectValue ("addressDetails.[Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
                set {
                    // The managed list becomes a new Java String array under a local reference,
                    // and the finally block deletes that reference whether or not the store
                    // throws; once stored, the field itself keeps the array reachable on the Java
                    // side.
                    IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("addressDetails.[Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Handle of the Java class object for AddressInfo, taken from the peer type that
            /// _members resolves from its class name.
            /// </summary>
            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Hands the base class this type's member table, so lookups that the base class does
            /// go to the AddressInfo Java class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// This and ThresholdType below report the Java class handle and the managed type this
            /// binding matches; both come from _members, so they cannot disagree.
            /// </summary>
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
            /// Wraps an existing Java object instead of creating one; transfer tells the base class
            /// whether to adopt the given reference or leave it with the caller.
            /// </summary>
            protected AddressInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java AddressInfo through its no-argument Java constructor.
            /// </summary>
            [Register (".ctor", "()V", "")]
            public unsafe AddressInfo ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle that is already set means a Java object is attached to this peer, so
                // creating a second one is skipped; the same guard opens each creating constructor
                // in this file.
                if (Handle != IntPtr.Zero)
                    return;
                // StartCreateInstance is given GetType() rather than the declared class, so a
                // managed subclass is allocated as its own Java type. SetHandle takes over the new
                // local reference before FinishCreateInstance runs the Java constructor, so the
                // peer is already linked if that constructor calls back into overridden members.
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            /// <summary>
            /// Rebuilds an AddressInfo from a Parcel through the matching Java constructor; being
            /// protected, it is only reachable from subclasses.
            /// </summary>
            [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
            protected unsafe AddressInfo (Android.OS.Parcel p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null parcel is not rejected here; it crosses to Java as a null reference.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
                } finally {
                    // Keeps the Parcel wrapper reachable until the Java constructor returns,
                    // because only its raw handle sits in the argument buffer, where the garbage
                    // collector cannot see it.
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Creates an AddressInfo from a string array and an int through the two-argument Java
            /// constructor.
            /// </summary>
            [Register (".ctor", "([Ljava/lang/String;I)V", "")]
            public unsafe AddressInfo (string[] p0, int p1)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                // Copies p0 into a new Java String array under a local reference that is used for
                // the whole construction.
                IntPtr native_p0 = JNIEnv.NewArray (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue (p1);
                    var __o = _members.InstanceMethods.StartCreateInstance ("([Ljava/lang/String;I)V", GetType (), __args);
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("([Ljava/lang/String;I)V", this, __args);
                } finally {
                    // When p0 is not null, the Java array's elements are copied back into p0, so
                    // an element the Java constructor replaced shows up in the caller's array: if
                    // Java set element 0 to a new string, p0[0] holds that string afterwards. Only
                    // then is the local reference released.
                    if (p0 != null) {
                        JNIEnv.CopyArray (native_p0, p0);
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Builds the Java-to-managed delegate for getAddressType on first request and caches
            /// it in cb_getAddressType, so later requests reuse the same delegate; the Register
            /// attribute on AddressType names this method.
            /// </summary>
            static Delegate GetGetAddressTypeHandler ()
            {
                if (cb_getAddressType == null)
                    cb_getAddressType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAddressType);
                return cb_getAddressType;
            }

            /// <summary>
            /// Runs when Java calls getAddressType on an object that has a managed peer. It finds
            /// that peer without taking ownership of native__this and reads the virtual
            /// AddressType, so a managed override supplies the value Java receives.
            /// </summary>
            static int n_GetAddressType (IntPtr jnienv, IntPtr native__this)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.AddressType;
            }

            /// <summary>
            /// Read-only from managed code: each read calls Java getAddressType and nothing is
            /// cached on the managed side.
            /// </summary>
            public virtual unsafe int AddressType {
                [Register ("getAddressType", "()I", "GetGetAddressTypeHandler")]
                get {
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getAddressType.()I", this, null);
                }
            }

            /// <summary>
            /// Same cache-on-first-use pattern as above, for the describeContents delegate.
            /// </summary>
            static Delegate GetDescribeContentsHandler ()
            {
                if (cb_describeContents == null)
                    cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
                return cb_describeContents;
            }

            /// <summary>
            /// Lets Java's describeContents reach the managed DescribeContents, so an override
            /// decides the flags Java sees.
            /// </summary>
            static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.DescribeContents ();
            }

            /// <summary>
            /// Forwards to Java describeContents, the IParcelable query for special-content flags;
            /// the value comes entirely from the Java implementation.
            /// </summary>
            [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
            public virtual unsafe int DescribeContents ()
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
            }

            /// <summary>
            /// Cache-on-first-use delegate for Java's getAddressDetails calls.
            /// </summary>
            static Delegate GetGetAddressDetailsHandler ()
            {
                if (cb_getAddressDetails == null)
                    cb_getAddressDetails = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddressDetails);
                return cb_getAddressDetails;
            }

            static IntPtr n_GetAddressDetails (IntPtr jnienv, IntPtr native__this)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The managed result goes back to Java as a new Java String array; its local
                // reference is the return value, so it is not deleted here.
                return JNIEnv.NewArray (__this.GetAddressDetails ());
            }

            [Register ("getAddressDetails", "()[Ljava/lang/String;", "GetGetAddressDetailsHandler")]
            public virtual unsafe string[] GetAddressDetails ()
            {
                // Unlike the AddressDetails property, which reads the field, this calls the Java
                // getter. GetArray converts the returned Java array into a managed string[] and,
                // through TransferLocalRef, releases the local reference it was given.
                return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAddressDetails.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
            }

            /// <summary>
            /// Cache-on-first-use delegate for Java's writeToParcel calls.
            /// </summary>
            static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
            {
                if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                    cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
                return cb_writeToParcel_Landroid_os_Parcel_I;
            }

            static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The Parcel reference from Java is wrapped without taking ownership, as the
                // caller still owns it; a null reference yields a null p0.
                global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
                // The raw int is cast straight to ParcelableWriteFlags, so bits with no named
                // member pass through unchanged.
                Android.OS.ParcelableWriteFlags p1 = (Android.OS.ParcelableWriteFlags) native_p1;
                __this.WriteToParcel (p0, p1);
            }
            /// <summary>
            /// Flattens the Java object into p0 by calling Java writeToParcel; a null parcel
            /// crosses as a null reference, the flags travel as their int value, and GC.KeepAlive
            /// holds the Parcel wrapper until the call has returned.
            /// </summary>
            [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
            public virtual unsafe void WriteToParcel (Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] Android.OS.ParcelableWriteFlags p1)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue ((int) p1);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Member table for AddressInfo, bound to the Java class named here; every key string
            /// in this class is resolved against that class, and the typeof argument ties the table
            /// to this managed type.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo", typeof (AddressInfo));
            /// <summary>
            /// Wraps the Java enum ADDRESS_TYPE; its constants are Java objects, so each one is
            /// fetched by reference rather than held as a managed value.
            /// </summary>
            [global::Android.Runtime.Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo$ADDRESS_TYPE", DoNotGenerateAcw = true)]
            public sealed class ADDRESS_TYPE : Java.Lang.Enum
            {
                /// <summary>
                /// Each read fetches the constant from its Java static field and returns the
                /// managed wrapper for it, with TransferLocalRef letting that lookup release the
                /// local reference from the field read; the two properties below work the same way.
                /// </summary>
                [Register ("OFFICE_TYPE")]
                public static Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo.ADDRESS_TYPE? OfficeType {
                    get { return GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo.ADDRESS_TYPE> (_members.StaticFields.GetObjectValue ("OFFICE_TYPE.Lcom/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo$ADDRESS_TYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                [Register ("OTHER_USE_TYPE")]
                public static Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo.ADDRESS_TYPE? OtherUseType {
                    get { return GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo.ADDRESS_TYPE> (_members.StaticFields.GetObjectValue ("OTHER_USE_TYPE.Lcom/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo$ADDRESS_TYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                [Register ("RESIDENTIAL_USE_TYPE")]
                public static Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo.ADDRESS_TYPE? ResidentialUseType {
                    get { return GetObject<Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo.ADDRESS_TYPE> (_members.StaticFields.GetObjectValue ("RESIDENTIAL_USE_TYPE.Lcom/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo$ADDRESS_TYPE;").Handle, JniHandleOwnership.TransferLocalRef); }
                }

                /// <summary>
                /// Hides the class_ref inherited from Java.Lang.Enum with the handle of the
                /// ADDRESS_TYPE class itself.
                /// </summary>
                internal static new IntPtr class_ref {
                    get { return _members.JniPeerType.PeerReference.Handle; }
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

                /// <summary>
                /// Wraps an existing Java enum constant; it is internal, so outside code obtains
                /// constants only through the static properties, ValueOf or Values.
                /// </summary>
                internal ADDRESS_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
                {
                }

                /// <summary>
                /// Looks a constant up by its Java name, so ValueOf("OFFICE_TYPE") gives the same
                /// constant as OfficeType; the result is typed as Java.Lang.Enum and must be cast
                /// to use it as ADDRESS_TYPE.
                /// </summary>
                [Register ("valueOf", "(Ljava/lang/String;)Lcom/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo$ADDRESS_TYPE;", "")]
                public static new unsafe Java.Lang.Enum? ValueOf (string? p0)
                {
                    // The name becomes a Java string under a local reference that the finally
                    // block deletes after the call, even when Java valueOf throws for a name with
                    // no matching constant.
                    IntPtr native_p0 = JNIEnv.NewString (p0);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_p0);
                        var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo$ADDRESS_TYPE;", __args);
                        // The returned constant is wrapped and the call's local reference handed
                        // to that wrapper through TransferLocalRef.
                        return GetObject<Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_p0);
                    }
                }

                /// <summary>
                /// Returns every constant of the enum as a managed array converted from the Java
                /// array that values() returns; GetArray releases that array's local reference.
                /// </summary>
                [Register ("values", "()[Lcom/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo$ADDRESS_TYPE;", "")]
                public static unsafe Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo.ADDRESS_TYPE?[]? Values ()
                {
                    return (Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo.ADDRESS_TYPE?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo$ADDRESS_TYPE;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Galvorio.Torrelio.Ml.Scan.TorrelioScan.AddressInfo.ADDRESS_TYPE));
                }

                /// <summary>
                /// Separate member table for the enum class; inside ADDRESS_TYPE this name hides
                /// the outer AddressInfo table, so the enum's keys resolve against the enum class.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$AddressInfo$ADDRESS_TYPE", typeof (ADDRESS_TYPE));
            }
        }

        [Register ("com/galvorio/torrelio/ml/scan/TorrelioScan$BookMarkInfo", DoNotGenerateAcw=true)]
        public partial class BookMarkInfo : Java.Lang.Object, IParcelable
        {
            /// <summary>
            /// Cached Java-to-managed delegates, one per Java method that managed code can answer;
            /// each starts null and is filled on first request by its handler method, and being
            /// static, one delegate serves every BookMarkInfo instance.
            /// </summary>
            static Delegate cb_getBookNum;
            static Delegate cb_setBookNum_I;
            static Delegate cb_getBookPlaceInfo;
            static Delegate cb_setBookPlaceInfo_Ljava_lang_String_;
            static Delegate cb_getBookType;
            static Delegate cb_setBookType_I;
            static Delegate cb_getBookUri;
            static Delegate cb_setBookUri_Ljava_lang_String_;
            static Delegate cb_describeContents;
            static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

            /// <summary>
            /// Builds the getBookNum delegate once and returns the cached one afterwards.
            /// </summary>
            static Delegate GetGetBookNumHandler () 
            {
                if (cb_getBookNum == null) 
                    cb_getBookNum = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBookNum);
                return cb_getBookNum;
            }

            /// <summary>
            /// Lets Java's getBookNum read the managed BookNum, so a managed override answers it.
            /// </summary>
            static int n_GetBookNum (IntPtr jnienv, IntPtr native__this)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.BookNum;
            }

            static Delegate GetSetBookNum_IHandler () 
            {
                if (cb_setBookNum_I == null) 
                    cb_setBookNum_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBookNum_I);
                return cb_setBookNum_I;
            }

            /// <summary>
            /// Runs when Java calls setBookNum on a peer; the int arrives unchanged and is assigned
            /// to the virtual BookNum.
            /// </summary>
            static void n_SetBookNum_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.BookNum = p0;
            }

            /// <summary>
            /// Each read and each write is a call to Java getBookNum or setBookNum; no value is
            /// kept on the managed side.
            /// </summary>
            public virtual unsafe int BookNum {
                [Register ("getBookNum", "()I", "GetGetBookNumHandler")]
                get {
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getBookNum.()I", this, null);
                }
                [Register ("setBookNum", "(I)V", "GetSetBookNum_IHandler")]
                set {
                    // The single int argument lives in a stack buffer, so no JNI reference needs
                    // releasing afterwards.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setBookNum.(I)V", this, __args);
                }
            }
            /// <summary>
            /// Builds the getBookPlaceInfo delegate once and returns the cached one afterwards.
            /// </summary>
            static Delegate GetGetBookPlaceInfoHandler () 
            {
                if (cb_getBookPlaceInfo == null) 
                    cb_getBookPlaceInfo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBookPlaceInfo);
                return cb_getBookPlaceInfo;
            }

            static IntPtr n_GetBookPlaceInfo (IntPtr jnienv, IntPtr native__this)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The managed string goes back to Java as a new Java string; its local reference
                // is the return value and is not deleted here.
                return JNIEnv.NewString (__this.BookPlaceInfo);
            }

            static Delegate GetSetBookPlaceInfo_Ljava_lang_String_Handler () 
            {
                if (cb_setBookPlaceInfo_Ljava_lang_String_ == null) 
                    cb_setBookPlaceInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBookPlaceInfo_Ljava_lang_String_);
                return cb_setBookPlaceInfo_Ljava_lang_String_;
            }

            static void n_SetBookPlaceInfo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The Java string argument is copied into a managed string without taking its
                // reference, which Java still owns.
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.BookPlaceInfo = p0;
            }

            /// <summary>
            /// Each access is a call to Java getBookPlaceInfo or setBookPlaceInfo; nothing is
            /// stored on the managed side.
            /// </summary>
            public virtual unsafe string BookPlaceInfo {
                [Register ("getBookPlaceInfo", "()Ljava/lang/String;", "GetGetBookPlaceInfoHandler")]
                get {
                    // The Java result is copied to a managed string and its local reference
                    // released through TransferLocalRef; the trailing ! only silences the nullable
                    // warning, so a null from Java still arrives as null.
                    return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBookPlaceInfo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                [Register ("setBookPlaceInfo", "(Ljava/lang/String;)V", "GetSetBookPlaceInfo_Ljava_lang_String_Handler")]
                set {
                    // The Java string made for value is created before the try, and the finally
                    // block deletes its local reference after setBookPlaceInfo returns or throws.
                    IntPtr native_value = JNIEnv.NewString (value);
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    try {
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setBookPlaceInfo.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }
            /// <summary>
            /// Builds the getBookType delegate once and returns the cached one afterwards.
            /// </summary>
            static Delegate GetGetBookTypeHandler ()
            {
                if (cb_getBookType == null)
                    cb_getBookType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBookType);
                return cb_getBookType;
            }

            static int n_GetBookType (IntPtr jnienv, IntPtr native__this)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.BookType;
            }

            static Delegate GetSetBookType_IHandler ()
            {
                if (cb_setBookType_I == null)
                    cb_setBookType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBookType_I);
                return cb_setBookType_I;
            }

            static void n_SetBookType_I (IntPtr jnienv, IntPtr native__this, int p0)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // Runs when Java calls setBookType on a peer and assigns the int to the virtual
                // BookType, so a managed override sees Java's writes.
                __this.BookType = p0;
            }

            /// <summary>
            /// Same int forwarding as BookNum, against Java getBookType and setBookType.
            /// </summary>
            public virtual unsafe int BookType {
                [Register ("getBookType", "()I", "GetGetBookTypeHandler")]
                get {
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getBookType.()I", this, null);
                }
                [Register ("setBookType", "(I)V", "GetSetBookType_IHandler")]
                set {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setBookType.(I)V", this, __args);
                }
            }

            /// <summary>
            /// Wraps an existing Java BookMarkInfo without creating one; transfer decides whether
            /// the given reference is adopted.
            /// </summary>
            protected BookMarkInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


            /// <summary>
            /// Hands the base class the BookMarkInfo member table; ThresholdClass and ThresholdType
            /// below report the matching Java class handle and managed type from the same table.
            /// </summary>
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

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Creates a Java BookMarkInfo through its no-argument constructor, using the same
            /// allocate, attach, then construct sequence as AddressInfo.
            /// </summary>
            [Register (".ctor", "()V", "")]
            public unsafe BookMarkInfo ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
            /// <summary>
            /// Rebuilds a BookMarkInfo from a Parcel through the matching Java constructor; a null
            /// p0 crosses as a null reference, and the Parcel wrapper stays alive until that
            /// constructor has run.
            /// </summary>
            [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
            protected unsafe BookMarkInfo (Android.OS.Parcel p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Creates a BookMarkInfo from two ints and a string through the matching Java
            /// constructor; the ints travel by value, so only the string needs a JNI reference.
            /// </summary>
            [Register (".ctor", "(IILjava/lang/String;)V", "")]
            public unsafe BookMarkInfo (int p0, int p1, string? p2)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr native_p2 = JNIEnv.NewString (p2);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1);
                    __args [2] = new JniArgumentValue (native_p2);
                    var __o = _members.InstanceMethods.StartCreateInstance ("(IILjava/lang/String;)V", GetType (), __args);
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(IILjava/lang/String;)V", this, __args);
                } finally {
                    // The local reference for p2 is released once the constructor has run or
                    // thrown; any reference the Java object stored for itself is not affected.
                    JNIEnv.DeleteLocalRef (native_p2);
                }
            }

            /// <summary>
            /// Like the constructor above with a second string p3; the argument buffer's order must
            /// match the Java signature, two ints first and then the two strings.
            /// </summary>
            [Register (".ctor", "(IILjava/lang/String;Ljava/lang/String;)V", "")]
            public unsafe BookMarkInfo (int p0, int p1, string? p2, string? p3)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr native_p2 = JNIEnv.NewString (p2);
                IntPtr native_p3 = JNIEnv.NewString (p3);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                    __args [0] = new JniArgumentValue (p0);
                    __args [1] = new JniArgumentValue (p1);
                    __args [2] = new JniArgumentValue (native_p2);
                    __args [3] = new JniArgumentValue (native_p3);
                    var __o = _members.InstanceMethods.StartCreateInstance ("(IILjava/lang/String;Ljava/lang/String;)V", GetType (), __args);
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(IILjava/lang/String;Ljava/lang/String;)V", this, __args);
                } finally {
                    // Both local string references are released whether construction succeeds or
                    // throws.
                    JNIEnv.DeleteLocalRef (native_p2);
                    JNIEnv.DeleteLocalRef (native_p3);
                }
            }
            /// <summary>
            /// Builds the getBookUri delegate once and returns the cached one afterwards.
            /// </summary>
            static Delegate GetGetBookUriHandler ()
            {
                if (cb_getBookUri == null)
                    cb_getBookUri = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBookUri);
                return cb_getBookUri;
            }

            static IntPtr n_GetBookUri (IntPtr jnienv, IntPtr native__this)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The managed string goes back to Java as a new Java string whose local reference
                // is the return value.
                return JNIEnv.NewString (__this.BookUri);
            }

            static Delegate GetSetBookUri_Ljava_lang_String_Handler ()
            {
                if (cb_setBookUri_Ljava_lang_String_ == null)
                    cb_setBookUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBookUri_Ljava_lang_String_);
                return cb_setBookUri_Ljava_lang_String_;
            }

            static void n_SetBookUri_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The Java string is copied into a managed string without taking ownership of its
                // reference before being assigned to the virtual BookUri.
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.BookUri = p0;
            }

            /// <summary>
            /// String forwarding to Java getBookUri and setBookUri, with the same reference
            /// handling as BookPlaceInfo: the getter's ! does not check for null, and the setter's
            /// Java string is deleted in the finally block.
            /// </summary>
            public virtual unsafe string BookUri {
                [Register ("getBookUri", "()Ljava/lang/String;", "GetGetBookUriHandler")]
                get {
                    return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBookUri.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                [Register ("setBookUri", "(Ljava/lang/String;)V", "GetSetBookUri_Ljava_lang_String_Handler")]
                set {
                    IntPtr native_value = JNIEnv.NewString (value);
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    try {
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setBookUri.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Builds the describeContents delegate once and returns the cached one afterwards.
            /// </summary>
            static Delegate GetDescribeContentsHandler ()
            {
                if (cb_describeContents == null)
                    cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
                return cb_describeContents;
            }

            static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return __this.DescribeContents ();
            }

            /// <summary>
            /// Forwards to Java describeContents, so the flags come from the Java implementation
            /// unless a managed override replaces them.
            /// </summary>
            [Register ("describeContents", "()I", "GetDescribeContentsHandler")]
            public virtual unsafe int DescribeContents ()
            {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
            }

            /// <summary>
            /// Builds the writeToParcel delegate once and returns the cached one afterwards.
            /// </summary>
            static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
            {
                if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                    cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
                return cb_writeToParcel_Landroid_os_Parcel_I;
            }

            static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
            {
                global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo __this = global::Java.Lang.Object.GetObject<global::Galvorio.Torrelio.Ml.Scan.TorrelioScan.BookMarkInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // The Parcel is wrapped without taking ownership of Java's reference, and the int
                // flags are cast straight to ParcelableWriteFlags.
                global::Android.OS.Parcel? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
                Android.OS.ParcelableWriteFlags p1 = (Android.OS.ParcelableWriteFlags) native_p1;
                __this.WriteToParcel (p0, p1);
            }

            /// <summary>
            /// Writes the Java object into p0 by calling Java writeToParcel; a null parcel crosses
            /// as a null reference and the flags travel as their int value.
            /// </summary>
            [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
            public virtual unsafe void WriteToParcel (Android.OS.Parcel? p0, [global::Android.Runtime.GeneratedEnum] Android.OS.ParcelableWriteFlags p1)
            {
                // GC.KeepAlive in the finally block keeps the Parcel wrapper alive until the Java
                // call has returned, since only its raw handle is held in the buffer.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue ((int) p1);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
                } finally {
                    GC.KeepAlive (p0);
                }
            }

            /// <summary>
            /// Member table for BookMarkInfo; every key string in this class, including CREATOR
            /// below, resolves against the Java class named here.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvorio/torrelio/ml/scan/TorrelioScan$BookMarkInfo", typeof (BookMarkInfo));

            /// <summary>
            /// Reads the Java static CREATOR field, the Parcelable creator that Android uses to
            /// rebuild objects from a Parcel; each read fetches the field again and returns a
            /// managed wrapper, with TransferLocalRef handing over the local reference from the
            /// field read.
            /// </summary>
            [Register ("CREATOR")]
            public static Android.OS.IParcelableCreator? Creator {
                get { return GetObject<Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
            }
        }
    }
}
