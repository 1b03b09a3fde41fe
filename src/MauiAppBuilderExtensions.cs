/*
 * Registers the service client as a lazily built singleton and the image source as transient, so
 * images load through one shared client.
 */
using System;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;

namespace EvvoRix;

/// <summary>
/// Provides extension methods for configuring a <see cref="MauiAppBuilder"/> to use DorlevikConnect.
/// </summary>
public static class MauiAppBuilderExtensions
{
    /// <summary>
    /// Configures the <see cref="MauiAppBuilder"/> to use DorlevikConnect.
    /// </summary>
    /// <param name="builder">An application builder instance to be used to configure the application.</param>
    /// <param name="optionsFactory">A factory to create <see cref="ConnectOptions"/> for the instance of <see cref="Connect"/> to be registered as a <see cref="IConnect"/> singleton service in the host's dependency injection container. If <c>null</c>, then <see cref="Connect.Configure"/> must be called at a later time before using this class.</param>
    /// <seealso cref="IConnect"/>
    /// <seealso cref="Connect"/>
    /// <seealso cref="ConnectOptions"/>
    /// <returns>Returns the <see cref="MauiAppBuilder"/> with which methods may be chained.</returns>
    public static MauiAppBuilder UseDorlevikConnect(this MauiAppBuilder builder, Func<IServiceProvider, ConnectOptions?>? optionsFactory = null)
    {
        builder.Services.AddSingleton<IConnect>(serviceProvider =>
        {
            // Builds the client with its constructor dependencies resolved from the container.
            Connect connect = ActivatorUtilities.CreateInstance<Connect>(serviceProvider);

            // Runs once, when the client is first resolved; a missing factory or a null result
            // leaves the client unconfigured.
            var options = optionsFactory?.Invoke(serviceProvider);
            if (options != null)
            {
                connect.Configure(options);
            }

            return connect;
        });

        // Each resolution gives a new image source; the container can use the constructor that
        // takes the client, since the client is registered above.
        builder.Services.AddTransient<ImageSource>();

        return builder;
    }
}
