/*
 * Exposes the constants of a Java enum. Each property reads its Java static field on every access
 * and wraps the result as a managed LogLevel. Value asks the Java object for its integer through
 * getValue. The only constructor is internal and wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvoRix.Android
{
    [Register ("tv/dorlevik/sdk/connect/LogLevel", DoNotGenerateAcw=true)]
    public sealed class LogLevel : global::Java.Lang.Enum {

        /// <summary>
        /// Peer-members table for the Java LogLevel class; class_ref, the static field reads and
        /// the getValue call all go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/LogLevel", typeof (LogLevel));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the bound Java class and this managed type to
        /// the Java.Lang.Object base.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this when a Java LogLevel reference reaches managed code; transfer
        /// decides whether the wrapper owns that reference.
        /// </summary>
        internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Each constant's id is the Java field name, a dot and its type descriptor.
        /// TransferLocalRef hands the local reference from the field read to the wrapper, so no
        /// reference is left behind after each read.
        /// </summary>
        [Register ("Trace")]
        public static global::EvvoRix.Android.LogLevel Trace {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.LogLevel> (_members.StaticFields.GetObjectValue ("Trace.Ltv/dorlevik/sdk/connect/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("Debug")]
        public static global::EvvoRix.Android.LogLevel Debug {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.LogLevel> (_members.StaticFields.GetObjectValue ("Debug.Ltv/dorlevik/sdk/connect/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("Information")]
        public static global::EvvoRix.Android.LogLevel Information {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.LogLevel> (_members.StaticFields.GetObjectValue ("Information.Ltv/dorlevik/sdk/connect/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("Warning")]
        public static global::EvvoRix.Android.LogLevel Warning {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.LogLevel> (_members.StaticFields.GetObjectValue ("Warning.Ltv/dorlevik/sdk/connect/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("Error")]
        public static global::EvvoRix.Android.LogLevel Error {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.LogLevel> (_members.StaticFields.GetObjectValue ("Error.Ltv/dorlevik/sdk/connect/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("Critical")]
        public static global::EvvoRix.Android.LogLevel Critical {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.LogLevel> (_members.StaticFields.GetObjectValue ("Critical.Ltv/dorlevik/sdk/connect/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("None")]
        public static global::EvvoRix.Android.LogLevel None {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.LogLevel> (_members.StaticFields.GetObjectValue ("None.Ltv/dorlevik/sdk/connect/LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='LogLevel']/method[@name='getValue' and count(parameter)=0]"
        public unsafe int Value {
            [Register ("getValue", "()I", "")]
            get {
                const string __id = "getValue.()I";
                // Invoked nonvirtually, so the getValue declared on the Java LogLevel class runs.
                // The id gives no parameters and an int result, and null is passed as the argument
                // list.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }
    }
}
