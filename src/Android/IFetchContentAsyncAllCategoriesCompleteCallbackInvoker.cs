/*
 * Connects a Java callback interface to managed code in both directions. The instance method
 * OnAllCategoriesComplete forwards a managed call to the Java object this wrapper holds. The
 * static n_ method receives calls from Java, finds the managed object for the Java receiver,
 * converts the list and the error, and calls the managed interface method. The handler getter
 * builds the JNI-callable delegate for that static method the first time it is asked, then reuses
 * it. Every JNI lookup uses one static peer-members table tied to the Java interface name.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using Exception = Java.Lang.Exception;

namespace EvvoRix.Android
{
	[global::Android.Runtime.Register ("tv/dorlevik/sdk/connect/FetchContentAsyncAllCategoriesCompleteCallback", DoNotGenerateAcw=true)]
	internal class IFetchContentAsyncAllCategoriesCompleteCallbackInvoker : global::Java.Lang.Object, IFetchContentAsyncAllCategoriesCompleteCallback
	{
		/// <summary>
		/// Cache for the marshalling delegate; it stays null until the handler getter is first
		/// called.
		/// </summary>
		static Delegate? cb_onAllCategoriesComplete_OnAllCategoriesComplete_Ljava_util_List_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnAllCategoriesComplete_Ljava_util_List_Ljava_lang_Throwable_Handler ()
		{
			// Lazy initialization that is not synchronized: if two threads race here, two
			// equivalent delegates may be built and one is kept.
			if (cb_onAllCategoriesComplete_OnAllCategoriesComplete_Ljava_util_List_Ljava_lang_Throwable_ == null)
				cb_onAllCategoriesComplete_OnAllCategoriesComplete_Ljava_util_List_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnAllCategoriesComplete_Ljava_util_List_Ljava_lang_Throwable_);
			return cb_onAllCategoriesComplete_OnAllCategoriesComplete_Ljava_util_List_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Entry point that Java calls. jnienv and native__this come from the JNI call frame; the
		/// other two pointers are the Java arguments.
		/// </summary>
		static void n_OnAllCategoriesComplete_Ljava_util_List_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_results, IntPtr native_error)
		{
			// DoNotTransfer is used here because the JNI call frame owns these references and
			// frees them when the call returns. The wrapper must not delete them.
			global::EvvoRix.Android.IFetchContentAsyncAllCategoriesCompleteCallback __this = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.IFetchContentAsyncAllCategoriesCompleteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java List as a managed IList without taking ownership of the
			// reference.
			global::System.Collections.Generic.IList<global::EvvoRix.Android.FetchContentCategoryResult>? p0 = global::Android.Runtime.JavaList<global::EvvoRix.Android.FetchContentCategoryResult>.FromJniHandle (native_results, JniHandleOwnership.DoNotTransfer);
			// A null error reference gives a null p1, which is how a call with no error arrives.
			global::Java.Lang.Throwable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnAllCategoriesComplete (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handle of the Java interface class, read from the shared members table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncAllCategoriesCompleteCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Calling \'IAuthenticationComplete.GetType ()\' on a non-trimmable type")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncAllCategoriesCompleteCallback; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncAllCategoriesCompleteCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncAllCategoriesCompleteCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed by the Java interface name, so the method IDs it caches belong to the interface
		/// and not to whatever class implements it.
		/// </summary>
		static readonly JniPeerMembers _members_tv_dorlevik_sdk_connect_FetchContentAsyncAllCategoriesCompleteCallback = new XAPeerMembers ("tv/dorlevik/sdk/connect/FetchContentAsyncAllCategoriesCompleteCallback", typeof (IFetchContentAsyncAllCategoriesCompleteCallbackInvoker));

		/// <summary>
		/// Wraps a Java object that implements the callback; transfer says whether this wrapper
		/// owns the reference.
		/// </summary>
		public IFetchContentAsyncAllCategoriesCompleteCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/interface[@name='FetchContentAsyncAllCategoriesCompleteCallback']/method[@name='onAllCategoriesComplete' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;tv.dorlevik.sdk.connect.FetchContentCategoryResult>'] and parameter[2][@type='java.lang.Throwable']]"
		public unsafe void OnAllCategoriesComplete (global::System.Collections.Generic.IList<global::EvvoRix.Android.FetchContentCategoryResult>? results, global::Java.Lang.Throwable? error)
		{
			// Converts the managed list to a Java List local reference; finally releases it once
			// the call returns.
			IntPtr native_results = global::Android.Runtime.JavaList<global::EvvoRix.Android.FetchContentCategoryResult>.ToLocalJniHandle (results);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_results);
				// A null error is passed to Java as null, so Java code can tell success apart from
				// failure.
				__args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				// The abstract invoke dispatches through the interface method ID, so the Java
				// object's own implementation runs.
				_members_tv_dorlevik_sdk_connect_FetchContentAsyncAllCategoriesCompleteCallback.InstanceMethods.InvokeAbstractVoidMethod ("onAllCategoriesComplete.(Ljava/util/List;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Releases the temporary list even if the Java call threw. The KeepAlive calls
				// after it keep the managed arguments reachable until the call has finished with
				// their handles.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_results);
				GC.KeepAlive (results);
				GC.KeepAlive (error);
			}
		}

	}
}
