/*
 * Wraps a Java category record that carries a name. A wrapper is built either around a Java
 * reference handed over by the runtime or by creating a new Java object from the library's own
 * category record. Name reads the value back from Java on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvoRix.Android
{
    [Register ("tv/dorlevik/sdk/connect/StreamingCategory", DoNotGenerateAcw=true)]
    public sealed class StreamingCategory : global::Java.Lang.Object {

        /// <summary>
        /// Peer-members table for the Java class, used by both the constructor call and getName.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/StreamingCategory", typeof (StreamingCategory));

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

        internal StreamingCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Builds the Java record from the library's record through the all-values constructor.
        internal unsafe StreamingCategory (global::EvvoRix.StreamingCategory category) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java constructor: one String argument and a void result.
            const string __id = "(Ljava/lang/String;)V";

            // A handle that is already set means a Java object is attached to this wrapper, so no
            // second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // The local reference for the name is deleted in the finally block once the
            // constructor has run, whether or not it throws.
            IntPtr native_name = JNIEnv.NewString (category.Name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // StartCreateInstance allocates the Java object, SetHandle makes this wrapper own
                // the returned local reference, and FinishCreateInstance then runs the constructor
                // with the same arguments.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        public unsafe string? Name {
            // getName is called nonvirtually; TransferLocalRef frees the Java string's local
            // reference after it is converted.
            [Register ("getName", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
    }
}
