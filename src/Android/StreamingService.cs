/*
 * Wraps a Java streaming-service record with an id, a name, three thumbnail URLs, an availability
 * flag and an optional link. One constructor wraps a Java reference the runtime hands over. The
 * other builds a new Java object from the library's record, converting its link to the Java type
 * first and passing all seven values to the Java constructor. Each getter calls the matching Java
 * accessor nonvirtually on every read, so no value is cached in managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvoRix.Android
{
    [Register ("tv/dorlevik/sdk/connect/StreamingService", DoNotGenerateAcw=true)]
    public sealed class StreamingService : global::Java.Lang.Object {

        /// <summary>
        /// Peer-members table for the Java class, used by the constructor and every getter.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/StreamingService", typeof (StreamingService));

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

        internal StreamingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Builds the Java record from the library's record through the all-values constructor.
        internal unsafe StreamingService (global::EvvoRix.StreamingService service) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Signature of the seven-argument Java constructor: five Strings, a boolean (Z), then
            // a StreamingServiceLink.
            const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZLtv/dorlevik/sdk/connect/StreamingServiceLink;)V";

            // Skips creation when a Java object is already attached to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The link is converted to its Java wrapper first because the constructor takes a Java
            // StreamingServiceLink. A null link stays null and reaches Java as a zero handle.
            global::EvvoRix.Android.StreamingServiceLink? link = service.Link is null ? null : new global::EvvoRix.Android.StreamingServiceLink (service.Link);
            // Each string becomes a JNI local reference, which the finally block releases after
            // the constructor call.
            IntPtr native_id = JNIEnv.NewString (service.Id);
            IntPtr native_name = JNIEnv.NewString (service.Name);
            IntPtr native_smallThumbnailUrl = JNIEnv.NewString (service.SmallThumbnailUrl);
            IntPtr native_largeThumbnailUrl = JNIEnv.NewString (service.LargeThumbnailUrl);
            IntPtr native_overlayThumbnailUrl = JNIEnv.NewString (service.OverlayThumbnailUrl);
            try {
                // Seven slots in the order of the signature; the bool goes in as a JNI boolean to
                // match Z.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (native_id);
                __args [1] = new JniArgumentValue (native_name);
                __args [2] = new JniArgumentValue (native_smallThumbnailUrl);
                __args [3] = new JniArgumentValue (native_largeThumbnailUrl);
                __args [4] = new JniArgumentValue (native_overlayThumbnailUrl);
                __args [5] = new JniArgumentValue (service.IsAvailable);
                __args [6] = new JniArgumentValue ((link == null) ? IntPtr.Zero : ((global::Java.Lang.Object) link).Handle);
                // Allocates the Java object, gives this wrapper the returned reference, then runs
                // the constructor on it.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_id);
                JNIEnv.DeleteLocalRef (native_name);
                JNIEnv.DeleteLocalRef (native_smallThumbnailUrl);
                JNIEnv.DeleteLocalRef (native_largeThumbnailUrl);
                JNIEnv.DeleteLocalRef (native_overlayThumbnailUrl);
                // Keeps the link wrapper reachable until the Java constructor returns, so its
                // handle stays valid while Java reads it.
                global::System.GC.KeepAlive (link);
            }
        }

        public unsafe string? Id {
            [Register ("getId", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public unsafe string? Name {
            [Register ("getName", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public unsafe string? SmallThumbnailUrl {
            [Register ("getSmallThumbnailUrl", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSmallThumbnailUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public unsafe string? LargeThumbnailUrl {
            [Register ("getLargeThumbnailUrl", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLargeThumbnailUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public unsafe string? OverlayThumbnailUrl {
            [Register ("getOverlayThumbnailUrl", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOverlayThumbnailUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public unsafe bool IsAvailable {
            // Calls isAvailable, the Java accessor for the flag, and returns its Z result as a
            // bool.
            [Register ("isAvailable", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAvailable.()Z", this, null); }
        }

        public unsafe global::EvvoRix.Android.StreamingServiceLink? Link {
            // Wraps the returned link with TransferLocalRef; the property is null when the Java
            // record has no link.
            [Register ("getLink", "()Ltv/dorlevik/sdk/connect/StreamingServiceLink;", "")]
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingServiceLink> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLink.()Ltv/dorlevik/sdk/connect/StreamingServiceLink;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
    }
}
