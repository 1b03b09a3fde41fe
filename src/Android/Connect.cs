/*
 * Exposes a Java singleton to managed code by calling its methods through JNI. Every public method
 * follows the same steps: it packs its arguments into a stack-allocated JniArgumentValue array,
 * invokes the Java method nonvirtually through the shared _members table using a "name.signature"
 * key, then releases any local references it made and keeps its managed arguments alive until the
 * call returns. Object arguments are passed by handle, and null becomes a zero handle, which Java
 * sees as null. Strings and lists become fresh local references. Asynchronous operations hand back
 * the Java CompletableFuture as a managed peer through ToFuture, and callers wait on it or chain
 * it themselves.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using AndroidX.Activity.Result;
using Java.Interop;
using Java.Util.Concurrent;

namespace EvvoRix.Android;

/// <summary>
/// Managed binding for the native connect entry point of the SDK.
/// </summary>
[Register("tv/dorlevik/sdk/connect/Connect", DoNotGenerateAcw = true)]
public sealed class Connect : Java.Lang.Object
{
    #region Fields

    /// <summary>
    /// Caches the class and method lookups for the Java class named here. The static field read,
    /// every instance invocation and the threshold overrides all resolve through this one object,
    /// so its class name must match the Register attribute on the type.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("tv/dorlevik/sdk/connect/Connect", typeof(Connect));
    #endregion

    #region Construction

    /// <summary>
    /// Called by the runtime when it wraps an existing Java object, for example from GetObject in
    /// Instance. The transfer argument says whether this peer takes over the reference it is given.
    /// </summary>
    internal Connect(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// Shared native instance.
    /// </summary>
    [Register("INSTANCE")]
    public static Connect Instance
    {
        get
        {
            // The static field is read again on every get, and nothing is cached on the managed
            // side. The read yields a local reference.
            var reference = _members.StaticFields.GetObjectValue("INSTANCE.Ltv/dorlevik/sdk/connect/Connect;");
            // TransferLocalRef lets GetObject take over the local reference from the field read
            // and release it, so the getter leaks no local reference when called often.
            return GetObject<Connect>(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
        }
    }
    #endregion

    #region Peer Plumbing

    /// <summary>
    /// This is the JNI class handle resolved by _members, exposed for other binding code in the
    /// assembly.
    /// </summary>
    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// Points the base Java.Lang.Object at this class's member table, so its plumbing resolves
    /// methods against this Java class.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// Together with ThresholdType, this tells the base class which Java class and managed type
    /// this binding stands for when it decides how to dispatch.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    /// <summary>
    /// Reports the managed type that _members was registered with, which is Connect itself.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Every asynchronous method ends here. The method result from the Java call is a local
    /// reference, and TransferLocalRef hands it to the returned peer and frees the local reference.
    /// Callers should not delete the reference themselves.
    /// </summary>
    private static CompletableFuture ToFuture(JniObjectReference reference)
    {
        return GetObject<CompletableFuture>(reference.Handle, JniHandleOwnership.TransferLocalRef)!;
    }
    #endregion

    #region Configuration & Lifecycle

    /// <summary>
    /// Clears all user data held by the SDK.
    /// </summary>
    [Register("clearUserData", "()V", "")]
    public unsafe void ClearUserData()
    {
        // The Java method takes no parameters, so no argument array is built and null is passed
        // instead.
        _members.InstanceMethods.InvokeNonvirtualVoidMethod("clearUserData.()V", this, null);
    }

    /// <summary>
    /// Configures the SDK with the provided options.
    /// </summary>
    [Register("configure", "(Ltv/dorlevik/sdk/connect/ConnectOptions;)V", "")]
    public unsafe void Configure(ConnectOptions options)
    {
        // The try/finally exists only so that KeepAlive runs even when the Java call throws.
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null options value is sent as a zero handle, so the Java side receives null rather
            // than the managed call failing here.
            args[0] = new JniArgumentValue(options == null ? IntPtr.Zero : options.Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("configure.(Ltv/dorlevik/sdk/connect/ConnectOptions;)V", this, args);
        }
        finally
        {
            // Keeps the managed peer reachable until the native call is done, so its handle cannot
            // be released while Java is still reading it.
            GC.KeepAlive(options);
        }
    }
    #endregion

    #region Authentication

    /// <summary>
    /// Sets the user access and refresh tokens.
    /// </summary>
    [Register("setUserTokens", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
    public unsafe void SetUserTokens(string accessToken, string refreshToken)
    {
        // Both strings are created before the try block, and the finally deletes them. Each
        // NewString produces a local reference that must be freed once the call returns.
        nint accessTokenHandle = JNIEnv.NewString(accessToken);
        nint refreshTokenHandle = JNIEnv.NewString(refreshToken);
        try
        {
            // The argument order must follow the signature: access token first, then refresh
            // token. The two are the same Java type, so swapping them would still run and would
            // pass the tokens to the wrong parameters.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(accessTokenHandle);
            args[1] = new JniArgumentValue(refreshTokenHandle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setUserTokens.(Ljava/lang/String;Ljava/lang/String;)V", this, args);
        }
        finally
        {
            // Deleting the local references in finally frees them even on an exception, so
            // repeated calls do not fill the JNI local reference table.
            JNIEnv.DeleteLocalRef(accessTokenHandle);
            JNIEnv.DeleteLocalRef(refreshTokenHandle);
        }
    }

    /// <summary>
    /// Shows the consent screen and completes with the consent result.
    /// </summary>
    [Register("requestUserConsentAsync", "(Landroid/content/Context;Landroidx/activity/result/ActivityResultRegistry;)Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture RequestUserConsentAsync(Context context, ActivityResultRegistry registry)
    {
        try
        {
            // Context and registry are passed by handle, and either one can be null. The method
            // returns as soon as the Java call returns the future. The consent outcome arrives
            // only when that future completes.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[1] = new JniArgumentValue(registry == null ? IntPtr.Zero : registry.Handle);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("requestUserConsentAsync.(Landroid/content/Context;Landroidx/activity/result/ActivityResultRegistry;)Ljava/util/concurrent/CompletableFuture;", this, args);
            return ToFuture(reference);
        }
        finally
        {
            // Both managed wrappers stay reachable until the Java invocation returns. The future
            // may complete later, and the caller decides how long to keep these objects.
            GC.KeepAlive(context);
            GC.KeepAlive(registry);
        }
    }

    /// <summary>
    /// Checks whether the user needs to provide consent.
    /// </summary>
    [Register("requiresUserConsentAsync", "()Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture RequiresUserConsentAsync()
    {
        // This takes no arguments, so there is no try/finally. The returned future is passed
        // through ToFuture, as in every other asynchronous method.
        var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("requiresUserConsentAsync.()Ljava/util/concurrent/CompletableFuture;", this, null);
        return ToFuture(reference);
    }
    #endregion

    #region Content Operations

    /// <summary>
    /// Fetches the available content categories.
    /// </summary>
    [Register("fetchCategoriesAsync", "()Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture FetchCategoriesAsync()
    {
        // This uses the same no-argument pattern as RequiresUserConsentAsync and returns the Java
        // future unchanged.
        var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fetchCategoriesAsync.()Ljava/util/concurrent/CompletableFuture;", this, null);
        return ToFuture(reference);
    }

    /// <summary>
    /// Fetches content for the given categories from the given services.
    /// </summary>
    [Register("fetchContentAsync", "(Ljava/util/List;Ljava/util/List;Ltv/dorlevik/sdk/connect/FetchContentAsyncServiceErrorCallback;Ltv/dorlevik/sdk/connect/FetchContentAsyncCategoryServiceCompleteCallback;Ltv/dorlevik/sdk/connect/FetchContentAsyncAllCategoriesCompleteCallback;)Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture FetchContentAsync(IList<StreamingCategory> categories, IList<StreamingService> services,
        IFetchContentAsyncServiceErrorCallback onServiceError,
        IFetchContentAsyncCategoryServiceCompleteCallback onCategoryServiceComplete,
        IFetchContentAsyncAllCategoriesCompleteCallback onAllCategoriesComplete)
    {
        // Each managed list becomes a local Java list reference before the call. Both references
        // are deleted in finally whatever happens.
        nint categoriesHandle = JavaList<StreamingCategory>.ToLocalJniHandle(categories);
        nint servicesHandle = JavaList<StreamingService>.ToLocalJniHandle(services);
        try
        {
            // Five slots match the five parameters in the signature. The order is categories,
            // services, then the three callbacks in the order the signature lists them.
            JniArgumentValue* args = stackalloc JniArgumentValue[5];
            args[0] = new JniArgumentValue(categoriesHandle);
            args[1] = new JniArgumentValue(servicesHandle);
            // Each callback is cast to Java.Lang.Object to get its handle. An implementation that
            // does not derive from Java.Lang.Object makes the cast throw InvalidCastException
            // before the Java method is reached. A null callback is sent as Java null.
            args[2] = new JniArgumentValue(onServiceError == null ? IntPtr.Zero : ((Java.Lang.Object)onServiceError).Handle);
            args[3] = new JniArgumentValue(onCategoryServiceComplete == null ? IntPtr.Zero : ((Java.Lang.Object)onCategoryServiceComplete).Handle);
            args[4] = new JniArgumentValue(onAllCategoriesComplete == null ? IntPtr.Zero : ((Java.Lang.Object)onAllCategoriesComplete).Handle);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fetchContentAsync.(Ljava/util/List;Ljava/util/List;Ltv/dorlevik/sdk/connect/FetchContentAsyncServiceErrorCallback;Ltv/dorlevik/sdk/connect/FetchContentAsyncCategoryServiceCompleteCallback;Ltv/dorlevik/sdk/connect/FetchContentAsyncAllCategoriesCompleteCallback;)Ljava/util/concurrent/CompletableFuture;", this, args);
            return ToFuture(reference);
        }
        finally
        {
            // The list references are local to this call, so they are freed here. Keeping the
            // managed lists and callbacks alive past the call is up to the caller.
            JNIEnv.DeleteLocalRef(categoriesHandle);
            JNIEnv.DeleteLocalRef(servicesHandle);
            GC.KeepAlive(categories);
            GC.KeepAlive(services);
            GC.KeepAlive(onServiceError);
            GC.KeepAlive(onCategoryServiceComplete);
            GC.KeepAlive(onAllCategoriesComplete);
        }
    }

    /// <summary>
    /// Fetches child content items for a parent content item.
    /// </summary>
    [Register("fetchContentChildrenAsync", "(Ltv/dorlevik/sdk/connect/StreamingContent;)Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture FetchContentChildrenAsync(StreamingContent content)
    {
        try
        {
            // A null content item is sent as Java null. How the Java method treats that is decided
            // on the Java side.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(content == null ? IntPtr.Zero : content.Handle);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fetchContentChildrenAsync.(Ltv/dorlevik/sdk/connect/StreamingContent;)Ljava/util/concurrent/CompletableFuture;", this, args);
            return ToFuture(reference);
        }
        finally
        {
            // Keeps the content peer alive until the Java call has read its handle.
            GC.KeepAlive(content);
        }
    }

    /// <summary>
    /// Fetches detailed information for a content item.
    /// </summary>
    [Register("fetchContentDetailsAsync", "(Ltv/dorlevik/sdk/connect/StreamingContent;)Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture FetchContentDetailsAsync(StreamingContent content)
    {
        try
        {
            // This mirrors FetchContentChildrenAsync: one content handle goes in, and a future
            // comes back through ToFuture.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(content == null ? IntPtr.Zero : content.Handle);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fetchContentDetailsAsync.(Ltv/dorlevik/sdk/connect/StreamingContent;)Ljava/util/concurrent/CompletableFuture;", this, args);
            return ToFuture(reference);
        }
        finally
        {
            GC.KeepAlive(content);
        }
    }

    /// <summary>
    /// Searches the given services for the search phrase.
    /// </summary>
    [Register("searchContentAsync", "(Ljava/util/List;Ljava/lang/String;Ltv/dorlevik/sdk/connect/SearchContentAsyncServiceCompleteCallback;Ltv/dorlevik/sdk/connect/SearchContentAsyncAllCompleteCallback;)Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture SearchContentAsync(IList<StreamingService> services, string searchPhrase,
        ISearchContentAsyncServiceCompleteCallback onServiceComplete,
        ISearchContentAsyncAllCompleteCallback onAllComplete)
    {
        // Both the services list and the phrase are turned into local references before the try,
        // so both deletions in finally always run.
        nint servicesHandle = JavaList<StreamingService>.ToLocalJniHandle(services);
        nint searchPhraseHandle = JNIEnv.NewString(searchPhrase);
        try
        {
            // The order is services, phrase, per-service callback, then the completion callback.
            // It must match the signature, because the Java method reads its arguments by
            // position.
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(servicesHandle);
            args[1] = new JniArgumentValue(searchPhraseHandle);
            // Callbacks take the same cast and null handling as in FetchContentAsync. An
            // implementation not derived from Java.Lang.Object throws here.
            args[2] = new JniArgumentValue(onServiceComplete == null ? IntPtr.Zero : ((Java.Lang.Object)onServiceComplete).Handle);
            args[3] = new JniArgumentValue(onAllComplete == null ? IntPtr.Zero : ((Java.Lang.Object)onAllComplete).Handle);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("searchContentAsync.(Ljava/util/List;Ljava/lang/String;Ltv/dorlevik/sdk/connect/SearchContentAsyncServiceCompleteCallback;Ltv/dorlevik/sdk/connect/SearchContentAsyncAllCompleteCallback;)Ljava/util/concurrent/CompletableFuture;", this, args);
            return ToFuture(reference);
        }
        finally
        {
            // The phrase needs no KeepAlive because it is a managed string whose Java copy is the
            // local reference freed here.
            JNIEnv.DeleteLocalRef(servicesHandle);
            JNIEnv.DeleteLocalRef(searchPhraseHandle);
            GC.KeepAlive(services);
            GC.KeepAlive(onServiceComplete);
            GC.KeepAlive(onAllComplete);
        }
    }
    #endregion

    #region Media Operations

    /// <summary>
    /// Loads an image from a URL.
    /// </summary>
    [Register("fetchImageAsync", "(Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture FetchImageAsync(string url)
    {
        // The URL becomes a local Java string, and the only cleanup needed is deleting it in
        // finally.
        nint urlHandle = JNIEnv.NewString(url);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(urlHandle);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fetchImageAsync.(Ljava/lang/String;)Ljava/util/concurrent/CompletableFuture;", this, args);
            // The caller receives the future directly. Whatever the Java side completes it with is
            // what gets loaded.
            return ToFuture(reference);
        }
        finally
        {
            JNIEnv.DeleteLocalRef(urlHandle);
        }
    }
    #endregion

    #region Service Discovery & Management

    /// <summary>
    /// Fetches the available streaming services.
    /// </summary>
    [Register("fetchServicesAsync", "()Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture FetchServicesAsync()
    {
        // This is a no-argument call that returns the Java future.
        var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fetchServicesAsync.()Ljava/util/concurrent/CompletableFuture;", this, null);
        return ToFuture(reference);
    }

    /// <summary>
    /// Fetches services whose connections need repair.
    /// </summary>
    [Register("fetchBrokenServicesAsync", "()Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture FetchBrokenServicesAsync()
    {
        // This has the same shape as FetchServicesAsync, calling a different Java method.
        var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fetchBrokenServicesAsync.()Ljava/util/concurrent/CompletableFuture;", this, null);
        return ToFuture(reference);
    }
    #endregion

    #region Service Linking

    /// <summary>
    /// Fetches services the user has linked.
    /// </summary>
    [Register("fetchLinkedServicesAsync", "()Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture FetchLinkedServicesAsync()
    {
        // This has the same no-argument shape as the other fetch-services calls.
        var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("fetchLinkedServicesAsync.()Ljava/util/concurrent/CompletableFuture;", this, null);
        return ToFuture(reference);
    }

    /// <summary>
    /// Links the user account with a streaming service.
    /// </summary>
    [Register("linkServiceAsync", "(Ltv/dorlevik/sdk/connect/StreamingService;Landroid/content/Context;Landroidx/activity/result/ActivityResultRegistry;)Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture LinkServiceAsync(StreamingService service, Context context, ActivityResultRegistry registry)
    {
        try
        {
            // The order is service, context, registry. The context and registry pair matches
            // RequestUserConsentAsync, so callers can pass the same objects to both.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(service == null ? IntPtr.Zero : service.Handle);
            args[1] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[2] = new JniArgumentValue(registry == null ? IntPtr.Zero : registry.Handle);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("linkServiceAsync.(Ltv/dorlevik/sdk/connect/StreamingService;Landroid/content/Context;Landroidx/activity/result/ActivityResultRegistry;)Ljava/util/concurrent/CompletableFuture;", this, args);
            return ToFuture(reference);
        }
        finally
        {
            // All three wrappers stay reachable until the Java call has returned its future.
            GC.KeepAlive(service);
            GC.KeepAlive(context);
            GC.KeepAlive(registry);
        }
    }

    /// <summary>
    /// Opens management of an already linked streaming service.
    /// </summary>
    [Register("manageLinkedServiceAsync", "(Ltv/dorlevik/sdk/connect/StreamingService;Landroid/content/Context;Landroidx/activity/result/ActivityResultRegistry;)Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture ManageLinkedServiceAsync(StreamingService service, Context context, ActivityResultRegistry registry)
    {
        try
        {
            // The argument layout matches LinkServiceAsync exactly, and only the invoked Java
            // method differs.
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(service == null ? IntPtr.Zero : service.Handle);
            args[1] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
            args[2] = new JniArgumentValue(registry == null ? IntPtr.Zero : registry.Handle);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("manageLinkedServiceAsync.(Ltv/dorlevik/sdk/connect/StreamingService;Landroid/content/Context;Landroidx/activity/result/ActivityResultRegistry;)Ljava/util/concurrent/CompletableFuture;", this, args);
            return ToFuture(reference);
        }
        finally
        {
            GC.KeepAlive(service);
            GC.KeepAlive(context);
            GC.KeepAlive(registry);
        }
    }

    /// <summary>
    /// Unlinks the user account from a streaming service.
    /// </summary>
    [Register("unlinkServiceAsync", "(Ltv/dorlevik/sdk/connect/StreamingService;)Ljava/util/concurrent/CompletableFuture;", "")]
    public unsafe CompletableFuture UnlinkServiceAsync(StreamingService service)
    {
        try
        {
            // Only the service handle is passed. Unlike linking and managing, this call takes no
            // context or registry.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(service == null ? IntPtr.Zero : service.Handle);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("unlinkServiceAsync.(Ltv/dorlevik/sdk/connect/StreamingService;)Ljava/util/concurrent/CompletableFuture;", this, args);
            return ToFuture(reference);
        }
        finally
        {
            // The service peer must stay reachable until the invocation returns, so its handle
            // stays valid while Java reads it.
            GC.KeepAlive(service);
        }
    }
    #endregion
}
