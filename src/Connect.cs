/*
 * Exposes a cross-platform IConnect API by forwarding each call to the shared native object
 * EvvoRix.Android.Connect.Instance. Managed options and models are turned into their Android
 * counterparts on the way in, and native results are wrapped back into managed types on the way
 * out. Each async method follows one pattern: start the native call, attach a WhenComplete
 * callback that settles a TaskCompletionSource, then await that task. A cancellation token
 * registration calls Cancel(true) on the native future while the method waits, and is disposed
 * when the method returns. Service-related methods copy native changes back onto the caller's
 * StreamingService objects through Update.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

using Android.Runtime;
using AndroidX.Activity;
using Java.Lang;
using Microsoft.Maui.ApplicationModel;
using Object = Java.Lang.Object;
using Exception = System.Exception;

namespace EvvoRix
{
    using EvvoRix.Android;

    /// <summary>
    /// Holds no fields of its own, so every call reaches the same native singleton and shares
    /// whatever state it keeps between calls.
    /// </summary>
    public class Connect : IConnect
    {
        /// <summary>
        /// Builds a fresh native options object on every call rather than mutating an existing one,
        /// then hands it to the native Configure in one step.
        /// </summary>
        public void Configure(ConnectOptions options)
        {
            // A null UserTokens leaves both AccessToken and RefreshToken null in the native
            // options, because of the null-conditional access.
            var opts = new EvvoRix.Android.ConnectOptions()
            {
                Key = options.Key,
                AccessToken = options.UserTokens?.AccessToken,
                RefreshToken = options.UserTokens?.RefreshToken,
                LogLevel = options.LogLevel.Convert()
            };

            if (options.LogListener != null)
            {
                // The adapter wraps the managed listener in a native-facing object. It is only
                // attached when a listener is given, so the native LogListener property is
                // otherwise left as the object initializer set it.
                opts.LogListener = new LogListenerAdapter(options.LogListener);
            }

            if (options.TokenHandler != null)
            {
                // Same wrapping as the log listener. Native code calls back through the adapter to
                // reach the managed token handler.
                opts.TokenHandler = new TokenHandlerAdapter(options.TokenHandler);
            }

            if (options.Extra != null)
            {
                // Keys are copied unchanged and each value goes through ToJavaObject, so every
                // value type stored in Extra must be one that extension can convert.
                opts.Extra = options.Extra.ToDictionary(x => x.Key, y => y.Value.ToJavaObject());
            }
            
            EvvoRix.Android.Connect.Instance.Configure(opts);
        }

        public void ClearUserData()
        {
            EvvoRix.Android.Connect.Instance.ClearUserData();
        }

        public void SetUserTokens(UserTokens userTokens)
        {
            // Passes null for both tokens when userTokens is null, as the native SetUserTokens
            // takes the two strings separately.
            EvvoRix.Android.Connect.Instance.SetUserTokens(userTokens?.AccessToken, userTokens?.RefreshToken);
        }

        public async Task<bool> RequiresUserConsentAsync(CancellationToken cancellationToken = default)
        {
            // The returned task finishes only when the native callback below runs; nothing else in
            // this method ever completes it.
            var tcs = new TaskCompletionSource<bool>();

            var cf = EvvoRix.Android.Connect.Instance.RequiresUserConsentAsync();

            cf.WhenComplete(new BiConsumer<Java.Lang.Boolean, Throwable>((res, err) =>
            {
                if (err != null)
                {
                    // Native errors reach awaiting code as the managed exception produced by
                    // Convert.
                    tcs.TrySetException(err.Convert());
                    return;
                }

                // Unboxes the Java Boolean result into a plain bool.
                tcs.SetResult(res.BooleanValue());
            }));

            // While the await is pending, cancelling the token asks the native future to cancel,
            // with interruption. The await then still waits on tcs, so it ends only once the
            // native callback fires.
            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }

        public async Task<bool> RequestUserConsentAsync(CancellationToken cancellationToken = default)
        {
            var tcs = new TaskCompletionSource<bool>();
            // If the current activity is missing or is not a ComponentActivity, the cast yields
            // null, and null is passed for both the activity and its result registry.
            var activity = Platform.CurrentActivity as ComponentActivity;
            // Both the activity and its ActivityResultRegistry are passed, since the native
            // consent flow uses them to show its UI and receive the result.
            var cf = EvvoRix.Android.Connect.Instance.RequestUserConsentAsync(activity, activity?.ActivityResultRegistry);

            cf.WhenComplete(new BiConsumer<Java.Lang.Boolean, Throwable>((res, err) =>
            {
                if (err != null)
                {
                    tcs.TrySetException(err.Convert());
                    return;
                }

                tcs.SetResult(res.BooleanValue());
            }));

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }

        public async Task<bool> LinkServiceAsync
        (
            StreamingService service,
            CancellationToken cancellationToken = default
        )
        {
            var tcs = new TaskCompletionSource<bool>();
            // Creates a native copy of the managed service for the call. The native side reports
            // changes on this copy, not on the caller's object.
            var aservice = new EvvoRix.Android.StreamingService(service);
            var activity = Platform.CurrentActivity as ComponentActivity;
            // Uses the same activity lookup as RequestUserConsentAsync. A null activity is
            // forwarded as null.
            var cf = EvvoRix.Android.Connect.Instance.LinkServiceAsync(aservice, activity, activity?.ActivityResultRegistry);

            cf.WhenComplete(new BiConsumer<Java.Lang.Boolean, Throwable>((res, err) =>
            {
                // Runs before the error check, so the caller's service reflects whatever state the
                // native copy holds even when linking fails.
                service.Update(aservice);

                if (err != null)
                {
                    tcs.TrySetException(err.Convert());
                    return;
                }

                tcs.SetResult(res.BooleanValue());
            }));

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }

        public async Task ManageLinkedServiceAsync
        (
            StreamingService service,
            CancellationToken cancellationToken = default
        )
        {
            // The task is typed with StreamingService, but the method returns a plain Task, so
            // awaiting callers only see completion or an exception. The updated service is visible
            // through the argument they passed in.
            var tcs = new TaskCompletionSource<StreamingService>();
            var aservice = new EvvoRix.Android.StreamingService(service);
            var activity = Platform.CurrentActivity as ComponentActivity;
            var cf = EvvoRix.Android.Connect.Instance.ManageLinkedServiceAsync(aservice, activity, activity?.ActivityResultRegistry);

            cf.WhenComplete(new BiConsumer<Java.Lang.Void, Throwable>((res, err) =>
            {
                // Copies native state back before checking for an error, just as LinkServiceAsync
                // does.
                service.Update(aservice);

                if (err != null)
                {
                    tcs.TrySetException(err.Convert());
                    return;
                }

                tcs.SetResult(service);
            }));

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            await tcs.Task.ConfigureAwait(false);
        }

        public async Task UnlinkServiceAsync
        (
            StreamingService service,
            CancellationToken cancellationToken = default
        )
        {
            // Works like ManageLinkedServiceAsync but needs no activity, so the unlink runs
            // without any UI.
            var tcs = new TaskCompletionSource<StreamingService>();
            var aservice = new EvvoRix.Android.StreamingService(service);
            var cf = EvvoRix.Android.Connect.Instance.UnlinkServiceAsync(aservice);

            cf.WhenComplete(new BiConsumer<Java.Lang.Void, Throwable>((res, err) =>
            {
                // The caller's service is updated whether or not the unlink succeeded.
                service.Update(aservice);

                if (err != null)
                {
                    tcs.TrySetException(err.Convert());
                    return;
                }

                tcs.SetResult(service);
            }));

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            await tcs.Task.ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<StreamingService>> FetchServicesAsync(CancellationToken cancellationToken = default)
        {
            var tcs = new TaskCompletionSource<List<StreamingService>>();
            // Takes no arguments; the list returned is whatever the configured native instance
            // reports.
            var cf = EvvoRix.Android.Connect.Instance.FetchServicesAsync();

            cf.WhenComplete(new BiConsumer<JavaList<EvvoRix.Android.StreamingService>, Throwable>((result, exception) =>
            {
                if (exception != null)
                {
                    tcs.SetException(exception.Convert());
                    return;
                }

                // Wraps each native service in a new managed StreamingService, keeping the native
                // order. These are new objects, not the instances passed to other calls.
                tcs.SetResult(result.Select(x => new StreamingService(x)).ToList());
            }));

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<StreamingService>> FetchLinkedServicesAsync(CancellationToken cancellationToken = default)
        {
            var tcs = new TaskCompletionSource<List<StreamingService>>();
            // Same flow as FetchServicesAsync, but asks the native side only for linked services.
            var cf = EvvoRix.Android.Connect.Instance.FetchLinkedServicesAsync();

            cf.WhenComplete(new BiConsumer<JavaList<EvvoRix.Android.StreamingService>, Throwable>((result, exception) =>
            {
                if (exception != null)
                {
                    tcs.SetException(exception.Convert());
                    return;
                }

                tcs.SetResult(result.Select(x => new StreamingService(x)).ToList());
            }));

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<StreamingService>> FetchBrokenServicesAsync(CancellationToken cancellationToken = default)
        {
            var tcs = new TaskCompletionSource<List<StreamingService>>();
            // Same flow again, but for services the native side reports as broken.
            var cf = EvvoRix.Android.Connect.Instance.FetchBrokenServicesAsync();

            cf.WhenComplete(new BiConsumer<JavaList<EvvoRix.Android.StreamingService>, Throwable>((result, exception) =>
            {
                if (exception != null)
                {
                    tcs.SetException(exception.Convert());
                    return;
                }

                tcs.SetResult(result.Select(x => new StreamingService(x)).ToList());
            }));

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<StreamingCategory>> FetchCategoriesAsync(CancellationToken cancellationToken = default)
        {
            var tcs = new TaskCompletionSource<List<StreamingCategory>>();

            var cf = EvvoRix.Android.Connect.Instance.FetchCategoriesAsync();

            cf.WhenComplete(new BiConsumer<JavaList<EvvoRix.Android.StreamingCategory>, Throwable>((res, err) =>
            {
                if (err != null)
                {
                    tcs.TrySetException(err.Convert());
                    return;
                }

                // Pre-sizes the list to the native count, then wraps each category in order.
                var categories = new List<StreamingCategory>(res.Count);

                foreach (var e in res)
                {
                    categories.Add(new StreamingCategory(e));
                }

                tcs.SetResult(categories);
            }));

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<FetchContentCategoryResult>> FetchContentAsync
        (
            IReadOnlyList<StreamingCategory> categories,
            IReadOnlyList<StreamingService> services,
            Action<StreamingService, Exception?>? onServiceError,
            Action<StreamingCategory, StreamingService, IReadOnlyList<StreamingContent>, Exception?>? onCategoryServiceComplete,
            Action<IReadOnlyList<FetchContentCategoryResult>, Exception?>? onAllCategoriesComplete,
            CancellationToken cancellationToken = default
        )
        {
            // Lookup maps let native callbacks be matched back to the caller's objects by category
            // Name and service Id. ToDictionary throws ArgumentException on a duplicate Name or
            // Id, before any native call starts.
            var categoriesMap = categories.ToDictionary(x => x.Name, x => x);
            var servicesMap = services.ToDictionary(x => x.Id, x => x);

            // Pre-creates one inner dictionary per category, keyed by service Id. Each inner one
            // is filled as per-service results arrive and read once all categories finish.
            var resultsMap = categories.ToDictionary
            (
                x => x.Name,
                x => new Dictionary<string, List<StreamingContent>>(services.Count)
            );

            var tcs = new TaskCompletionSource<List<FetchContentCategoryResult>>();

            var cf = EvvoRix.Android.Connect.Instance
                .FetchContentAsync
                (
                    categories.Select(x => new EvvoRix.Android.StreamingCategory(x)).ToArray(),
                    services.Select(x => new EvvoRix.Android.StreamingService(x)).ToArray(),

                    new FetchContentAsyncServiceErrorCallback((isvc, err) =>
                    {
                        // Native reports for services not in the caller's list are ignored. Known
                        // ones are updated and then passed to onServiceError with the converted
                        // error.
                        if (servicesMap.TryGetValue(isvc.Id, out var service))
                        {
                            service.Update(isvc);
                            onServiceError?.Invoke(service, err.Convert());
                        }
                    }),

                    new FetchContentAsyncCategoryServiceCompleteCallback((icat, isvc, res, err) =>
                    {
                        // Both the category and the service must be known, or the report is
                        // dropped without storing content or invoking the callback.
                        if (categoriesMap.TryGetValue(icat.Name, out var category) && servicesMap.TryGetValue(isvc.Id, out var service))
                        {
                            service.Update(isvc);

                            var content = new List<StreamingContent>(res.Count);
                            foreach (var e in res) content.Add(new StreamingContent(e));

                            // Stores this service's content so the final callback can reuse it. A
                            // later report for the same category and service overwrites the
                            // earlier list.
                            resultsMap[category.Name][service.Id] = content;
                            // The error may be null for a successful pair. It is converted and
                            // passed through with the content either way.
                            onCategoryServiceComplete?.Invoke(category, service, content, err.Convert());
                        }
                    }),

                    new FetchContentAsyncAllCategoriesCompleteCallback((res, err) =>
                    {
                        // Builds the final result in the order the native side lists categories,
                        // substituting the caller's category and service objects for native ones.
                        var categories = new List<FetchContentCategoryResult>(res.Count);

                        foreach (var e in res)
                        {
                            var category = e.Category.Name;

                            // A category that is absent from either map is left out of the final
                            // result.
                            if (categoriesMap.TryGetValue(category, out var c) && resultsMap.TryGetValue(category, out var r))
                            {
                                var services = new List<FetchContentCategoryServiceResult>(e.Services.Count);

                                foreach (var ce in e.Services)
                                {
                                    var serviceId = ce.Service.Id;

                                    if (servicesMap.TryGetValue(serviceId, out var cs))
                                    {
                                        // Falls back to an empty list when no per-service callback
                                        // stored content for this pair. For example, if service
                                        // "a" under category "x" never reported, its entry has
                                        // zero items.
                                        r.TryGetValue(serviceId, out var content);

                                        services.Add(new FetchContentCategoryServiceResult()
                                        {
                                            Service = cs,
                                            Content = content ?? new List<StreamingContent>(0)
                                        });
                                    }
                                }

                                categories.Add(new FetchContentCategoryResult()
                                {
                                    Category = c,
                                    Services = services
                                });
                            }
                        }

                        // The converted error receives the partial result list built above, and
                        // the same value goes to onAllCategoriesComplete.
                        var ex = err.Convert(categories);
                        // The callback runs before the task settles, and runs on failure too, so
                        // callers see partial results even when the await throws.
                        onAllCategoriesComplete?.Invoke(categories, ex);

                        // Success or failure is decided by the raw native error, not by the
                        // converted value.
                        if (err != null)
                        {
                            tcs.TrySetException(ex);
                            return;
                        }

                        tcs.SetResult(categories);
                    })
                );

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<StreamingContent>> FetchContentChildrenAsync
        (
            StreamingContent content,
            CancellationToken cancellationToken = default
        )
        {
            var tcs = new TaskCompletionSource<List<StreamingContent>>();

            // Sends a native copy of the content item. The caller's StreamingContent is not
            // updated afterwards.
            var cf = EvvoRix.Android.Connect.Instance
                .FetchContentChildrenAsync(new EvvoRix.Android.StreamingContent(content));

            cf.WhenComplete(new BiConsumer<JavaList<EvvoRix.Android.StreamingContent>, Throwable>((res, err) =>
            {
                if (err != null)
                {
                    tcs.TrySetException(err.Convert());
                    return;
                }

                // Wraps each native child in a managed StreamingContent in the order returned. The
                // local name shadows the parameter only inside the lambda.
                var content = new List<StreamingContent>(res.Count);

                foreach (var e in res)
                {
                    content.Add(new StreamingContent(e));
                }

                tcs.SetResult(content);
            }));

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }

        public async Task<StreamingContentDetails> FetchContentDetailsAsync
        (
            StreamingContent content,
            CancellationToken cancellationToken = default
        )
        {
            var tcs = new TaskCompletionSource<StreamingContentDetails>();

            // Like FetchContentChildrenAsync, the request uses a native copy of the given content.
            var cf = EvvoRix.Android.Connect.Instance
                .FetchContentDetailsAsync(new EvvoRix.Android.StreamingContent(content));

            cf.WhenComplete(new BiConsumer<EvvoRix.Android.StreamingContentDetails, Throwable>((res, err) =>
            {
                if (err != null)
                {
                    tcs.TrySetException(err.Convert());
                    return;
                }

                // Wraps the single native details object in its managed type.
                tcs.SetResult(new StreamingContentDetails(res));
            }));

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }

        public async Task<IReadOnlyList<SearchContentServiceResult>> SearchContentAsync
        (
            IReadOnlyList<StreamingService> services,
            string searchPhrase,
            Action<StreamingService, IReadOnlyList<StreamingContent>, Exception?>? onServiceComplete,
            Action<IReadOnlyList<SearchContentServiceResult>, Exception?>? onAllComplete,
            CancellationToken cancellationToken = default
        )
        {
            // Maps services by Id, so a duplicate Id throws before the search begins. resultsMap
            // gathers each service's hits for the final callback.
            var servicesMap = services.ToDictionary(x => x.Id, x => x);
            var resultsMap = new Dictionary<string, List<StreamingContent>>(services.Count);
            var tcs = new TaskCompletionSource<List<SearchContentServiceResult>>();

            var cf = EvvoRix.Android.Connect.Instance.SearchContentAsync
            (
                services.Select(x => new EvvoRix.Android.StreamingService(x)).ToArray(),
                searchPhrase,

                new SearchContentAsyncServiceCompleteCallback((isvc, res, err) =>
                {
                    // Reports for unknown service Ids are skipped. Known services are updated from
                    // the native copy before their content is recorded.
                    if (servicesMap.TryGetValue(isvc.Id, out var service))
                    {
                        service.Update(isvc);

                        var content = new List<StreamingContent>(res.Count);

                        foreach (var e in res)
                        {
                            content.Add(new StreamingContent(e));
                        }

                        // Records this service's hits under its Id. The converted error, possibly
                        // from a null native error, is passed to onServiceComplete along with the
                        // content.
                        resultsMap[service.Id] = content;
                        onServiceComplete?.Invoke(service, content, err.Convert());
                    }
                }),

                new SearchContentAsyncAllCompleteCallback((res, err) =>
                {
                    // Builds one result per known service in native order, reusing the caller's
                    // service objects.
                    var services = new List<SearchContentServiceResult>(res.Count);

                    foreach (var e in res)
                    {
                        var serviceId = e.Service.Id;

                        if (servicesMap.TryGetValue(serviceId, out var service))
                        {
                            // A service with no stored hits gets an empty content list rather than
                            // null.
                            resultsMap.TryGetValue(serviceId, out var content);

                            services.Add(new SearchContentServiceResult()
                            {
                                Service = service,
                                Content = content ?? new List<StreamingContent>(0)
                            });
                        }
                    }

                    // The partial results go both into the error conversion and to onAllComplete,
                    // which is invoked before the task settles on either path.
                    var ex = err.Convert(services);
                    onAllComplete?.Invoke(services, ex);

                    if (err != null)
                    {
                        tcs.TrySetException(ex);
                        return;
                    }

                    tcs.SetResult(services);
                })
            );

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }

        public async Task<byte[]?> FetchImageAsync
        (
            string url,
            CancellationToken cancellationToken = default
        )
        {
            var tcs = new TaskCompletionSource<byte[]?>();
            // The URL string goes to the native fetch unchanged.
            var cf = EvvoRix.Android.Connect.Instance.FetchImageAsync(url);

            cf.WhenComplete(new BiConsumer<Object, Throwable>((res, err) =>
            {
                if (err != null)
                {
                    tcs.TrySetException(err.Convert());
                    return;
                }

                // A null native result completes the task with null, so callers must handle a
                // missing image without an exception.
                if (res == null)
                {
                    tcs.SetResult(null);
                    return;
                }

                // The native result arrives as a Java object and is cast to a managed byte array
                // here.
                tcs.SetResult((byte[])res);
            }));

            using var ctr = cancellationToken.Register(() =>
            {
                cf.Cancel(true);
            });

            return await tcs.Task.ConfigureAwait(false);
        }
    }
}
