/*
 * Exposes a Java holder class that defines four string constants, along with its singleton
 * instance, which is read from a static Java field. The constants are managed const values that
 * the compiler copies into calling code, so reading them never crosses into Java. Only the
 * Instance property makes a JNI call, through the static _members table.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;
using Exception = Java.Lang.Exception;

namespace EvvoRix.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='GenericExceptionUserInfoKeys']"
	[global::Android.Runtime.Register ("tv/dorlevik/sdk/connect/GenericExceptionUserInfoKeys", DoNotGenerateAcw=true)]
	public sealed class GenericExceptionUserInfoKeys : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='GenericExceptionUserInfoKeys']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::EvvoRix.Android.GenericExceptionUserInfoKeys Instance {
			// Reads the Java static field on every access instead of caching it, so each call
			// makes one JNI field read.
			get {
				// The id combines the Java field name with its JNI type signature; both must match
				// the Java class exactly, or the lookup fails at runtime.
				const string __id = "INSTANCE.Ltv/dorlevik/sdk/connect/GenericExceptionUserInfoKeys;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The null-forgiving operator assumes the Java field is set; if it is null, this
				// returns null despite the non-nullable type.
				return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.GenericExceptionUserInfoKeys> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='GenericExceptionUserInfoKeys']/field[@name='PARAM_NAME']"
		[global::Android.Runtime.Register ("PARAM_NAME")]

		public const string ParamName = (string) "paramName";
		// Metadata.xml XPath field reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='GenericExceptionUserInfoKeys']/field[@name='PARTIAL_RESULT']"
		[global::Android.Runtime.Register ("PARTIAL_RESULT")]

		public const string PartialResult = (string) "partialResult";
		// Metadata.xml XPath field reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='GenericExceptionUserInfoKeys']/field[@name='SERVICE_MESSAGE']"
		[global::Android.Runtime.Register ("SERVICE_MESSAGE")]

		public const string ServiceMessage = (string) "serviceMessage";
		// Metadata.xml XPath field reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='GenericExceptionUserInfoKeys']/field[@name='STATUS_CODE']"
		[global::Android.Runtime.Register ("STATUS_CODE")]

		public const string StatusCode = (string) "statusCode";

		/// <summary>
		/// Class handle taken from the shared peer-members table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "Calling \'IAuthenticationComplete.GetType ()\' on a non-trimmable type")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Lets the runtime tell calls on this exact Java class apart from calls on subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so outside code cannot construct one; instances only come from wrapping
		/// existing Java references such as the one Instance returns.
		/// </summary>
		internal GenericExceptionUserInfoKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static binding to the Java class, shared by every member that makes a JNI call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/GenericExceptionUserInfoKeys", typeof (GenericExceptionUserInfoKeys));
	}
}
