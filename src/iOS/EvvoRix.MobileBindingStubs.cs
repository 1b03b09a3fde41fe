/*
 * Exposes three Objective-C classes and one protocol to managed code, turning each property access
 * into an Objective-C message on the wrapped native object. YCSStreamingService and
 * YCSStreamingServiceLink can also be built from managed StreamingService and StreamingServiceLink
 * values; each field is copied through the bound setters, and a service wraps its link as a nested
 * native object. Every wrapper sends either directly to Handle or to SuperHandle, based on the
 * IsDirectBinding flag its constructors set. Strings cross the boundary as temporary native
 * strings, each created just before a send and released right after it.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using CoreFoundation;

namespace EvvoRix.iOS
{
    // Objective-C exported interface YCSStreamingContentDetails : NSObject
    [Register ("YCSStreamingContentDetails", true)]
    public unsafe class YCSStreamingContentDetails : NSObject
    {
        /// <summary>
        /// Looked up by the registered Objective-C class name once, when the type is first
        /// initialised. ClassHandle returns it so the runtime works with the matching native class
        /// for this wrapper.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        static readonly NativeHandle class_ptr = Class.GetHandle ("YCSStreamingContentDetails");

        public override NativeHandle ClassHandle {
            get {
                return class_ptr;
            }
        }

        /// <summary>
        /// Creates a fresh native instance. Passing NSObjectFlag.Empty to the base skips native
        /// setup there, so this constructor sends init itself and hands the returned handle, with
        /// the selector name, to InitializeHandle.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YCSStreamingContentDetails ()
            : base (NSObjectFlag.Empty)
        {
            // True only when the runtime type is declared in the binding assembly itself. A
            // managed subclass from another assembly gets false, and every send then goes to
            // SuperHandle through objc_msgSendSuper. The native superclass implementation runs
            // instead of dispatching back into the subclass's own override.
            IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
            }
        }

        /// <summary>
        /// For subclasses that set up the native side themselves: the flag goes to the base, no
        /// init is sent here, and only IsDirectBinding is recorded.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YCSStreamingContentDetails (NSObjectFlag t)
            : base (t)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
        }

        /// <summary>
        /// Wraps a native object that already exists, such as one returned through
        /// Runtime.GetNSObject. No message is sent; only IsDirectBinding is set.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YCSStreamingContentDetails (NativeHandle handle)
            : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
        }

        /// <summary>
        /// Maps to the native estimatedDuration property as a 64-bit integer, passed through
        /// unchanged in both directions, so its unit is whatever the native side uses.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual long EstimatedDuration {
            [Export ("estimatedDuration")]
            get {
                // The direct-or-super choice is made on every access from the flag fixed at
                // construction, the same split the constructor uses.
                if (IsDirectBinding) {
                    return global::ApiDefinitions.Messaging.Int64_objc_msgSend (this.Handle, Selector.GetHandle ("estimatedDuration"));
                } else {
                    return global::ApiDefinitions.Messaging.Int64_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("estimatedDuration"));
                }
            }
            // The setter sends the long as-is; no range check happens on the managed side, so
            // negative values reach the native object too.
            [Export ("setEstimatedDuration:")]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_Int64 (this.Handle, Selector.GetHandle ("setEstimatedDuration:"), value);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_Int64 (this.SuperHandle, Selector.GetHandle ("setEstimatedDuration:"), value);
                }
            }
        }
    }

    // Objective-C exported interface YCSStreamingService : NSObject
    [Register ("YCSStreamingService", true)]
    public unsafe class YCSStreamingService : NSObject
    {
        /// <summary>
        /// Resolved by name once per type, as in YCSStreamingContentDetails, and returned by
        /// ClassHandle below.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        static readonly NativeHandle class_ptr = Class.GetHandle ("YCSStreamingService");

        public override NativeHandle ClassHandle {
            get {
                return class_ptr;
            }
        }

        /// <summary>
        /// Same init path as YCSStreamingContentDetails: base setup is skipped, init is sent here,
        /// and its result becomes Handle.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YCSStreamingService ()
            : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
            }
        }

        /// <summary>
        /// Leaves native setup to the subclass; only the binding flag is recorded.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YCSStreamingService (NSObjectFlag t)
            : base (t)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
        }

        /// <summary>
        /// Wraps an existing native object without sending any message, for example when
        /// Runtime.GetNSObject needs a managed wrapper for a returned handle.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YCSStreamingService (NativeHandle handle)
            : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
        }

        /// <summary>
        /// Id and Name are the only string properties on this class whose setters reject null. The
        /// three thumbnail URL setters pass null straight to CFString.CreateNative.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual string Id {
            [Export ("id")]
            get {
                if (IsDirectBinding) {
                    // CFString.FromHandle turns the returned native string into a managed string;
                    // a nil result comes back as null.
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("id")));
                } else {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("id")));
                }
            }
            [Export ("setId:")]
            set {
                // Throws ArgumentNullException before any native string is created, so nothing
                // needs releasing on this path.
                if (value is null)
                    ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (value));
                // The native string exists only for the duration of the send and is released right
                // after it. If the native setter keeps the value, it must hold its own reference
                // or copy.
                var nativeValue = CFString.CreateNative (value);
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setId:"), nativeValue);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setId:"), nativeValue);
                }
                CFString.ReleaseNative (nativeValue);
            }
        }

        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual bool IsAvailable {
            [Export ("isAvailable")]
            get {
                if (IsDirectBinding) {
                    // The Objective-C BOOL comes back as a byte, and any non-zero value reads as
                    // true.
                    return global::ApiDefinitions.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isAvailable")) != 0;
                } else {
                    return global::ApiDefinitions.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isAvailable")) != 0;
                }
            }
            [Export ("setIsAvailable:")]
            set {
                if (IsDirectBinding) {
                    // true and false travel as the bytes 1 and 0.
                    global::ApiDefinitions.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsAvailable:"), value ? (byte) 1 : (byte) 0);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsAvailable:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual string LargeThumbnailUrl {
            [Export ("largeThumbnailUrl")]
            get {
                if (IsDirectBinding) {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("largeThumbnailUrl")));
                } else {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("largeThumbnailUrl")));
                }
            }
            [Export ("setLargeThumbnailUrl:")]
            set {
                // Unlike Id and Name, there is no null check here; a null value goes directly to
                // CFString.CreateNative.
                var nativeValue = CFString.CreateNative (value);
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setLargeThumbnailUrl:"), nativeValue);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setLargeThumbnailUrl:"), nativeValue);
                }
                CFString.ReleaseNative (nativeValue);
            }
        }

        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual YCSStreamingServiceLink Link {
            [Export ("link", ArgumentSemantic.Strong)]
            get {
                if (IsDirectBinding) {
                    // Runtime.GetNSObject returns an existing or new managed wrapper for the
                    // handle, or null when the native link is nil. The false argument says the
                    // caller does not own the returned reference.
                    return Runtime.GetNSObject<YCSStreamingServiceLink> (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("link")), false);
                } else {
                    return Runtime.GetNSObject<YCSStreamingServiceLink> (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("link")), false);
                }
            }
            [Export ("setLink:", ArgumentSemantic.Strong)]
            set {
                // GetHandle is an extension call, so a null value yields a zero handle instead of
                // throwing, and nil is sent to the native setter.
                var nativeValue = value.GetHandle ();
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setLink:"), nativeValue);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setLink:"), nativeValue);
                }
                // Keeps the managed wrapper reachable until the send has returned, so it cannot be
                // finalized and release the native object while its handle is in use.
                GC.KeepAlive (value);
            }
        }

        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual string Name {
            [Export ("name")]
            get {
                if (IsDirectBinding) {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("name")));
                } else {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("name")));
                }
            }
            [Export ("setName:")]
            set {
                if (value is null)
                    ObjCRuntime.ThrowHelper.ThrowArgumentNullException (nameof (value));
                var nativeValue = CFString.CreateNative (value);
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setName:"), nativeValue);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setName:"), nativeValue);
                }
                CFString.ReleaseNative (nativeValue);
            }
        }

        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual string OverlayThumbnailUrl {
            [Export ("overlayThumbnailUrl")]
            get {
                if (IsDirectBinding) {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("overlayThumbnailUrl")));
                } else {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("overlayThumbnailUrl")));
                }
            }
            [Export ("setOverlayThumbnailUrl:")]
            set {
                // Same pattern as the other URL setters: create the native string, send it, then
                // release it, with no null check first.
                var nativeValue = CFString.CreateNative (value);
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setOverlayThumbnailUrl:"), nativeValue);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setOverlayThumbnailUrl:"), nativeValue);
                }
                CFString.ReleaseNative (nativeValue);
            }
        }

        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual string SmallThumbnailUrl {
            [Export ("smallThumbnailUrl")]
            get {
                if (IsDirectBinding) {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("smallThumbnailUrl")));
                } else {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("smallThumbnailUrl")));
                }
            }
            [Export ("setSmallThumbnailUrl:")]
            set {
                var nativeValue = CFString.CreateNative (value);
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setSmallThumbnailUrl:"), nativeValue);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setSmallThumbnailUrl:"), nativeValue);
                }
                CFString.ReleaseNative (nativeValue);
            }
        }

        /// <summary>
        /// Copies a managed StreamingService into a native object. The implicit base NSObject
        /// constructor runs before this body, so each assignment goes through the bound setters
        /// above and is sent as a message. Id and Name are assigned first and throw on null. For
        /// example, with Name null, Id has already been sent to the native object when
        /// ArgumentNullException leaves the constructor, and no URL, availability or link fields
        /// are set.
        /// </summary>
        internal YCSStreamingService (StreamingService streamingService) {
            Id = streamingService.Id;
            Name = streamingService.Name;
            SmallThumbnailUrl = streamingService.SmallThumbnailUrl;
            LargeThumbnailUrl = streamingService.LargeThumbnailUrl;
            OverlayThumbnailUrl = streamingService.OverlayThumbnailUrl;
            IsAvailable = streamingService.IsAvailable;
            // The cast to object makes this a plain reference comparison that bypasses any
            // equality operator the link type might define. When the source has no link, this
            // constructor never assigns Link.
            StreamingServiceLink link = streamingService.Link;
            if ((object) link != null) {
                // The nested link becomes its own native wrapper first and is then passed through
                // the Link setter, which sends its handle and keeps it alive across the send.
                Link = new YCSStreamingServiceLink(link);
            }
        }
    }

    // Objective-C exported interface YCSStreamingServiceLink : NSObject
    [Register ("YCSStreamingServiceLink", true)]
    public unsafe class YCSStreamingServiceLink : NSObject
    {
        /// <summary>
        /// Class handle resolved once by name and returned through ClassHandle, as in the two
        /// classes above.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        static readonly NativeHandle class_ptr = Class.GetHandle ("YCSStreamingServiceLink");

        public override NativeHandle ClassHandle {
            get {
                return class_ptr;
            }
        }

        /// <summary>
        /// Sends init itself after skipping base setup, and the result becomes Handle, matching the
        /// other wrappers.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        [Export ("init")]
        public YCSStreamingServiceLink ()
            : base (NSObjectFlag.Empty)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
            if (IsDirectBinding) {
                InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
            } else {
                InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
            }
        }

        /// <summary>
        /// For subclasses that do their own native setup; no message is sent.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected YCSStreamingServiceLink (NSObjectFlag t)
            : base (t)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
        }

        /// <summary>
        /// Wraps a native link that already exists, which is how the Link getter on
        /// YCSStreamingService can return one.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        [EditorBrowsable (EditorBrowsableState.Advanced)]
        protected internal YCSStreamingServiceLink (NativeHandle handle)
            : base (handle)
        {
            IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
        }

        /// <summary>
        /// Both BOOL properties on this class read any non-zero byte as true and write true and
        /// false as 1 and 0.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual bool IsBroken {
            [Export ("isBroken")]
            get {
                if (IsDirectBinding) {
                    return global::ApiDefinitions.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isBroken")) != 0;
                } else {
                    return global::ApiDefinitions.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isBroken")) != 0;
                }
            }
            [Export ("setIsBroken:")]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsBroken:"), value ? (byte) 1 : (byte) 0);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsBroken:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual bool IsProfilePINProtected {
            [Export ("isProfilePINProtected")]
            get {
                if (IsDirectBinding) {
                    return global::ApiDefinitions.Messaging.bool_objc_msgSend (this.Handle, Selector.GetHandle ("isProfilePINProtected")) != 0;
                } else {
                    return global::ApiDefinitions.Messaging.bool_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("isProfilePINProtected")) != 0;
                }
            }
            [Export ("setIsProfilePINProtected:")]
            set {
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setIsProfilePINProtected:"), value ? (byte) 1 : (byte) 0);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setIsProfilePINProtected:"), value ? (byte) 1 : (byte) 0);
                }
            }
        }

        /// <summary>
        /// The profile and username string setters carry no null check, so null reaches
        /// CFString.CreateNative directly.
        /// </summary>
        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual string ProfileImageUrl {
            [Export ("profileImageUrl")]
            get {
                if (IsDirectBinding) {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("profileImageUrl")));
                } else {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("profileImageUrl")));
                }
            }
            [Export ("setProfileImageUrl:")]
            set {
                // The native string is released as soon as the send returns, so the native object
                // holds only what it kept for itself.
                var nativeValue = CFString.CreateNative (value);
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setProfileImageUrl:"), nativeValue);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setProfileImageUrl:"), nativeValue);
                }
                CFString.ReleaseNative (nativeValue);
            }
        }

        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual string ProfileName {
            [Export ("profileName")]
            get {
                if (IsDirectBinding) {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("profileName")));
                } else {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("profileName")));
                }
            }
            [Export ("setProfileName:")]
            set {
                var nativeValue = CFString.CreateNative (value);
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setProfileName:"), nativeValue);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setProfileName:"), nativeValue);
                }
                CFString.ReleaseNative (nativeValue);
            }
        }

        [BindingImpl (BindingImplOptions.Optimizable)]
        public virtual string Username {
            [Export ("username")]
            get {
                if (IsDirectBinding) {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("username")));
                } else {
                    return CFString.FromHandle (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("username")));
                }
            }
            [Export ("setUsername:")]
            set {
                var nativeValue = CFString.CreateNative (value);
                if (IsDirectBinding) {
                    global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setUsername:"), nativeValue);
                } else {
                    global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setUsername:"), nativeValue);
                }
                CFString.ReleaseNative (nativeValue);
            }
        }

        /// <summary>
        /// Builds a native link from a managed StreamingServiceLink by copying five fields through
        /// the setters above. None of these setters checks for null, so null strings do not throw
        /// in managed code here, unlike the service constructor. The source's IsProfilePinProtected
        /// maps onto IsProfilePINProtected.
        /// </summary>
        internal YCSStreamingServiceLink (StreamingServiceLink link) {
            Username = link.Username;
            ProfileName = link.ProfileName;
            ProfileImageUrl = link.ProfileImageUrl;
            IsProfilePINProtected = link.IsProfilePinProtected;
            IsBroken = link.IsBroken;
        }
    }

    // @protocol YCSTokenDelegate
    [Protocol(Name = "YCSTokenDelegate", WrapperType = typeof(YCSTokenDelegateWrapper))]
    [ProtocolMember(IsProperty = false, IsRequired = true, IsStatic = false, Name = "RenewTokens", Selector = "renewTokens:refreshToken:completionHandler:", ParameterType = new Type[] { typeof(string), typeof(string), typeof(YCSRenewTokensCompletionHandler) }, ParameterByRef = new bool[] { false, false, false }, ParameterBlockProxy = new Type[] { null, null, typeof(ObjCRuntime.Trampolines.NIDYCSRenewTokensCompletionHandler) })]
    [ProtocolMember(IsProperty = false, IsRequired = true, IsStatic = false, Name = "RenewedTokens", Selector = "renewedTokens:refreshToken:", ParameterType = new Type[] { typeof(string), typeof(string) }, ParameterByRef = new bool[] { false, false })]
    public interface IYCSTokenDelegate : INativeObject, IDisposable {
        // The default body only throws, so a managed class implementing the protocol must supply
        // its own RenewTokens. _RenewTokens below sends the same selector to a native object
        // instead.
        [RequiredMember]
        [Export("renewTokens:refreshToken:completionHandler:")]
        [BindingImpl(BindingImplOptions.Optimizable)]
        void RenewTokens(string expiredAccessToken, string refreshToken, [BlockProxy(typeof(ObjCRuntime.Trampolines.NIDYCSRenewTokensCompletionHandler))] YCSRenewTokensCompletionHandler completionHandler)
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        // Sends renewTokens:refreshToken:completionHandler: to the native object behind This. Only
        // the completion handler is null-checked; the two token strings go to
        // CFString.CreateNative as given.
        [BindingImpl(BindingImplOptions.Optimizable)]
        internal static unsafe void _RenewTokens(IYCSTokenDelegate This, string expiredAccessToken, string refreshToken, [BlockProxy(typeof(ObjCRuntime.Trampolines.NIDYCSRenewTokensCompletionHandler))] YCSRenewTokensCompletionHandler completionHandler)
        {
            if (completionHandler is null)
                ObjCRuntime.ThrowHelper.ThrowArgumentNullException(nameof(completionHandler));
            var nativeExpiredAccessToken = CFString.CreateNative(expiredAccessToken);
            var nativeRefreshToken = CFString.CreateNative(refreshToken);
            // Wraps the managed handler in a block literal through the trampoline type named in
            // the protocol attribute. The native side receives a pointer to this local block, so
            // it must copy the block if it calls it after the send returns.
            var block_completionHandler = ObjCRuntime.Trampolines.SDYCSRenewTokensCompletionHandler.CreateBlock(completionHandler);
            try {
                // The pointer stays valid only while block_completionHandler is in scope, and that
                // scope covers the send.
                BlockLiteral* block_ptr_completionHandler = &block_completionHandler;
                global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle(This.Handle, Selector.GetHandle("renewTokens:refreshToken:completionHandler:"), nativeExpiredAccessToken, nativeRefreshToken, (IntPtr) block_ptr_completionHandler);
                // Keeps This reachable until the send has finished, so its handle cannot be
                // released during the call.
                GC.KeepAlive(This);
                CFString.ReleaseNative(nativeExpiredAccessToken);
                CFString.ReleaseNative(nativeRefreshToken);
            } finally {
                // Disposed in finally, so the block's link to the managed delegate is dropped even
                // when the send throws.
                block_completionHandler.Dispose();
            }
        }
        // Same pattern as RenewTokens: the default body throws, and _RenewedTokens sends
        // renewedTokens:refreshToken: to a native implementer.
        [RequiredMember]
        [Export("renewedTokens:refreshToken:")]
        [BindingImpl(BindingImplOptions.Optimizable)]
        void RenewedTokens(string newAccessToken, string newRefreshToken)
        {
            throw new You_Should_Not_Call_base_In_This_Method();
        }
        [BindingImpl(BindingImplOptions.Optimizable)]
        internal static void _RenewedTokens(IYCSTokenDelegate This, string newAccessToken, string newRefreshToken)
        {
            // Unlike _RenewTokens, both tokens are required here. A null in either one throws
            // before any native string is created, so nothing leaks on that path.
            if (newAccessToken is null)
                ObjCRuntime.ThrowHelper.ThrowArgumentNullException(nameof(newAccessToken));
            if (newRefreshToken is null)
                ObjCRuntime.ThrowHelper.ThrowArgumentNullException(nameof(newRefreshToken));
            var nativenewAccessToken = CFString.CreateNative(newAccessToken);
            var nativenewRefreshToken = CFString.CreateNative(newRefreshToken);
            // The two native strings are released only after the send returns and after This has
            // been kept alive through it.
            global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle(This.Handle, Selector.GetHandle("renewedTokens:refreshToken:"), nativenewAccessToken, nativenewRefreshToken);
            GC.KeepAlive(This);
            CFString.ReleaseNative(nativenewAccessToken);
            CFString.ReleaseNative(nativenewRefreshToken);
        }

        // The DynamicDependency attributes tell the trimmer to keep RenewedTokens and RenewTokens,
        // which can be called from native code through their selectors. The static constructor
        // body is a no-op that gives these attributes a member to attach to.
        [System.Diagnostics.CodeAnalysis.DynamicDependency("RenewedTokens(System.String,System.String)")]
        [System.Diagnostics.CodeAnalysis.DynamicDependency("RenewTokens(System.String,System.String,EvvoRix.iOS.YCSRenewTokensCompletionHandler)")]
        [BindingImpl(BindingImplOptions.Optimizable)]
        static IYCSTokenDelegate ()
        {
            System.GC.KeepAlive (null);
        }
    }
}
