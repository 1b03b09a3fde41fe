/*
 * Lets .NET complete a Java RenewTokensCallback held as a handle. It also carries the static entry
 * point through which Java calls to complete reach a .NET IRenewTokensCallback. From Java to .NET,
 * both string handles are read without ownership and passed to Complete. From .NET to Java, both
 * tokens become new local Java strings, which are freed after the call. TokenHandlerAdapter calls
 * Complete with nulls when the handler fails or gives no tokens.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvvoRix.Android
{
	[global::Android.Runtime.Register ("tv/dorlevik/sdk/connect/RenewTokensCallback", DoNotGenerateAcw=true)]
	internal class IRenewTokensCallbackInvoker : global::Java.Lang.Object, IRenewTokensCallback
	{
		static Delegate? cb_complete_Complete_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetComplete_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_complete_Complete_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_complete_Complete_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Complete_Ljava_lang_String_Ljava_lang_String_);
			return cb_complete_Complete_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Neither string handle is owned here, so neither is deleted. A zero handle for a token
		/// gives a null string.
		/// </summary>
		static void n_Complete_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newAccessToken, IntPtr native_newRefreshToken)
		{
			global::EvvoRix.Android.IRenewTokensCallback __this = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.IRenewTokensCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_newAccessToken, JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_newRefreshToken, JniHandleOwnership.DoNotTransfer);
			__this.Complete (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get { return _members_tv_dorlevik_sdk_connect_RenewTokensCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Calling \'IAuthenticationComplete.GetType ()\' on a non-trimmable type")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_tv_dorlevik_sdk_connect_RenewTokensCallback; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_tv_dorlevik_sdk_connect_RenewTokensCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_tv_dorlevik_sdk_connect_RenewTokensCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Set at type initialization, before any member above reads it.
		/// </summary>
		static readonly JniPeerMembers _members_tv_dorlevik_sdk_connect_RenewTokensCallback = new XAPeerMembers ("tv/dorlevik/sdk/connect/RenewTokensCallback", typeof (IRenewTokensCallbackInvoker));

		public IRenewTokensCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// The tokens go in the order of the Java signature, access token first. A null token is
		/// sent as a zero handle, which Java receives as null.
		/// </summary>
		public unsafe void Complete (string? newAccessToken, string? newRefreshToken)
		{
			IntPtr native_newAccessToken = global::Android.Runtime.JNIEnv.NewString (newAccessToken);
			IntPtr native_newRefreshToken = global::Android.Runtime.JNIEnv.NewString (newRefreshToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_newAccessToken);
				__args [1] = new JniArgumentValue (native_newRefreshToken);
				_members_tv_dorlevik_sdk_connect_RenewTokensCallback.InstanceMethods.InvokeAbstractVoidMethod ("complete.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Both local references are freed even when the Java call throws, so repeated
				// renewals do not pile up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newAccessToken);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newRefreshToken);
			}
		}

	}
}
