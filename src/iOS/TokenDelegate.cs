/*
 * Bridges native token calls to the app's ITokenHandler. A renewal request is answered without
 * blocking the caller, because the handler's async renewal runs on the thread pool. The new
 * tokens, or nulls, go back through the native completion handler. A notice of newly issued tokens
 * is passed straight to the handler.
 */
using System;
using System.Threading.Tasks;

namespace EvvoRix.iOS
{
    /// <summary>
    /// <see cref="ITokenHandler"/> wrapper as type-safe <see cref="YCSTokenDelegate"/> (Objective-C pendant for <see cref="ITokenHandler"/>)
    /// </summary>
    internal class TokenDelegate : YCSTokenDelegate
    {
        private ITokenHandler _tokenHandler;

        internal TokenDelegate(ITokenHandler tokenHandler)
        {
            _tokenHandler = tokenHandler;
        }

        /// <summary>
        /// Receives a token renew request from the EvvoRix / platform
        /// </summary>
        public override void RenewTokens(string expiredAccessToken, string refreshToken, YCSRenewTokensCompletionHandler completionHandler)
        {
            // Task.Run returns at once, so the native caller is not held while the handler awaits,
            // and completionHandler is later called from a pool thread.
            Task.Run(async () =>
            {
                UserTokens? userTokens = null;

                try
                {
                    userTokens = await _tokenHandler.RenewTokensAsync(new UserTokens()
                    {
                        AccessToken = expiredAccessToken,
                        RefreshToken = refreshToken,
                    }).ConfigureAwait(false);
                }
                catch { }

                // If the handler throws or returns null, userTokens stays null, so the native side
                // receives null for both tokens.
                completionHandler.Invoke(userTokens?.AccessToken, userTokens?.RefreshToken);
            });
        }

        /// <summary>
        /// Receives a notification that new tokens have been issued
        /// </summary>
        public override void RenewedTokens(string newAccessToken, string newRefreshToken)
        {
            // This runs synchronously on the thread the native library calls from.
            _tokenHandler.RenewedTokens(new UserTokens()
            {
                AccessToken = newAccessToken,
                RefreshToken = newRefreshToken
            });
        }
    }
}
