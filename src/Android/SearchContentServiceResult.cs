/*
 * Wraps a Java result object and exposes its one value, the streaming service, which is fetched
 * from Java each time Service is read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvoRix.Android
{
    [Register ("tv/dorlevik/sdk/connect/SearchContentServiceResult", DoNotGenerateAcw=true)]
    public sealed class SearchContentServiceResult : global::Java.Lang.Object {

        /// <summary>
        /// Peer-members table for the Java class; the class handle, the threshold properties and
        /// the getService call all share it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/SearchContentServiceResult", typeof (SearchContentServiceResult));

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
        /// The runtime uses this to wrap a Java result it returns; no constructor builds a new one
        /// from managed code.
        /// </summary>
        internal SearchContentServiceResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe global::EvvoRix.Android.StreamingService? Service {
            // Calls getService nonvirtually and wraps the returned local reference with
            // TransferLocalRef, so the wrapper owns it; a null Java result gives null.
            [Register ("getService", "()Ltv/dorlevik/sdk/connect/StreamingService;", "")]
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingService> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getService.()Ltv/dorlevik/sdk/connect/StreamingService;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
    }
}
