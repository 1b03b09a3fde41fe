/*
 * Binds the Java record tv/dorlevik/sdk/connect/StreamingServiceLink to .NET. The runtime wraps a
 * Java object it already holds through the handle constructor, and the other constructor builds a
 * new Java object from the library's managed record. Every lookup of the class, its constructor
 * and its getters goes through the one static _members table. The properties keep no managed copy,
 * so each read calls the Java getter again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvoRix.Android
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java wrapper class is generated, so the Java class must come
    /// from the library under exactly this name.
    /// </summary>
    [Register ("tv/dorlevik/sdk/connect/StreamingServiceLink", DoNotGenerateAcw=true)]
    public sealed class StreamingServiceLink : global::Java.Lang.Object {

        /// <summary>
        /// Resolved by class name and shared by all instances. class_ref, JniPeerMembers and both
        /// Threshold members read from it, and methods are found by the name and signature strings
        /// passed to it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/StreamingServiceLink", typeof (StreamingServiceLink));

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
        /// The runtime uses this to wrap an existing Java object; transfer says whether this
        /// wrapper takes over the given reference.
        /// </summary>
        internal StreamingServiceLink (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Builds the Java record from the library's record through the all-values constructor.
        internal unsafe StreamingServiceLink (global::EvvoRix.StreamingServiceLink link) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Three strings and then two booleans, returning void; the five arguments below must
            // keep this order.
            const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;ZZ)V";

            // A handle that is already set means this wrapper is bound to a Java object, so a
            // second one is not created.
            if (Handle != IntPtr.Zero)
                return;

            // Each NewString gives a JNI local reference, and the finally block deletes it whether
            // or not construction succeeds.
            IntPtr native_username = JNIEnv.NewString (link.Username);
            IntPtr native_profileName = JNIEnv.NewString (link.ProfileName);
            IntPtr native_profileImageUrl = JNIEnv.NewString (link.ProfileImageUrl);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (native_username);
                __args [1] = new JniArgumentValue (native_profileName);
                __args [2] = new JniArgumentValue (native_profileImageUrl);
                __args [3] = new JniArgumentValue (link.IsProfilePinProtected);
                __args [4] = new JniArgumentValue (link.IsBroken);
                // StartCreateInstance creates the Java object. SetHandle with TransferLocalRef
                // then gives its local reference to this wrapper as owner. FinishCreateInstance
                // completes construction with the same signature and arguments.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_username);
                JNIEnv.DeleteLocalRef (native_profileName);
                JNIEnv.DeleteLocalRef (native_profileImageUrl);
            }
        }

        /// <summary>
        /// Each read calls getUsername without virtual dispatch and turns the returned local
        /// reference into a string, releasing the reference; a null Java string gives null.
        /// </summary>
        public unsafe string? Username {
            [Register ("getUsername", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUsername.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public unsafe string? ProfileName {
            [Register ("getProfileName", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProfileName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        public unsafe string? ProfileImageUrl {
            [Register ("getProfileImageUrl", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProfileImageUrl.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Spelled PIN here but Pin on the library record; both carry the fourth constructor
        /// argument.
        /// </summary>
        public unsafe bool IsProfilePINProtected {
            [Register ("isProfilePINProtected", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isProfilePINProtected.()Z", this, null); }
        }

        public unsafe bool IsBroken {
            [Register ("isBroken", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isBroken.()Z", this, null); }
        }
    }
}
