using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace EvvoRix.Android
{
    /// <summary>
    /// Callback executed when all categories asynchronous fetch is complete.
    /// </summary>
    [Register("tv/dorlevik/sdk/connect/FetchContentAsyncAllCategoriesCompleteCallback", "", "EvvoRix.Android.IFetchContentAsyncAllCategoriesCompleteCallbackInvoker")]
    public interface IFetchContentAsyncAllCategoriesCompleteCallback : IJavaObject
    {
        /// <summary>
        /// Called when all categories fetch operations complete.
        /// </summary>
        /// <param name="results">List of all category results.</param>
        /// <param name="error">Exception if an error occurred, null otherwise.</param>
        [Register("onAllCategoriesComplete", "(Ljava/util/List;Ljava/lang/Throwable;)V", "GetOnAllCategoriesComplete_Ljava_util_List_Ljava_lang_Throwable_Handler:EvvoRix.Android.IFetchContentAsyncAllCategoriesCompleteCallbackInvoker, EvvoRix.Maui")]
        void OnAllCategoriesComplete(IList<FetchContentCategoryResult> results, Java.Lang.Throwable error);
    }

    /// <summary>
    /// Callback executed when category service fetch is complete.
    /// </summary>
    [Register("tv/dorlevik/sdk/connect/FetchContentAsyncCategoryServiceCompleteCallback", "", "EvvoRix.Android.IFetchContentAsyncCategoryServiceCompleteCallbackInvoker")]
    public interface IFetchContentAsyncCategoryServiceCompleteCallback : IJavaObject
    {
        /// <summary>
        /// Called when category service fetch operation completes.
        /// </summary>
        /// <param name="category">Category for which content is being fetched.</param>
        /// <param name="service">Service for which content is being fetched.</param>
        /// <param name="content">Fetched content or null if an error occurred.</param>
        /// <param name="error">Exception if an error occurred, null otherwise.</param>
        [Register("onCategoryServiceComplete", "(Ltv/dorlevik/sdk/connect/StreamingCategory;Ltv/dorlevik/sdk/connect/StreamingService;Ljava/util/List;Ljava/lang/Throwable;)V", "GetOnCategoryServiceComplete_Ltv_dorlevik_sdk_connect_StreamingCategory_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_Handler:EvvoRix.Android.IFetchContentAsyncCategoryServiceCompleteCallbackInvoker, EvvoRix.Maui")]
        void OnCategoryServiceComplete(StreamingCategory category, StreamingService service, IList<StreamingContent> content, Java.Lang.Throwable error);
    }

    /// <summary>
    /// Callback executed when an error occurs while fetching service content.
    /// </summary>
    [Register("tv/dorlevik/sdk/connect/FetchContentAsyncServiceErrorCallback", "", "EvvoRix.Android.IFetchContentAsyncServiceErrorCallbackInvoker")]
    public interface IFetchContentAsyncServiceErrorCallback : IJavaObject
    {
        /// <summary>
        /// Called when an error occurs during service content fetching.
        /// </summary>
        /// <param name="service">Service for which the error occurred.</param>
        /// <param name="error">Exception that occurred.</param>
        [Register("onServiceError", "(Ltv/dorlevik/sdk/connect/StreamingService;Ljava/lang/Throwable;)V", "GetOnServiceError_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_lang_Throwable_Handler:EvvoRix.Android.IFetchContentAsyncServiceErrorCallbackInvoker, EvvoRix.Maui")]
        void OnServiceError(StreamingService service, Java.Lang.Throwable error);
    }

    /// <summary>
    /// Base Java interface for exceptions with error codes.
    /// </summary>
    [Register("tv/dorlevik/sdk/connect/GenericException", "", "EvvoRix.Android.IGenericExceptionInvoker")]
    public interface IGenericException : IJavaObject
    {
        /// <summary>
        /// Gets the error code.
        /// </summary>
        Error Code
        {
            [Register("getCode", "()Ltv/dorlevik/sdk/connect/Error;", "GetGetCodeHandler:EvvoRix.Android.IGenericExceptionInvoker, EvvoRix.Maui")]
            get;
        }

        /// <summary>
        /// Gets additional error information.
        /// </summary>
        IDictionary<string, Java.Lang.Object> UserInfo
        {
            [Register("getUserInfo", "()Ljava/util/Map;", "GetGetUserInfoHandler:EvvoRix.Android.IGenericExceptionInvoker, EvvoRix.Maui")]
            get;
        }
    }

    /// <summary>
    /// A listener for log messages.
    /// </summary>
    [Register("tv/dorlevik/sdk/connect/LogListener", "", "EvvoRix.Android.ILogListenerInvoker")]
    public interface ILogListener : IJavaObject
    {
        /// <summary>
        /// Called when a log message is published.
        /// </summary>
        /// <param name="level">Log level of the message.</param>
        /// <param name="message">Log message.</param>
        [Register("log", "(Ltv/dorlevik/sdk/connect/LogLevel;Ljava/lang/String;)V", "GetLog_Ltv_dorlevik_sdk_connect_LogLevel_Ljava_lang_String_Handler:EvvoRix.Android.ILogListenerInvoker, EvvoRix.Maui")]
        void Log(LogLevel level, string message);
    }

    /// <summary>
    /// Callback to inform about renewed tokens.
    /// </summary>
    [Register("tv/dorlevik/sdk/connect/RenewTokensCallback", "", "EvvoRix.Android.IRenewTokensCallbackInvoker")]
    public interface IRenewTokensCallback : IJavaObject
    {
        /// <summary>
        /// Callback that has to be called when token renewing is complete.
        /// </summary>
        /// <param name="newAccessToken">The new access token.</param>
        /// <param name="newRefreshToken">The new refresh token.</param>
        [Register("complete", "(Ljava/lang/String;Ljava/lang/String;)V", "GetComplete_Ljava_lang_String_Ljava_lang_String_Handler:EvvoRix.Android.IRenewTokensCallbackInvoker, EvvoRix.Maui")]
        void Complete(string newAccessToken, string newRefreshToken);
    }

    /// <summary>
    /// Callback executed when content search has been completed for all services.
    /// </summary>
    [Register("tv/dorlevik/sdk/connect/SearchContentAsyncAllCompleteCallback", "", "EvvoRix.Android.ISearchContentAsyncAllCompleteCallbackInvoker")]
    public interface ISearchContentAsyncAllCompleteCallback : IJavaObject
    {
        /// <summary>
        /// Called when content search operations for all services complete.
        /// </summary>
        /// <param name="results">List of all service search results.</param>
        /// <param name="error">Exception if an error occurred, null otherwise.</param>
        [Register("onAllComplete", "(Ljava/util/List;Ljava/lang/Throwable;)V", "GetOnAllComplete_Ljava_util_List_Ljava_lang_Throwable_Handler:EvvoRix.Android.ISearchContentAsyncAllCompleteCallbackInvoker, EvvoRix.Maui")]
        void OnAllComplete(IList<SearchContentServiceResult> results, Java.Lang.Throwable error);
    }

    /// <summary>
    /// Callback executed when search content service fetch is complete.
    /// </summary>
    [Register("tv/dorlevik/sdk/connect/SearchContentAsyncServiceCompleteCallback", "", "EvvoRix.Android.ISearchContentAsyncServiceCompleteCallbackInvoker")]
    public interface ISearchContentAsyncServiceCompleteCallback : IJavaObject
    {
        /// <summary>
        /// Called when search content service fetch operation completes.
        /// </summary>
        /// <param name="service">Service for which content was fetched.</param>
        /// <param name="content">Fetched content or null if an error occurred.</param>
        /// <param name="error">Exception if an error occurred, null otherwise.</param>
        [Register("onServiceComplete", "(Ltv/dorlevik/sdk/connect/StreamingService;Ljava/util/List;Ljava/lang/Throwable;)V", "GetOnServiceComplete_Ltv_dorlevik_sdk_connect_StreamingService_Ljava_util_List_Ljava_lang_Throwable_Handler:EvvoRix.Android.ISearchContentAsyncServiceCompleteCallbackInvoker, EvvoRix.Maui")]
        void OnServiceComplete(StreamingService service, IList<StreamingContent> content, Java.Lang.Throwable error);
    }

    /// <summary>
    /// Handler that renews tokens.
    /// </summary>
    [Register("tv/dorlevik/sdk/connect/TokenHandler", "", "EvvoRix.Android.ITokenHandlerInvoker")]
    public interface ITokenHandler : IJavaObject
    {
        /// <summary>
        /// Called to renew tokens when an access token has expired.
        /// </summary>
        /// <param name="expiredAccessToken">The expired access token.</param>
        /// <param name="refreshToken">The refresh token which allows getting new tokens.</param>
        /// <param name="callback">Callback to call once renewing is complete.</param>
        [Register("renewTokens", "(Ljava/lang/String;Ljava/lang/String;Ltv/dorlevik/sdk/connect/RenewTokensCallback;)V", "GetRenewTokens_Ljava_lang_String_Ljava_lang_String_Ltv_dorlevik_sdk_connect_RenewTokensCallback_Handler:EvvoRix.Android.ITokenHandlerInvoker, EvvoRix.Maui")]
        void RenewTokens(string expiredAccessToken, string refreshToken, IRenewTokensCallback callback);

        /// <summary>
        /// Informs about renewed tokens.
        /// </summary>
        /// <param name="newAccessToken">The new access token.</param>
        /// <param name="newRefreshToken">The new refresh token.</param>
        [Register("renewedTokens", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRenewedTokens_Ljava_lang_String_Ljava_lang_String_Handler:EvvoRix.Android.ITokenHandlerInvoker, EvvoRix.Maui")]
        void RenewedTokens(string newAccessToken, string newRefreshToken);
    }
}
