/*
 * Wraps a Java options class so managed code can build, read and change it through JNI. Every
 * constructor, property and method follows one pattern: it turns managed arguments into JNI
 * argument values, calls the matching Java member by its exact signature string through the shared
 * static member table, and converts the returned reference back into a managed string, dictionary
 * or peer object. Strings and dictionaries become local references that are deleted in finally
 * blocks once the call returns. Passed peer objects are kept alive with GC.KeepAlive until then.
 * The Log event is built on the LogListener setter and keeps one weakly held listener implementor
 * that forwards Java callbacks to the attached handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvvoRix.Android
{
    /// <summary>
    /// DoNotGenerateAcw=true binds this type to a Java class that already exists, so no Java
    /// wrapper class is produced for it; the class name here must match the one given to the member
    /// table below.
    /// </summary>
    [Register ("tv/dorlevik/sdk/connect/ConnectOptions", DoNotGenerateAcw=true)]
    public sealed class ConnectOptions : global::Java.Lang.Object {

        /// <summary>
        /// Holds, weakly, the listener implementor that the Log event's add accessor creates or
        /// reuses through EventHelper, so that several handlers can share one Java-side listener.
        /// The remove accessor uses the same field to find that implementor again.
        /// </summary>
        private WeakReference? weak_implementor___SetLogListener;

        /// <summary>
        /// Looks up the Java class by its JNI name and caches method and field lookups for this
        /// type. Every member below resolves its Java target through this table by an
        /// "name.signature" id string. A string that does not match the Java signature exactly only
        /// fails when that member is called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("tv/dorlevik/sdk/connect/ConnectOptions", typeof (ConnectOptions));

        /// <summary>
        /// Raw JNI class handle taken from the same cached table, for callers that need the class
        /// reference itself.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java object this type's own member table, so base-class operations
        /// resolve against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both report this wrapper's own Java class and managed
        /// type to the base object, read from the same member table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance without creating one. GetObject uses this constructor
        /// when a Java call returns a ConnectOptions, as Copy does. The transfer argument says
        /// whether this wrapper takes over the passed reference.
        /// </summary>
        internal ConnectOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe ConnectOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor is given IntPtr.Zero, so this constructor must create the Java
            // instance itself using the no-argument signature.
            const string __id = "()V";

            // A non-zero handle means the wrapper is already bound to a Java object. Creating
            // another instance here would orphan the existing binding.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance creates the Java object and SetHandle binds it to this wrapper,
            // taking over the local reference. FinishCreateInstance then completes construction
            // with the same signature, so the handle has to be set before Finish runs.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [Register (".ctor", "(Ljava/lang/String;Ltv/dorlevik/sdk/connect/LogLevel;Ltv/dorlevik/sdk/connect/LogListener;Ltv/dorlevik/sdk/connect/TokenHandler;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe ConnectOptions (string? p0, global::EvvoRix.Android.LogLevel? p1, global::EvvoRix.Android.ILogListener? p2, global::EvvoRix.Android.ITokenHandler? p3, string? p4, string? p5, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Java parameter order is key, log level, listener, token handler, access token,
            // refresh token, extra map. The Component1 to Component7 getters and Copy use the same
            // order.
            const string __id = "(Ljava/lang/String;Ltv/dorlevik/sdk/connect/LogLevel;Ltv/dorlevik/sdk/connect/LogListener;Ltv/dorlevik/sdk/connect/TokenHandler;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V";

            if (Handle != IntPtr.Zero)
                return;

            // Each string becomes a fresh local reference that this method owns and deletes in
            // finally; a null string is passed to Java as null.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p4 = JNIEnv.NewString (p4);
            IntPtr native_p5 = JNIEnv.NewString (p5);
            // The dictionary is marshalled to a local reference to a Java map. Like the strings,
            // it is released in finally.
            IntPtr native_p6 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p6);
            try {
                // Argument slots follow the Java parameter positions. Moving an entry would hand
                // Java a value of the wrong type for that slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (native_p0);
                // Peer arguments reuse the handle of their existing Java object, and null becomes
                // a Java null. The cast throws InvalidCastException if an interface implementation
                // does not derive from Java.Lang.Object.
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                __args [4] = new JniArgumentValue (native_p4);
                __args [5] = new JniArgumentValue (native_p5);
                __args [6] = new JniArgumentValue (native_p6);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Runs even when the Java constructor throws, so the four local references created
                // above never pile up in the thread's local reference table.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p4);
                JNIEnv.DeleteLocalRef (native_p5);
                JNIEnv.DeleteLocalRef (native_p6);
                // Only raw handles sit in the argument array. Keeping the managed wrappers
                // reachable until here stops the collector from releasing their Java objects in
                // the middle of the call.
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p6);
            }
        }

        /// <summary>
        /// The getter calls the Java getter nonvirtually, and GetString reads the returned Java
        /// string into a managed string and releases the local reference. The setter creates a
        /// local reference for the new value and deletes it after the call.
        /// </summary>
        public unsafe string AccessToken {
            [Register ("getAccessToken", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAccessToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register ("setAccessToken", "(Ljava/lang/String;)V", "")]
            set {
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAccessToken.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The getter turns the returned Java map reference into a managed dictionary. The setter
        /// marshals the managed dictionary to a local map reference for the duration of the call.
        /// </summary>
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? Extra {
            [Register ("getExtra", "()Ljava/util/Map;", "")]
            get { return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getExtra.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register ("setExtra", "(Ljava/util/Map;)V", "")]
            set {
                IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setExtra.(Ljava/util/Map;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    // Keeps the managed dictionary reachable until the Java setter has returned.
                    GC.KeepAlive (value);
                }
            }
        }
        /// <summary>
        /// Same string round trip as AccessToken; a null value is passed to Java as null.
        /// </summary>
        public unsafe string? Key {
            [Register ("getKey", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register ("setKey", "(Ljava/lang/String;)V", "")]
            set {
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setKey.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The getter returns the managed peer for the Java enum object. The setter passes the
        /// peer's handle, or a Java null when value is null, and keeps value alive through the
        /// call.
        /// </summary>
        public unsafe global::EvvoRix.Android.LogLevel LogLevel {
            [Register ("getLogLevel", "()Ltv/dorlevik/sdk/connect/LogLevel;", "")]
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.LogLevel> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLogLevel.()Ltv/dorlevik/sdk/connect/LogLevel;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register ("setLogLevel", "(Ltv/dorlevik/sdk/connect/LogLevel;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLogLevel.(Ltv/dorlevik/sdk/connect/LogLevel;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// The Log event writes this property. Assigning it directly also changes which listener
        /// the Java side calls back, including the one the event installed.
        /// </summary>
        public unsafe global::EvvoRix.Android.ILogListener LogListener {
            [Register ("getLogListener", "()Ltv/dorlevik/sdk/connect/LogListener;", "")]
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.ILogListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLogListener.()Ltv/dorlevik/sdk/connect/LogListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register ("setLogListener", "(Ltv/dorlevik/sdk/connect/LogListener;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLogListener.(Ltv/dorlevik/sdk/connect/LogListener;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Same marshalling as AccessToken: a temporary local string reference is created for the
        /// setter and deleted in finally.
        /// </summary>
        public unsafe string RefreshToken {
            [Register ("getRefreshToken", "()Ljava/lang/String;", "")]
            get { return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRefreshToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register ("setRefreshToken", "(Ljava/lang/String;)V", "")]
            set {
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRefreshToken.(Ljava/lang/String;)V", this, __args);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Same pattern as LogListener. The peer's handle is passed and the managed object stays
        /// reachable until the Java setter returns.
        /// </summary>
        public unsafe global::EvvoRix.Android.ITokenHandler TokenHandler {
            [Register ("getTokenHandler", "()Ltv/dorlevik/sdk/connect/TokenHandler;", "")]
            get { return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.ITokenHandler> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTokenHandler.()Ltv/dorlevik/sdk/connect/TokenHandler;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [Register ("setTokenHandler", "(Ltv/dorlevik/sdk/connect/TokenHandler;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTokenHandler.(Ltv/dorlevik/sdk/connect/TokenHandler;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='ConnectOptions']/method[@name='component1' and count(parameter)=0]"
        [Register ("component1", "()Ljava/lang/String;", "")]
        public unsafe global::System.String? Component1 ()
        {
            // Follows Kotlin's data-class componentN convention, which returns the Nth constructor
            // value. Here the first one is the key string.
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='ConnectOptions']/method[@name='component2' and count(parameter)=0]"
        [Register ("component2", "()Ltv/dorlevik/sdk/connect/LogLevel;", "")]
        public unsafe global::EvvoRix.Android.LogLevel Component2 ()
        {
            // Second constructor value: the log level, returned as its managed enum peer.
            const string __id = "component2.()Ltv/dorlevik/sdk/connect/LogLevel;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='ConnectOptions']/method[@name='component3' and count(parameter)=0]"
        [Register ("component3", "()Ltv/dorlevik/sdk/connect/LogListener;", "")]
        public unsafe global::EvvoRix.Android.ILogListener? Component3 ()
        {
            // Third constructor value: the log listener, which may be null.
            const string __id = "component3.()Ltv/dorlevik/sdk/connect/LogListener;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.ILogListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='ConnectOptions']/method[@name='component4' and count(parameter)=0]"
        [Register ("component4", "()Ltv/dorlevik/sdk/connect/TokenHandler;", "")]
        public unsafe global::EvvoRix.Android.ITokenHandler? Component4 ()
        {
            // Fourth constructor value: the token handler, which may be null.
            const string __id = "component4.()Ltv/dorlevik/sdk/connect/TokenHandler;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.ITokenHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='ConnectOptions']/method[@name='component5' and count(parameter)=0]"
        [Register ("component5", "()Ljava/lang/String;", "")]
        public unsafe global::System.String? Component5 ()
        {
            // Fifth constructor value: the access token string.
            const string __id = "component5.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='ConnectOptions']/method[@name='component6' and count(parameter)=0]"
        [Register ("component6", "()Ljava/lang/String;", "")]
        public unsafe global::System.String? Component6 ()
        {
            // Sixth constructor value: the refresh token string.
            const string __id = "component6.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='ConnectOptions']/method[@name='component7' and count(parameter)=0]"
        [Register ("component7", "()Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? Component7 ()
        {
            // Seventh constructor value: the extra map, converted to a managed dictionary.
            const string __id = "component7.()Ljava/util/Map;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            var __ret = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            return __ret;
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='tv.dorlevik.sdk.connect']/class[@name='ConnectOptions']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='tv.dorlevik.sdk.connect.LogLevel'] and parameter[3][@type='tv.dorlevik.sdk.connect.LogListener'] and parameter[4][@type='tv.dorlevik.sdk.connect.TokenHandler'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.util.Map']]"
        [Register ("copy", "(Ljava/lang/String;Ltv/dorlevik/sdk/connect/LogLevel;Ltv/dorlevik/sdk/connect/LogListener;Ltv/dorlevik/sdk/connect/TokenHandler;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ltv/dorlevik/sdk/connect/ConnectOptions;", "")]
        public unsafe global::EvvoRix.Android.ConnectOptions Copy (string? key, global::EvvoRix.Android.LogLevel? logLevel, global::EvvoRix.Android.ILogListener? logListener, global::EvvoRix.Android.ITokenHandler? tokenHandler, string? accessToken, string? refreshToken, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? extra)
        {
            // Asks Java for a new ConnectOptions built from the seven given values. All seven are
            // passed explicitly through JNI, so a null argument sends Java null instead of keeping
            // this instance's current value. The result is wrapped by the activation constructor.
            const string __id = "copy.(Ljava/lang/String;Ltv/dorlevik/sdk/connect/LogLevel;Ltv/dorlevik/sdk/connect/LogListener;Ltv/dorlevik/sdk/connect/TokenHandler;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ltv/dorlevik/sdk/connect/ConnectOptions;";
            IntPtr native_key = JNIEnv.NewString (key);
            IntPtr native_accessToken = JNIEnv.NewString (accessToken);
            IntPtr native_refreshToken = JNIEnv.NewString (refreshToken);
            IntPtr native_extra = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (extra);
            try {
                // Same slot order and ownership rules as the seven-argument constructor: local
                // references are deleted and peers kept alive in finally.
                var __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (native_key);
                __args [1] = new JniArgumentValue ((logLevel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logLevel).Handle);
                __args [2] = new JniArgumentValue ((logListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logListener).Handle);
                __args [3] = new JniArgumentValue ((tokenHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tokenHandler).Handle);
                __args [4] = new JniArgumentValue (native_accessToken);
                __args [5] = new JniArgumentValue (native_refreshToken);
                __args [6] = new JniArgumentValue (native_extra);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::EvvoRix.Android.ConnectOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_key);
                JNIEnv.DeleteLocalRef (native_accessToken);
                JNIEnv.DeleteLocalRef (native_refreshToken);
                JNIEnv.DeleteLocalRef (native_extra);
                global::System.GC.KeepAlive (logLevel);
                global::System.GC.KeepAlive (logListener);
                global::System.GC.KeepAlive (tokenHandler);
                global::System.GC.KeepAlive (extra);
            }
        }

        public event EventHandler<LogEventArgs> Log {
            add {
                // On add, EventHelper reuses the implementor held in the weak field or makes one
                // through the factory below. It assigns the implementor to LogListener so Java
                // calls it, then attaches the handler to it.
                global::Java.Interop.EventHelper.AddEventHandler<global::EvvoRix.Android.ILogListener, global::EvvoRix.Android.ILogListenerImplementor> (
                        ref weak_implementor___SetLogListener,
                        __CreateILogListenerImplementor,
                        __v => LogListener = __v,
                        __h => __h.Handler += value);
            }
            remove {
                // On remove, the handler is detached. Once the implementor reports it is empty,
                // LogListener is set to null so Java stops calling back.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::EvvoRix.Android.ILogListener, global::EvvoRix.Android.ILogListenerImplementor> (
                        ref weak_implementor___SetLogListener,
                        global::EvvoRix.Android.ILogListenerImplementor.__IsEmpty,
                        __v => LogListener = null,
                        __h => __h.Handler -= value);
            }
        }

        global::EvvoRix.Android.ILogListenerImplementor __CreateILogListenerImplementor ()
        {
            // Passes this options object to the implementor, which it raises as the sender of each
            // Log event.
            return new global::EvvoRix.Android.ILogListenerImplementor (this);
        }
    }
}
