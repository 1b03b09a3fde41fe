/*
 * Links a Java callback interface that reports a service together with an error. The wrapper's
 * OnServiceError passes two existing Java handles straight into a JNI interface call, so it
 * creates no temporary references. The static n_ method does the reverse: it wraps the Java
 * receiver and arguments without taking ownership and calls the managed implementation. The
 * handler getter builds the delegate Java uses to reach n_ on first request and caches it in a
 * static field. Every JNI lookup uses the same static peer-members table.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using Exception = Java.Lang.Exception;

namespace EvvoRix.Android
{
	[global::Android.Runtime.Register ("tv/dorlevik/sdk/connect/FetchContentAsyncServiceErrorCallback", DoNotGenerateAcw=true)]
	internal class IFetchContentAsyncServiceErrorCallbackInvoker : global::Java.Lang.Object, IFetchContentAsyncServiceErrorCallback
	{
		/// <summary>
		/// Cached marshalling delegate; stays null until first requested.
		/// </summary>
		static Delegate? cb_onServiceError_OnServiceError_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnServiceError_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_lang_Throwable_Handler ()
		{
			// Builds the delegate on first use. The cast picks the JNI shape: environment,
			// receiver, and two object references, with a void return.
			if (cb_onServiceError_OnServiceError_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_lang_Throwable_ == null)
				cb_onServiceError_OnServiceError_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnServiceError_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_lang_Throwable_);
			return cb_onServiceError_OnServiceError_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_lang_Throwable_;
		}

		/// <summary>
		/// Invoked from Java; the references it receives belong to the JNI call frame.
		/// </summary>
		static void n_OnServiceError_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service, IntPtr native_error)
		{
			// Looks up the managed implementation behind the Java receiver; the null-forgiving
			// operator assumes one exists.
			global::EvvoRix.Android.IFetchContentAsyncServiceErrorCallback __this = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.IFetchContentAsyncServiceErrorCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the JNI frame as owner of these references; null Java
			// references become null managed values.
			global::EvvoRix.Android.StreamingService? p0 = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.StreamingService> (native_service, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnServiceError (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handle of the Java interface class, read from the shared members table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncServiceErrorCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Calling \'IAuthenticationComplete.GetType ()\' on a non-trimmable type")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncServiceErrorCallback; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncServiceErrorCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_tv_dorlevik_sdk_connect_FetchContentAsyncServiceErrorCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Binding to the Java interface, shared by every JNI call this class makes.
		/// </summary>
		static readonly JniPeerMembers _members_tv_dorlevik_sdk_connect_FetchContentAsyncServiceErrorCallback = new XAPeerMembers ("tv/dorlevik/sdk/connect/FetchContentAsyncServiceErrorCallback", typeof (IFetchContentAsyncServiceErrorCallbackInvoker));

		/// <summary>
		/// Wraps a Java object that implements the callback; transfer sets who owns the reference.
		/// </summary>
		public IFetchContentAsyncServiceErrorCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/interface[@name='FetchContentAsyncServiceErrorCallback']/method[@name='onServiceError' and count(parameter)=2 and parameter[1][@type='tv.dorlevik.sdk.connect.StreamingService'] and parameter[2][@type='java.lang.Throwable']]"
		public unsafe void OnServiceError (global::EvvoRix.Android.StreamingService? service, global::Java.Lang.Throwable? error)
		{
			// No argument needs conversion, so the try block has nothing to release; it exists
			// only so the KeepAlive calls in finally run.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Passes the existing handle, or a null reference when service is null.
				__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				__args [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				// Dispatches through the interface method, so the Java object's own implementation
				// of onServiceError runs.
				_members_tv_dorlevik_sdk_connect_FetchContentAsyncServiceErrorCallback.InstanceMethods.InvokeAbstractVoidMethod ("onServiceError.(Ltv/dorlevik/sdk/connect/StreamingService;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the JNI call returns, so their Java objects
				// are not freed while Java is using the handles.
				GC.KeepAlive (service);
				GC.KeepAlive (error);
			}
		}

	}
}
