/*
 * Wraps a native object that implements the token protocol so managed code can send it the two
 * token messages. Each method turns its managed strings into native strings and sends the
 * Objective-C selector to Handle. It releases everything it created once the send returns. The
 * wrapper holds no state of its own beyond the native handle it was built around.
 */
using System;
using CoreFoundation;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace EvvoRix.iOS;

//
// Token Delegate
//
internal sealed class YCSTokenDelegateWrapper : BaseWrapper, IYCSTokenDelegate {
	/// <summary>
	/// The runtime calls this constructor by reflection to wrap an existing native pointer, and
	/// Preserve keeps it from being trimmed while the type itself is kept.
	/// </summary>
	[Preserve (Conditional = true)]
	public YCSTokenDelegateWrapper (NativeHandle handle, bool owns)
		: base (handle, owns)
	{
	}

	[Export ("renewTokens:refreshToken:completionHandler:")]
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public unsafe void RenewTokens (
		string expiredAccessToken, 
		string refreshToken, 
		[BlockProxy (typeof (ObjCRuntime.Trampolines.NIDYCSRenewTokensCompletionHandler))]
		YCSRenewTokensCompletionHandler completionHandler)
	{
		// Only the handler is checked here, while the two token strings go to
		// CFString.CreateNative as they are.
		if (completionHandler is null)
			ThrowHelper.ThrowArgumentNullException (nameof (completionHandler));
		var nsexpiredAccessToken = CFString.CreateNative (expiredAccessToken);
		var nsrefreshToken = CFString.CreateNative (refreshToken);
		// The block literal lives on this method's stack and wraps the managed handler through the
		// trampoline, so native code that keeps the handler past this call has to copy the block.
		var block_completionHandler = new BlockLiteral ();
		var del_completionHandler = ObjCRuntime.Trampolines.SDYCSRenewTokensCompletionHandler.Create (completionHandler);
		void** block_ptr_completionHandler = (void**)&block_completionHandler;
		block_completionHandler.SetupBlockUnsafe (del_completionHandler, completionHandler);
		ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (Handle, Selector.GetHandle ("renewTokens:refreshToken:completionHandler:"), nsexpiredAccessToken, nsrefreshToken, (IntPtr) block_ptr_completionHandler);
		// The strings and the block are freed only after the send returns, because the native
		// method reads them during the call.
		CFString.ReleaseNative (nsexpiredAccessToken);
		CFString.ReleaseNative (nsrefreshToken);
		block_completionHandler.CleanupBlock ();
	}

	[Export ("renewedTokens:refreshToken:")]
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	public void RenewedTokens (string newAccessToken, string newRefreshToken)
	{
		// Both tokens are required here, unlike the strings in RenewTokens.
		if (newAccessToken is null)
			ThrowHelper.ThrowArgumentNullException (nameof (newAccessToken));
		if (newRefreshToken is null)
			ThrowHelper.ThrowArgumentNullException (nameof (newRefreshToken));
		var nsnewAccessToken = CFString.CreateNative (newAccessToken);
		var nsnewRefreshToken = CFString.CreateNative (newRefreshToken);
		ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (Handle, Selector.GetHandle ("renewedTokens:refreshToken:"), nsnewAccessToken, nsnewRefreshToken);
		CFString.ReleaseNative (nsnewAccessToken);
		CFString.ReleaseNative (nsnewRefreshToken);
	}
}
