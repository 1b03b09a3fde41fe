/*
 * Adapt the library's log listener and token handler to the SDK's Java interfaces.
 */
using System;
using System.Threading.Tasks;

namespace EvvoRix.Android;

/// <summary>
/// Forwards the SDK's log messages to an <see cref="EvvoRix.ILogListener"/>, with the level converted.
/// </summary>
internal sealed class LogListenerAdapter(EvvoRix.ILogListener listener) : Java.Lang.Object, ILogListener
{
    public void Log(LogLevel level, string message)
        => listener.Message((EvvoRix.LogLevel)level.Value, message);
}

/// <summary>
/// Lets an <see cref="EvvoRix.ITokenHandler"/> renew the SDK's tokens.
/// </summary>
internal sealed class TokenHandlerAdapter(EvvoRix.ITokenHandler handler) : Java.Lang.Object, ITokenHandler
{
    public void RenewTokens(string expiredAccessToken, string refreshToken, IRenewTokensCallback callback)
    {
        // Returns at once; the handler runs on the thread pool and the callback gets the new
        // tokens, or nulls when the handler fails or gives none.
        Task.Run(async () =>
        {
            UserTokens? tokens = null;

            try
            {
                tokens = await handler.RenewTokensAsync(new UserTokens()
                {
                    AccessToken = expiredAccessToken,
                    RefreshToken = refreshToken,
                }).ConfigureAwait(false);
            }
            catch { }

            callback.Complete(tokens?.AccessToken, tokens?.RefreshToken);
        });
    }

    public void RenewedTokens(string newAccessToken, string newRefreshToken)
        => handler.RenewedTokens(new UserTokens()
        {
            AccessToken = newAccessToken,
            RefreshToken = newRefreshToken,
        });
}
