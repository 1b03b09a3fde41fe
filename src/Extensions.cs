/*
 * Locates MAUI services for an element: a logger from the context's logger factory, or the MAUI
 * context of the element or its nearest ancestor with a handler, optionally falling back to the
 * application's context.
 */
using System.Collections.Generic;
using System.Collections;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace EvvoRix;

internal static class MauiServiceProviderExtensions
{
    /// <summary>
    /// Returns null when no logger factory is registered in the context's services.
    /// </summary>
    internal static ILogger<T> CreateLogger<T>(this IMauiContext context)
        => context.Services.GetService(typeof(ILoggerFactory)) is ILoggerFactory loggerFactory ? loggerFactory.CreateLogger<T>() : null;
}

internal static class MauiApplicationExtensions
{
    internal static bool IsApplicationOrNull(object? element)
		=> element is null || element is IApplication;
}

internal static class MauiViewExtensions
{
    internal static IEnumerable<Element> GetParentsPath(this Element self)
    {
        Element current = self;

        // Yields ancestors nearest first and stops before the application or a missing parent, so
        // an element without a parent yields nothing.
        while (!MauiApplicationExtensions.IsApplicationOrNull(current.RealParent))
        {
            current = current.RealParent!;
            yield return current;
        }
    }

    internal static IMauiContext? FindMauiContext(this Element element, bool fallbackToAppMauiContext = false)
    {
        if (element is IElement fe && fe.Handler?.MauiContext is not null)
        {
            return fe.Handler.MauiContext;
        }

        foreach (Element parent in element.GetParentsPath())
        {
            if (parent is IElement fparent && fparent.Handler?.MauiContext is not null)
            {
                return fparent.Handler.MauiContext;
            }
        }

        if (!fallbackToAppMauiContext)
        {
            return null;
        }

        // This nested call leaves the fallback off, so it checks only the application's own
        // handler and cannot recurse further.
        return Application.Current?.FindMauiContext();
    }
}
