/*
 * Wraps a Java details object and exposes its estimated duration, which is fetched from Java on
 * each read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvoRix.Android
{
    [Register ("tv/dorlevik/sdk/connect/StreamingContentDetails", DoNotGenerateAcw=true)]
    public sealed class StreamingContentDetails : global::Java.Lang.Object {

        /// <summary>
        /// Peer-members table for the Java class, used for the getEstimatedDuration call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/StreamingContentDetails", typeof (StreamingContentDetails));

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
        /// The runtime uses this to wrap Java instances; managed code has no constructor to create
        /// one.
        /// </summary>
        internal StreamingContentDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe global::Java.Lang.Long? EstimatedDuration {
            // The Java getter returns a boxed java.lang.Long rather than a primitive long. A null
            // Java result comes back as a null property, and a present value is read with
            // LongValue().
            [Register ("getEstimatedDuration", "()Ljava/lang/Long;", "")]
            get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEstimatedDuration.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
    }
}
