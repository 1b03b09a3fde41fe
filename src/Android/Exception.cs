/*
 * Wraps a Java exception class so managed code can create it and read its error code and user-info
 * map. Each public constructor follows the same sequence: convert the arguments to JNI values,
 * allocate the Java object, attach its handle to this managed instance, then run the matching Java
 * constructor. Temporary local references are released in finally blocks. All JNI lookups go
 * through the shared static _members table, which is tied to the Java class name. The two property
 * getters call the Java getters directly and wrap the results as managed objects.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using System;
using System.Collections.Generic;
using Exception = Java.Lang.Exception;

namespace EvvoRix.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='GenericExceptionImpl']"
	[global::Android.Runtime.Register("tv/dorlevik/sdk/connect/GenericExceptionImpl", DoNotGenerateAcw=true)]
	public class GenericExceptionImpl : global::Java.Lang.Exception, IGenericException, global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// Handle of the Java class object, taken from the shared peer-members table rather than
		/// looked up again on each access.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected GenericExceptionImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Ltv/dorlevik/sdk/connect/Error;)V", "")]
		public unsafe GenericExceptionImpl (global::EvvoRix.Android.Error? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached to this instance, for
			// example when the peer was built from the Java side. Stopping here avoids allocating
			// a second Java object.
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				// The single argument buffer lives on the stack, so nothing is allocated on the
				// managed heap for the call; a null p0 becomes a null Java reference.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passing this.GetType() rather than a fixed type lets a managed subclass get a
				// Java object of its own registered class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;)V", this.GetType (), __args);
				// The handle has to be set before FinishCreateInstance runs, so that any Java code
				// the constructor calls back into can find this managed peer. TransferLocalRef
				// makes the wrapper own the local reference and release it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call has finished with its raw handle;
				// otherwise the GC could finalize p0 and free the Java object mid-call.
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ltv/dorlevik/sdk/connect/Error;I)V", "")]
		public unsafe GenericExceptionImpl (global::EvvoRix.Android.Error? p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int is passed by value as a JNI int, so nothing needs releasing for it.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;I)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ltv/dorlevik/sdk/connect/Error;ILjava/util/Map;)V", "")]
		public unsafe GenericExceptionImpl (global::EvvoRix.Android.Error? p0, int p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Converts the managed dictionary to a Java Map local reference before the try block;
			// the finally block below deletes it.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p2);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;ILjava/util/Map;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;ILjava/util/Map;)V", this, __args);
			} finally {
				// Deletes the temporary Map reference whether construction succeeded or threw, so
				// a failed call does not leak local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ltv/dorlevik/sdk/connect/Error;ILjava/util/Map;[Ljava/lang/Object;)V", "")]
		public unsafe GenericExceptionImpl (global::EvvoRix.Android.Error? p0, int p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2, params global::Java.Lang.Object?[]? p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p2);
			// Builds a Java Object[] from the params array. A managed caller who passes no extra
			// arguments still reaches this step, with an empty array.
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewArray (p3);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;ILjava/util/Map;[Ljava/lang/Object;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;ILjava/util/Map;[Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// Copies the Java array back into p3 before deleting it, so element changes made
				// by the Java constructor show up in the caller's array. Both steps are skipped
				// when p3 is null.
				if (p3 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p3, p3);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ltv/dorlevik/sdk/connect/Error;Ljava/lang/String;)V", "")]
		public unsafe GenericExceptionImpl (global::EvvoRix.Android.Error? p0, string? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			// The managed string is copied into a new Java string local reference, which finally
			// deletes; a null p1 is passed as a null Java string.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ltv/dorlevik/sdk/connect/Error;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe GenericExceptionImpl (global::EvvoRix.Android.Error? p0, string? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			// Both temporary references are created before try, and both are deleted in finally,
			// in reverse dependency order.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (p2);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_p2);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;Ljava/lang/String;Ljava/util/Map;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ltv/dorlevik/sdk/connect/Error;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		public unsafe global::EvvoRix.Android.Error? Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='GenericExceptionImpl']/method[@name='getCode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCode", "()Ltv/dorlevik/sdk/connect/Error;", "")]
			get {
				// The nonvirtual call runs this Java class's own getCode, even when the Java
				// object is a subclass that overrides it.
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCode.()Ltv/dorlevik/sdk/connect/Error;", this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.Error> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?> UserInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='GenericExceptionImpl']/method[@name='getUserInfo' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserInfo", "()Ljava/util/Map;", "")]
			get {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUserInfo.()Ljava/util/Map;", this, null);
				// Wraps the returned Java Map as a managed dictionary and takes ownership of the
				// local reference.
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Created once per type and shared by every instance. It holds the Java class binding that
		/// every member above uses for its JNI calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/GenericExceptionImpl", typeof (GenericExceptionImpl));
	}
}
