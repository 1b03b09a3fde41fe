/*
 * Bridges the Java SearchContentAsyncServiceCompleteCallback, which reports one service's search
 * result: the service, its content list and an optional error. From Java to .NET,
 * n_OnServiceComplete turns the three handles into a StreamingService, a JavaList of
 * StreamingContent and a Throwable without taking ownership, then calls OnServiceComplete on the
 * managed callback. From .NET to Java, OnServiceComplete makes a local reference only for the
 * list, reuses the handles of the service and the error, and frees the list reference afterwards.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace EvvoRix.Android
{
	[global::Android.Runtime.Register ("tv/dorlevik/sdk/connect/SearchContentAsyncServiceCompleteCallback", DoNotGenerateAcw=true)]
	internal class ISearchContentAsyncServiceCompleteCallbackInvoker : global::Java.Lang.Object, ISearchContentAsyncServiceCompleteCallback
	{
		/// <summary>
		/// Cached on first request by the getter below and reused.
		/// </summary>
		static Delegate? cb_onServiceComplete_OnServiceComplete_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnServiceComplete_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onServiceComplete_OnServiceComplete_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_ == null)
				cb_onServiceComplete_OnServiceComplete_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnServiceComplete_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_);
			return cb_onServiceComplete_OnServiceComplete_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_;
		}

		static void n_OnServiceComplete_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service, IntPtr native_content, IntPtr native_error)
		{
			global::EvvoRix.Android.ISearchContentAsyncServiceCompleteCallback __this = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.ISearchContentAsyncServiceCompleteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives null, so service, content and error may each arrive as null.
			global::EvvoRix.Android.StreamingService? p0 = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingService> (native_service, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::EvvoRix.Android.StreamingContent>? p1 = global::Android.Runtime.JavaList<global::EvvoRix.Android.StreamingContent>.FromJniHandle (native_content, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceComplete (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get { return _members_tv_dorlevik_sdk_connect_SearchContentAsyncServiceCompleteCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Calling \'IAuthenticationComplete.GetType ()\' on a non-trimmable type")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_tv_dorlevik_sdk_connect_SearchContentAsyncServiceCompleteCallback; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_tv_dorlevik_sdk_connect_SearchContentAsyncServiceCompleteCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_tv_dorlevik_sdk_connect_SearchContentAsyncServiceCompleteCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Set at type initialization, before any member above reads it.
		/// </summary>
		static readonly JniPeerMembers _members_tv_dorlevik_sdk_connect_SearchContentAsyncServiceCompleteCallback = new XAPeerMembers ("tv/dorlevik/sdk/connect/SearchContentAsyncServiceCompleteCallback", typeof (ISearchContentAsyncServiceCompleteCallbackInvoker));

		public ISearchContentAsyncServiceCompleteCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Arguments follow the Java signature: service, content, error. A null service or error is
		/// sent as a zero handle.
		/// </summary>
		public unsafe void OnServiceComplete (global::EvvoRix.Android.StreamingService? service, global::System.Collections.Generic.IList<global::EvvoRix.Android.StreamingContent>? content, global::Java.Lang.Throwable? error)
		{
			// The list is the only argument that needs a new local reference, so it is the only
			// one deleted in finally.
			IntPtr native_content = global::Android.Runtime.JavaList<global::EvvoRix.Android.StreamingContent>.ToLocalJniHandle (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				__args [1] = new JniArgumentValue (native_content);
				__args [2] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) error).Handle);
				_members_tv_dorlevik_sdk_connect_SearchContentAsyncServiceCompleteCallback.InstanceMethods.InvokeAbstractVoidMethod ("onServiceComplete.(Ltv/dorlevik/sdk/connect/StreamingService;Ljava/util/List;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Runs even if the Java call throws. KeepAlive holds all three wrappers until the
				// call has returned, so no handle is released while Java may still read it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_content);
				GC.KeepAlive (service);
				GC.KeepAlive (content);
				GC.KeepAlive (error);
			}
		}

	}
}
