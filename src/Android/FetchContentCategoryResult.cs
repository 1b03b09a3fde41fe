/*
 * Wraps a Java FetchContentCategoryResult reference so .NET code can read its category and its
 * per-service results. Each property getter calls the matching Java getter nonvirtually on every
 * read and takes ownership of the returned local reference, so nothing is cached between reads.
 * Instances come only from an existing Java reference through the internal constructor. The
 * Register attribute's DoNotGenerateAcw marks the Java class as already existing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvoRix.Android
{
    [Register ("tv/dorlevik/sdk/connect/FetchContentCategoryResult", DoNotGenerateAcw=true)]
    public sealed class FetchContentCategoryResult : global::Java.Lang.Object {

        /// <summary>
        /// Looks up the Java class once for this type. Every getter and the threshold members below
        /// read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/FetchContentCategoryResult", typeof (FetchContentCategoryResult));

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
        /// transfer says whether this wrapper takes over the given reference or leaves it with the
        /// caller.
        /// </summary>
        internal FetchContentCategoryResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe global::EvvoRix.Android.StreamingCategory? Category {
            [Register ("getCategory", "()Ltv/dorlevik/sdk/connect/StreamingCategory;", "")]
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingCategory> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCategory.()Ltv/dorlevik/sdk/connect/StreamingCategory;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }

        /// <summary>
        /// Wraps the returned Java list as a JavaList of FetchContentCategoryServiceResult. Each
        /// read makes a new JNI call and a new wrapper.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::EvvoRix.Android.FetchContentCategoryServiceResult>? Services {
            [Register ("getServices", "()Ljava/util/List;", "")]
            get { return global::Android.Runtime.JavaList<global::EvvoRix.Android.FetchContentCategoryServiceResult>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getServices.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
    }
}
