/*
 * LogEventArgs carries one message's level and text. ILogListenerImplementor is a Java-visible
 * listener that, on each Log call, raises Handler with the sender given at construction.
 */
using System;
using Android.Runtime;

namespace EvvoRix.Android
{
	// Event args of ConnectOptions.Log.
	public partial class LogEventArgs : global::System.EventArgs {

		public LogEventArgs (global::EvvoRix.Android.LogLevel level, string? message)
		{
			this.level = level;
			this.message = message;
		}

		global::EvvoRix.Android.LogLevel level;
		public global::EvvoRix.Android.LogLevel Level {
			get { return level; }
		}

		string? message;
		public string? Message {
			get { return message; }
		}
	}

	// Listener behind ConnectOptions.Log: raises Handler for each message.
	[global::Android.Runtime.Register ("mono/tv/dorlevik/sdk/connect/LogListenerImplementor")]
	internal sealed partial class ILogListenerImplementor : global::Java.Lang.Object, ILogListener {

		object sender;

		/// <summary>
		/// The Java instance is started and finished with its no-argument constructor before the
		/// sender is stored.
		/// </summary>
		public ILogListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/tv/dorlevik/sdk/connect/LogListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<LogEventArgs>? Handler;
#pragma warning restore 0649

		public void Log (global::EvvoRix.Android.LogLevel level, string? message)
		{
			// Copies Handler to a local so it cannot turn null between the check and the call.
			// With no handler, the message is dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new LogEventArgs (level, message));
		}

		/// <summary>
		/// True when nothing is subscribed.
		/// </summary>
		internal static bool __IsEmpty (ILogListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
