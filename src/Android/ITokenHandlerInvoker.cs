/*
 * Lets .NET code call a Java object that implements the token-handler interface, and lets Java
 * call a .NET implementation of that interface. Outgoing calls go through RenewTokens and
 * RenewedTokens, which turn managed arguments into JNI references and invoke the abstract Java
 * method by name and signature. Incoming calls arrive at the static n_ methods, whose delegates
 * the Get…Handler methods build once and cache in static fields. All lookups share one static
 * peer-members table for the Java interface.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvvoRix.Android
{
	[global::Android.Runtime.Register ("tv/dorlevik/sdk/connect/TokenHandler", DoNotGenerateAcw=true)]
	internal class ITokenHandlerInvoker : global::Java.Lang.Object, ITokenHandler
	{
		/// <summary>
		/// Cached marshal delegate for renewTokens; it is null until the first Get…Handler call
		/// creates it, and every later request reuses it.
		/// </summary>
		static Delegate? cb_renewTokens_RenewTokens_Ljava_lang_String_Ljava_lang_String_Ltv_dorlevik_sdk_connect_RenewTokensCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime binds to the Java renewTokens method; its shape,
		/// _JniMarshal_PPLLL_V, takes the JNI env, the receiver and three object arguments.
		/// </summary>
		static Delegate GetRenewTokens_Ljava_lang_String_Ljava_lang_String_Ltv_dorlevik_sdk_connect_RenewTokensCallback_Handler ()
		{
			if (cb_renewTokens_RenewTokens_Ljava_lang_String_Ljava_lang_String_Ltv_dorlevik_sdk_connect_RenewTokensCallback_ == null)
				cb_renewTokens_RenewTokens_Ljava_lang_String_Ljava_lang_String_Ltv_dorlevik_sdk_connect_RenewTokensCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RenewTokens_Ljava_lang_String_Ljava_lang_String_Ltv_dorlevik_sdk_connect_RenewTokensCallback_);
			return cb_renewTokens_RenewTokens_Ljava_lang_String_Ljava_lang_String_Ltv_dorlevik_sdk_connect_RenewTokensCallback_;
		}

		/// <summary>
		/// Each handle is wrapped with DoNotTransfer because the references belong to the calling
		/// JNI frame, so the managed side must not release them. The receiver is asserted non-null
		/// with !, while the strings and the callback are passed on as nullable.
		/// </summary>
		static void n_RenewTokens_Ljava_lang_String_Ljava_lang_String_Ltv_dorlevik_sdk_connect_RenewTokensCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expiredAccessToken, IntPtr native_refreshToken, IntPtr native_callback)
		{
			global::EvvoRix.Android.ITokenHandler __this = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.ITokenHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_expiredAccessToken, JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_refreshToken, JniHandleOwnership.DoNotTransfer);
			global::EvvoRix.Android.IRenewTokensCallback? p2 = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.IRenewTokensCallback> (native_callback, JniHandleOwnership.DoNotTransfer);
			__this.RenewTokens (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching as for renewTokens, but this delegate takes two object arguments.
		/// </summary>
		static Delegate? cb_renewedTokens_RenewedTokens_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRenewedTokens_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_renewedTokens_RenewedTokens_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_renewedTokens_RenewedTokens_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RenewedTokens_Ljava_lang_String_Ljava_lang_String_);
			return cb_renewedTokens_RenewedTokens_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors n_RenewTokens: wraps the receiver and both strings without taking ownership,
		/// then forwards them to the managed RenewedTokens.
		/// </summary>
		static void n_RenewedTokens_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newAccessToken, IntPtr native_newRefreshToken)
		{
			global::EvvoRix.Android.ITokenHandler __this = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.ITokenHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_newAccessToken, JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_newRefreshToken, JniHandleOwnership.DoNotTransfer);
			__this.RenewedTokens (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get { return _members_tv_dorlevik_sdk_connect_TokenHandler.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Calling \'IAuthenticationComplete.GetType ()\' on a non-trimmable type")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_tv_dorlevik_sdk_connect_TokenHandler; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_tv_dorlevik_sdk_connect_TokenHandler.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_tv_dorlevik_sdk_connect_TokenHandler.ManagedPeerType; }
		}

		/// <summary>
		/// Peer-members table for the Java interface, tied to this invoker type; every property and
		/// outgoing call here resolves classes and methods through it.
		/// </summary>
		static readonly JniPeerMembers _members_tv_dorlevik_sdk_connect_TokenHandler = new XAPeerMembers ("tv/dorlevik/sdk/connect/TokenHandler", typeof (ITokenHandlerInvoker));

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		public ITokenHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public unsafe void RenewTokens (string? expiredAccessToken, string? refreshToken, global::EvvoRix.Android.IRenewTokensCallback? callback)
		{
			// Each NewString creates a JNI local reference; the finally block deletes both, even
			// when the Java method throws, so repeated calls do not fill the local reference
			// table.
			IntPtr native_expiredAccessToken = global::Android.Runtime.JNIEnv.NewString (expiredAccessToken);
			IntPtr native_refreshToken = global::Android.Runtime.JNIEnv.NewString (refreshToken);
			try {
				// Three stack slots, filled in the order of the Java signature. A null callback is
				// passed as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_expiredAccessToken);
				__args [1] = new JniArgumentValue (native_refreshToken);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The id is the method name, a dot, then the JNI signature: two Strings and a
				// RenewTokensCallback, returning void.
				_members_tv_dorlevik_sdk_connect_TokenHandler.InstanceMethods.InvokeAbstractVoidMethod ("renewTokens.(Ljava/lang/String;Ljava/lang/String;Ltv/dorlevik/sdk/connect/RenewTokensCallback;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_expiredAccessToken);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_refreshToken);
				// Keeps the callback's managed wrapper reachable until the Java call returns, so
				// its handle stays valid while Java uses it.
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Same steps as RenewTokens, but with only two string arguments, so no object has to be
		/// kept alive.
		/// </summary>
		public unsafe void RenewedTokens (string? newAccessToken, string? newRefreshToken)
		{
			IntPtr native_newAccessToken = global::Android.Runtime.JNIEnv.NewString (newAccessToken);
			IntPtr native_newRefreshToken = global::Android.Runtime.JNIEnv.NewString (newRefreshToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_newAccessToken);
				__args [1] = new JniArgumentValue (native_newRefreshToken);
				_members_tv_dorlevik_sdk_connect_TokenHandler.InstanceMethods.InvokeAbstractVoidMethod ("renewedTokens.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newAccessToken);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newRefreshToken);
			}
		}

	}
}
