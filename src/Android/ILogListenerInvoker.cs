/*
 * Lets .NET call log on a Java LogListener it holds only as a handle. It also carries the static
 * entry point through which Java calls reach a .NET ILogListener. On the way in, n_Log turns the
 * raw handles into a managed listener, a level and a string, then calls Log. On the way out, Log
 * builds a Java string, passes both handles to the Java method and frees the string afterwards.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvvoRix.Android
{
	[global::Android.Runtime.Register ("tv/dorlevik/sdk/connect/LogListener", DoNotGenerateAcw=true)]
	internal class ILogListenerInvoker : global::Java.Lang.Object, ILogListener
	{
		/// <summary>
		/// Cached on first request by the getter below and reused afterwards.
		/// </summary>
		static Delegate? cb_log_Log_Ltv_dorlevik_sdk_connect_LogLevel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLog_Ltv_dorlevik_sdk_connect_LogLevel_Ljava_lang_String_Handler ()
		{
			if (cb_log_Log_Ltv_dorlevik_sdk_connect_LogLevel_Ljava_lang_String_ == null)
				cb_log_Log_Ltv_dorlevik_sdk_connect_LogLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Log_Ltv_dorlevik_sdk_connect_LogLevel_Ljava_lang_String_);
			return cb_log_Log_Ltv_dorlevik_sdk_connect_LogLevel_Ljava_lang_String_;
		}

		/// <summary>
		/// Every handle is read with DoNotTransfer, since the references belong to the caller and
		/// must not be deleted here.
		/// </summary>
		static void n_Log_Ltv_dorlevik_sdk_connect_LogLevel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_level, IntPtr native_message)
		{
			global::EvvoRix.Android.ILogListener __this = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.ILogListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::EvvoRix.Android.LogLevel? p0 = global::Java.Lang.Object.GetObject<global::EvvoRix.Android.LogLevel> (native_level, JniHandleOwnership.DoNotTransfer);
			string? p1 = global::Android.Runtime.JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			__this.Log (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get { return _members_tv_dorlevik_sdk_connect_LogListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Calling \'IAuthenticationComplete.GetType ()\' on a non-trimmable type")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_tv_dorlevik_sdk_connect_LogListener; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_tv_dorlevik_sdk_connect_LogListener.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_tv_dorlevik_sdk_connect_LogListener.ManagedPeerType; }
		}

		/// <summary>
		/// A static readonly field, so it is set at type initialization, before any member above
		/// reads it.
		/// </summary>
		static readonly JniPeerMembers _members_tv_dorlevik_sdk_connect_LogListener = new XAPeerMembers ("tv/dorlevik/sdk/connect/LogListener", typeof (ILogListenerInvoker));

		public ILogListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// A null level is passed as a zero handle.
		/// </summary>
		public unsafe void Log (global::EvvoRix.Android.LogLevel? level, string? message)
		{
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments go in the order of the Java signature: level, then message.
				__args [0] = new JniArgumentValue ((level == null) ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
				__args [1] = new JniArgumentValue (native_message);
				_members_tv_dorlevik_sdk_connect_LogListener.InstanceMethods.InvokeAbstractVoidMethod ("log.(Ltv/dorlevik/sdk/connect/LogLevel;Ljava/lang/String;)V", this, __args);
			} finally {
				// The local string reference is freed even when the Java call throws. KeepAlive
				// keeps the level's wrapper, and so its handle, valid until the call is over.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (level);
			}
		}

	}
}
