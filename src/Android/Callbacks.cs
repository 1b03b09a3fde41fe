/*
 * Callback objects that the SDK calls back into; each forwards its interface method to the
 * delegate it was built with.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace EvvoRix.Android;

internal sealed class FetchContentAsyncServiceErrorCallback(Action<StreamingService, Java.Lang.Throwable> onServiceError)
    : Java.Lang.Object, IFetchContentAsyncServiceErrorCallback
{
    public void OnServiceError(StreamingService service, Java.Lang.Throwable error)
        => onServiceError(service, error);
}

internal sealed class FetchContentAsyncCategoryServiceCompleteCallback(Action<StreamingCategory, StreamingService, IList<StreamingContent>, Java.Lang.Throwable> onCategoryServiceComplete)
    : Java.Lang.Object, IFetchContentAsyncCategoryServiceCompleteCallback
{
    public void OnCategoryServiceComplete(StreamingCategory category, StreamingService service, IList<StreamingContent> content, Java.Lang.Throwable error)
        => onCategoryServiceComplete(category, service, content, error);
}

internal sealed class FetchContentAsyncAllCategoriesCompleteCallback(Action<IList<FetchContentCategoryResult>, Java.Lang.Throwable> onAllCategoriesComplete)
    : Java.Lang.Object, IFetchContentAsyncAllCategoriesCompleteCallback
{
    public void OnAllCategoriesComplete(IList<FetchContentCategoryResult> results, Java.Lang.Throwable error)
        => onAllCategoriesComplete(results, error);
}

internal sealed class SearchContentAsyncServiceCompleteCallback(Action<StreamingService, IList<StreamingContent>, Java.Lang.Throwable> onServiceComplete)
    : Java.Lang.Object, ISearchContentAsyncServiceCompleteCallback
{
    public void OnServiceComplete(StreamingService service, IList<StreamingContent> content, Java.Lang.Throwable error)
        => onServiceComplete(service, content, error);
}

internal sealed class SearchContentAsyncAllCompleteCallback(Action<IList<SearchContentServiceResult>, Java.Lang.Throwable> onAllComplete)
    : Java.Lang.Object, ISearchContentAsyncAllCompleteCallback
{
    public void OnAllComplete(IList<SearchContentServiceResult> results, Java.Lang.Throwable error)
        => onAllComplete(results, error);
}

/// <summary>
/// A java.util.function.BiConsumer that hands its two arguments, as peers of the given types, to a
/// delegate; used with CompletableFuture.whenComplete. (Constrained like GetObject, since a
/// Throwable is a Java peer but not a Java.Lang.Object.)
/// </summary>
internal sealed class BiConsumer<T, U>(Action<T, U> accept) : Java.Lang.Object, Java.Util.Functions.IBiConsumer
    where T : class, IJavaObject
    where U : class, IJavaObject
{
    public void Accept(Java.Lang.Object? t, Java.Lang.Object? u)
        => accept(
            t is null ? null : GetObject<T>(t.Handle, JniHandleOwnership.DoNotTransfer),
            u is null ? null : GetObject<U>(u.Handle, JniHandleOwnership.DoNotTransfer));
}
