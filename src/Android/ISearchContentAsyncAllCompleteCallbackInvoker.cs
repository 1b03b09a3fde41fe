/*
 * Bridges the Java SearchContentAsyncAllCompleteCallback, which reports the results of a search
 * across services together with an optional error. From Java to .NET, n_OnAllComplete wraps the
 * Java list and the throwable without taking ownership, then calls OnAllComplete on the managed
 * callback. SearchContentAsyncAllCompleteCallback is one such callback; it passes both values to
 * its delegate. From .NET to Java, OnAllComplete turns the list into a local reference and passes
 * the error as its handle or as zero. It frees the list reference when done.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace EvvoRix.Android
{
	[global::Android.Runtime.Register ("tv/dorlevik/sdk/connect/SearchContentAsyncAllCompleteCallback", DoNotGenerateAcw=true)]
	internal class ISearchContentAsyncAllCompleteCallbackInvoker : global::Java.Lang.Object, ISearchContentAsyncAllCompleteCallback
	{
		static Delegate? cb_onAllComplete_OnAllComplete_Ljava_util_List_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is made once, on first request, and reused.
		/// </summary>
		static Delegate GetOnAllComplete_Ljava_util_List_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onAllComplete_OnAllComplete_Ljava_util_List_Ljava_lang_Throwable_ == null)
				cb_onAllComplete_OnAllComplete_Ljava_util_List_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAllComplete_Ljava_util_List_Ljava_lang_Throwable_);
			return cb_onAllComplete_OnAllComplete_Ljava_util_List_Ljava_lang_Throwable_;
		}

		static void n_OnAllComplete_Ljava_util_List_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_results, IntPtr native_error)
		{
			global::EvvoRix.Android.ISearchContentAsyncAllCompleteCallback __this = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.ISearchContentAsyncAllCompleteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list is wrapped as a JavaList of SearchContentServiceResult, and the caller
			// keeps ownership of the reference.
			global::System.Collections.Generic.IList<global::EvvoRix.Android.SearchContentServiceResult>? p0 = global::Android.Runtime.JavaList<global::EvvoRix.Android.SearchContentServiceResult>.FromJniHandle (native_results, JniHandleOwnership.DoNotTransfer);
			// A zero error handle gives null, so a call without an error reaches the callback with
			// a null error.
			global::Java.Lang.Throwable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnAllComplete (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get { return _members_tv_dorlevik_sdk_connect_SearchContentAsyncAllCompleteCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Calling \'IAuthenticationComplete.GetType ()\' on a non-trimmable type")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_tv_dorlevik_sdk_connect_SearchContentAsyncAllCompleteCallback; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_tv_dorlevik_sdk_connect_SearchContentAsyncAllCompleteCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_tv_dorlevik_sdk_connect_SearchContentAsyncAllCompleteCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Set at type initialization, before any member above reads it.
		/// </summary>
		static readonly JniPeerMembers _members_tv_dorlevik_sdk_connect_SearchContentAsyncAllCompleteCallback = new XAPeerMembers ("tv/dorlevik/sdk/connect/SearchContentAsyncAllCompleteCallback", typeof (ISearchContentAsyncAllCompleteCallbackInvoker));

		public ISearchContentAsyncAllCompleteCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe void OnAllComplete (global::System.Collections.Generic.IList<global::EvvoRix.Android.SearchContentServiceResult>? results, global::Java.Lang.Throwable? error)
		{
			// Only the list gets a new local reference here. The error reuses its wrapper's
			// handle, so only the list is deleted in finally.
			IntPtr native_results = global::Android.Runtime.JavaList<global::EvvoRix.Android.SearchContentServiceResult>.ToLocalJniHandle (results);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_results);
				__args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				_members_tv_dorlevik_sdk_connect_SearchContentAsyncAllCompleteCallback.InstanceMethods.InvokeAbstractVoidMethod ("onAllComplete.(Ljava/util/List;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_results);
				// Both wrappers are kept alive until the Java call returns, so their handles stay
				// valid while it runs.
				GC.KeepAlive (results);
				GC.KeepAlive (error);
			}
		}

	}
}
