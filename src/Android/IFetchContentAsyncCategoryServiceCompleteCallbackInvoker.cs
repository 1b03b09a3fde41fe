/*
 * Bridges a Java callback interface whose method reports a category, a service, a content list and
 * an error. A managed call on the wrapper is marshalled into a JNI call on the Java object it
 * holds. A Java call arrives at the static n_ method, which wraps each argument without taking
 * ownership and forwards them in the same order to the managed implementation. The marshalling
 * delegate for that static method is created on first request and cached in a static field. One
 * static peer-members table, tied to the Java interface name, supplies the class and method
 * bindings.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using Exception = Java.Lang.Exception;

namespace EvvoRix.Android
{
	[global::Android.Runtime.Register ("tv/dorlevik/sdk/connect/FetchContentAsyncCategoryServiceCompleteCallback", DoNotGenerateAcw=true)]
	internal class IFetchContentAsyncCategoryServiceCompleteCallbackInvoker : global::Java.Lang.Object, IFetchContentAsyncCategoryServiceCompleteCallback
	{
		/// <summary>
		/// Holds the delegate once it has been created; null until the handler getter runs for the
		/// first time.
		/// </summary>
		static Delegate? cb_onCategoryServiceComplete_OnCategoryServiceComplete_Ltv_dorlevik_sdk_connect_StreamingCategory_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnCategoryServiceComplete_Ltv_dorlevik_sdk_connect_StreamingCategory_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_Handler ()
		{
			// Check-then-assign without a lock; concurrent first calls may each build a delegate,
			// and the last assignment wins.
			if (cb_onCategoryServiceComplete_OnCategoryServiceComplete_Ltv_dorlevik_sdk_connect_StreamingCategory_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_ == null)
				cb_onCategoryServiceComplete_OnCategoryServiceComplete_Ltv_dorlevik_sdk_connect_StreamingCategory_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_OnCategoryServiceComplete_Ltv_dorlevik_sdk_connect_StreamingCategory_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_);
			return cb_onCategoryServiceComplete_OnCategoryServiceComplete_Ltv_dorlevik_sdk_connect_StreamingCategory_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Called from Java with the JNI environment, the receiver, and the four Java arguments,
		/// passed as raw references in declaration order.
		/// </summary>
		static void n_OnCategoryServiceComplete_Ltv_dorlevik_sdk_connect_StreamingCategory_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_category, IntPtr native_service, IntPtr native_content, IntPtr native_error)
		{
			// Resolves the managed object behind the Java receiver. The null-forgiving operator
			// assumes the receiver has a managed peer.
			global::EvvoRix.Android.IFetchContentAsyncCategoryServiceCompleteCallback __this = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.IFetchContentAsyncCategoryServiceCompleteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer is used because the JNI frame owns these references and frees them
			// when the call returns. A null reference gives a null managed value.
			global::EvvoRix.Android.StreamingCategory? p0 = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingCategory> (native_category, JniHandleOwnership.DoNotTransfer);
			global::EvvoRix.Android.StreamingService? p1 = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingService> (native_service, JniHandleOwnership.DoNotTransfer);
			// The content list is wrapped as a managed IList without ownership transfer.
			global::System.Collections.Generic.IList<global::EvvoRix.Android.StreamingContent>? p2 = global::Android.Runtime.JavaList<global::EvvoRix.Android.StreamingContent>.FromJniHandle (native_content, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_error, JniHandleOwnership.DoNotTransfer);
			// Arguments are forwarded in the order Java supplied them, which must match the
			// parameter order of the managed interface method.
			__this.OnCategoryServiceComplete (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Interface class handle from the shared members table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncCategoryServiceCompleteCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Calling \'IAuthenticationComplete.GetType ()\' on a non-trimmable type")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncCategoryServiceCompleteCallback; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncCategoryServiceCompleteCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncCategoryServiceCompleteCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed by the Java interface name; method IDs resolved through it work for any Java class
		/// that implements the interface.
		/// </summary>
		static readonly JniPeerMembers _members_tv_dorlevik_sdk_connect_FetchContentAsyncCategoryServiceCompleteCallback = new XAPeerMembers ("tv/dorlevik/sdk/connect/FetchContentAsyncCategoryServiceCompleteCallback", typeof (IFetchContentAsyncCategoryServiceCompleteCallbackInvoker));

		/// <summary>
		/// Wraps a Java implementation of the callback; transfer says whether the wrapper owns the
		/// reference.
		/// </summary>
		public IFetchContentAsyncCategoryServiceCompleteCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/interface[@name='FetchContentAsyncCategoryServiceCompleteCallback']/method[@name='onCategoryServiceComplete' and count(parameter)=4 and parameter[1][@type='tv.dorlevik.sdk.connect.StreamingCategory'] and parameter[2][@type='tv.dorlevik.sdk.connect.StreamingService'] and parameter[3][@type='java.util.List&lt;tv.dorlevik.sdk.connect.StreamingContent>'] and parameter[4][@type='java.lang.Throwable']]"
		public unsafe void OnCategoryServiceComplete (global::EvvoRix.Android.StreamingCategory? category, global::EvvoRix.Android.StreamingService? service, global::System.Collections.Generic.IList<global::EvvoRix.Android.StreamingContent>? content, global::Java.Lang.Throwable? error)
		{
			// Only the list needs conversion into a temporary Java object. The other arguments
			// already wrap Java objects and pass their existing handles.
			IntPtr native_content = global::Android.Runtime.JavaList<global::EvvoRix.Android.StreamingContent>.ToLocalJniHandle (content);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each nullable argument becomes a null Java reference when it is null, so Java
				// receives exactly the nulls the caller passed.
				__args [0] = new JniArgumentValue ((category == null) ? IntPtr.Zero : ((global::Java.Lang.Object) category).Handle);
				__args [1] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				__args [2] = new JniArgumentValue (native_content);
				__args [3] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				// The method name plus JNI signature identify the interface method; if either
				// differs from the Java declaration, the lookup fails at runtime.
				_members_tv_dorlevik_sdk_connect_FetchContentAsyncCategoryServiceCompleteCallback.InstanceMethods.InvokeAbstractVoidMethod ("onCategoryServiceComplete.(Ltv/dorlevik/sdk/connect/StreamingCategory;Ltv/dorlevik/sdk/connect/StreamingService;Ljava/util/List;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Deletes the temporary list reference on both the normal and the exception path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_content);
				// Keeps all four managed arguments alive until the Java call has returned, so none
				// of their handles is released while Java is still using it.
				GC.KeepAlive (category);
				GC.KeepAlive (service);
				GC.KeepAlive (content);
				GC.KeepAlive (error);
			}
		}

	}
}
