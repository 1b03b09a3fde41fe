/*
 * Exposes a Java enum of error codes to managed code through JNI. Each static property reads one
 * enum constant from its Java static field on every access and returns the managed peer for it.
 * Value reads the integer each constant carries. Entries, ValueOf and Values call the enum's
 * static Java methods, and all members resolve their targets through one cached member table keyed
 * by "name.signature" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Kotlin.Enums;

namespace EvvoRix.Android
{
    /// <summary>
    /// Derives from Java.Lang.Enum, so name, ordinal and comparison come from the Java enum itself.
    /// DoNotGenerateAcw binds this type to the existing Java class.
    /// </summary>
    [Register ("tv/dorlevik/sdk/connect/Error", DoNotGenerateAcw=true)]
    public sealed class Error : global::Java.Lang.Enum {
        [Register ("InvalidArgument")]
        public static global::EvvoRix.Android.Error InvalidArgument {
            // Each access performs a JNI static field read and wraps the result with GetObject
            // instead of keeping the constant in a managed field. The other constant properties
            // below work the same way, each with its own field name.
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("InvalidArgument.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("InvalidViewContext")]
        public static global::EvvoRix.Android.Error InvalidViewContext {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("InvalidViewContext.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("NetworkRequestFailed")]
        public static global::EvvoRix.Android.Error NetworkRequestFailed {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("NetworkRequestFailed.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("OperationCanceled")]
        public static global::EvvoRix.Android.Error OperationCanceled {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("OperationCanceled.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("SDKVersionNotSupported")]
        public static global::EvvoRix.Android.Error SDKVersionNotSupported {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("SDKVersionNotSupported.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("ServiceContentNotFound")]
        public static global::EvvoRix.Android.Error ServiceContentNotFound {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("ServiceContentNotFound.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("ServiceFetchingFailed")]
        public static global::EvvoRix.Android.Error ServiceFetchingFailed {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("ServiceFetchingFailed.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("ServiceLinkingFailed")]
        public static global::EvvoRix.Android.Error ServiceLinkingFailed {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("ServiceLinkingFailed.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("ServiceLoginFailed")]
        public static global::EvvoRix.Android.Error ServiceLoginFailed {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("ServiceLoginFailed.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("ServiceProfileNotFound")]
        public static global::EvvoRix.Android.Error ServiceProfileNotFound {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("ServiceProfileNotFound.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("ServiceProfilePinMismatch")]
        public static global::EvvoRix.Android.Error ServiceProfilePinMismatch {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("ServiceProfilePinMismatch.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("ServiceTemporarilyUnavailable")]
        public static global::EvvoRix.Android.Error ServiceTemporarilyUnavailable {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("ServiceTemporarilyUnavailable.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("ServiceUnsupported")]
        public static global::EvvoRix.Android.Error ServiceUnsupported {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("ServiceUnsupported.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("SystemMaintenance")]
        public static global::EvvoRix.Android.Error SystemMaintenance {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("SystemMaintenance.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("Unknown")]
        public static global::EvvoRix.Android.Error Unknown {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("Unknown.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("UserConsentRequired")]
        public static global::EvvoRix.Android.Error UserConsentRequired {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (_members.StaticFields.GetObjectValue ("UserConsentRequired.Ltv/dorlevik/sdk/connect/Error;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Cached lookups for this enum's Java class. Every static field and method id string in
        /// this type must match a Java member exactly, or the access fails when it is used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/Error", typeof (Error));

        /// <summary>
        /// Raw JNI class handle from the same table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base object this enum's member table, so base-class calls resolve against this
        /// Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this enum's own Java class and managed type,
        /// both taken from the member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java enum constant. GetObject calls it when a field read or method
        /// returns an Error; this type has no constructor that creates Java instances.
        /// </summary>
        internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='Error']/method[@name='getEntries' and count(parameter)=0]"
        public static unsafe IEnumEntries Entries
        {
            [Register ("getEntries", "()Lkotlin/enums/EnumEntries;", "")]
            get
            {
                // Kotlin's generated getEntries returns the constants as an immutable list in
                // declaration order, wrapped here as IEnumEntries.
                const string __id = "getEntries.()Lkotlin/enums/EnumEntries;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::Kotlin.Enums.IEnumEntries> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='Error']/method[@name='getValue' and count(parameter)=0]"
        public unsafe int Value {
            [Register ("getValue", "()I", "")]
            get {
                // Returns the int the Java enum defines for this constant, read by a nonvirtual
                // call. It is a separate value from the ordinal, and nothing shown ties the two
                // together.
                const string __id = "getValue.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='Error']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Ltv/dorlevik/sdk/connect/Error;", "")]
        public static unsafe global::EvvoRix.Android.Error ValueOf (string? p0)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Ltv/dorlevik/sdk/connect/Error;";
            // The name is marshalled to a temporary local string reference. Java's valueOf matches
            // constant names exactly and throws for an unknown name or null, and that throw
            // reaches the managed caller as a Java exception.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs whether or not valueOf throws, so the temporary string reference is always
                // released.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='Error']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Ltv/dorlevik/sdk/connect/Error;", "")]
        public static unsafe global::EvvoRix.Android.Error[] Values ()
        {
            const string __id = "values.()[Ltv/dorlevik/sdk/connect/Error;";
            // Java's values() returns a new array on each call. GetArray converts it into a
            // managed array of Error peers and releases the local reference.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (global::EvvoRix.Android.Error[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::EvvoRix.Android.Error));
        }
    }
}
