/*
 * Holds the predefined streaming categories that a Java class exposes as static fields, each
 * surfaced as a static property. Every read goes to Java, fetches the field and wraps it as a
 * managed StreamingCategory. Nothing is cached on the managed side, so each access costs one JNI
 * field read and a wrapper lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvoRix.Android
{
    [Register ("tv/dorlevik/sdk/connect/StreamingCategories", DoNotGenerateAcw=true)]
    public sealed class StreamingCategories : global::Java.Lang.Object {

        /// <summary>
        /// Peer-members table for the Java holder class; all five constant reads resolve their
        /// static fields through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/StreamingCategories", typeof (StreamingCategories));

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
        /// Only the runtime wraps existing Java instances with this; managed code reads the static
        /// properties and never needs an instance.
        /// </summary>
        internal StreamingCategories (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The id names the field and its type descriptor, StreamingCategory. The field read
        /// returns a local reference that TransferLocalRef gives to the wrapper.
        /// </summary>
        [Register ("YourWatchlist")]
        public static global::EvvoRix.Android.StreamingCategory YourWatchlist {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingCategory> (_members.StaticFields.GetObjectValue ("YourWatchlist.Ltv/dorlevik/sdk/connect/StreamingCategory;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("ContinueWatching")]
        public static global::EvvoRix.Android.StreamingCategory ContinueWatching {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingCategory> (_members.StaticFields.GetObjectValue ("ContinueWatching.Ltv/dorlevik/sdk/connect/StreamingCategory;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("RecommendedForYou")]
        public static global::EvvoRix.Android.StreamingCategory RecommendedForYou {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingCategory> (_members.StaticFields.GetObjectValue ("RecommendedForYou.Ltv/dorlevik/sdk/connect/StreamingCategory;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("TrendingAndPopular")]
        public static global::EvvoRix.Android.StreamingCategory TrendingAndPopular {
            // JNI matches field names exactly, including case, so each id must match the Java
            // field name exactly.
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingCategory> (_members.StaticFields.GetObjectValue ("TrendingAndPopular.Ltv/dorlevik/sdk/connect/StreamingCategory;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register ("CriticallyAcclaimed")]
        public static global::EvvoRix.Android.StreamingCategory CriticallyAcclaimed {
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingCategory> (_members.StaticFields.GetObjectValue ("CriticallyAcclaimed.Ltv/dorlevik/sdk/connect/StreamingCategory;").Handle, JniHandleOwnership.TransferLocalRef); }
        }
    }
}
