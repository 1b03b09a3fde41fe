/*
 * Binds a Java enum of content kinds with three constants. Each constant is read from its Java
 * static field on every property access, and getValue returns the integer each constant carries.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvoRix.Android
{
    [Register ("tv/dorlevik/sdk/connect/StreamingContentType", DoNotGenerateAcw=true)]
    public sealed class StreamingContentType : global::Java.Lang.Enum {

        /// <summary>
        /// Peer-members table for the Java enum class; the field reads and getValue share it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/StreamingContentType", typeof (StreamingContentType));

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

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Only wraps Java references handed over by the runtime; managed code cannot create a new
        /// constant.
        /// </summary>
        internal StreamingContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The id is the field name, a dot and its type descriptor; TransferLocalRef gives the
        /// wrapper the local reference returned by the field read.
        /// </summary>
        [Register ("Invalid")]
        public static global::EvvoRix.Android.StreamingContentType Invalid {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingContentType> (_members.StaticFields.GetObjectValue ("Invalid.Ltv/dorlevik/sdk/connect/StreamingContentType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("Folder")]
        public static global::EvvoRix.Android.StreamingContentType Folder {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingContentType> (_members.StaticFields.GetObjectValue ("Folder.Ltv/dorlevik/sdk/connect/StreamingContentType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("Video")]
        public static global::EvvoRix.Android.StreamingContentType Video {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingContentType> (_members.StaticFields.GetObjectValue ("Video.Ltv/dorlevik/sdk/connect/StreamingContentType;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='StreamingContentType']/method[@name='getValue' and count(parameter)=0]"
        public unsafe int Value {
            [Register ("getValue", "()I", "")]
            get {
                const string __id = "getValue.()I";
                // Invoked nonvirtually on the Java enum class with no arguments, returning the int
                // the constant holds.
                return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
            }
        }
    }
}
