/*
 * Exposes the native Objective-C class YCSConnect to managed code. Each instance method checks its
 * managed arguments, turns them into native handles (arrays, strings, and blocks that wrap
 * delegates), and sends the matching selector to the native object. Results reach the caller only
 * through the completion delegates, because every method returns void. The static Shared property
 * gets the native shared instance, and IsDirectBinding, set in every constructor, decides in each
 * method whether to use objc_msgSend or objc_msgSendSuper. The shown code enforces no order
 * between Configure, SetUserTokens and the asynchronous calls; any such order is left to the
 * native side.
 */
namespace EvvoRix.iOS {
	/// <summary>
	/// The second argument marks this type as a wrapper over an existing native class named
	/// "YCSConnect", so the runtime maps native instances of that class to this managed type.
	/// </summary>
	[global::Foundation.Register ("YCSConnect", true)]
	public class YCSConnect : global::Foundation.NSObject {
		/// <summary>
		/// Returns the cached class_ptr so the base NSObject machinery can find the native class
		/// without looking it up by name again.
		/// </summary>
		public override global::ObjCRuntime.NativeHandle ClassHandle { get { return class_ptr; } }

		/// <summary>
		/// Looked up by name once, when the type is initialized. Shared also uses it as the
		/// receiver of the class message "shared".
		/// </summary>
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		static readonly global::ObjCRuntime.NativeHandle class_ptr = global::ObjCRuntime.Class.GetHandle ("YCSConnect");

		/// <summary>
		/// Creates a new native instance. Passing NSObjectFlag.Empty makes the base constructor
		/// skip its own allocation, so this constructor alone decides how "init" is sent.
		/// </summary>
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::Foundation.Export ("init")]
		public unsafe YCSConnect () : base (global::Foundation.NSObjectFlag.Empty)
		{
			// This is true only when the runtime type is defined in the binding's own assembly.
			// For example, `new YCSConnect()` gives true, while a subclass declared in an app
			// assembly gives false.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;

			// With a direct binding the message goes to the object itself. Otherwise it goes to
			// the native superclass through SuperHandle. That way a managed subclass's export of
			// the same selector is not re-entered.
			if (IsDirectBinding) {
				// The handle that "init" returns becomes this wrapper's native peer. The string
				// argument names the selector for the runtime's reporting.
				InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// Lets subclasses chain to a constructor that creates no native object. The derived
		/// constructor must then initialize the handle itself, because nothing here sends "init".
		/// </summary>
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected YCSConnect (global::Foundation.NSObjectFlag t) : base (t)
		{
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
		}

		/// <summary>
		/// Wraps an already existing native instance instead of creating one. This is the path the
		/// runtime takes when it materializes a managed object for a handle, as in Shared.
		/// </summary>
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected internal YCSConnect (global::ObjCRuntime.NativeHandle handle) : base (handle)
		{
			// Computed the same way as in the other constructors, so wrapped instances of
			// subclasses also route their calls through objc_msgSendSuper.
			IsDirectBinding = GetType ().Assembly == global::ApiDefinitions.Messaging.this_assembly;
		}

		/// <summary>
		/// Sends "clearUserData" with no arguments and no callback. Any effect it has lives
		/// entirely on the native side.
		/// </summary>
		[global::Foundation.Export ("clearUserData")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual void ClearUserData ()
		{
			// Every method in the class uses this same two-way dispatch; only the message-send
			// helper and the argument list change.
			if (IsDirectBinding) {
				global::ApiDefinitions.Messaging.void_objc_msgSend (this.Handle, global::ObjCRuntime.Selector.GetHandle ("clearUserData"));
			} else {
				global::ApiDefinitions.Messaging.void_objc_msgSendSuper (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("clearUserData"));
			}
		}

		/// <summary>
		/// Passes an options object to the native "configure:" selector. The call is synchronous,
		/// and nothing is released afterwards, because the options object keeps ownership of its
		/// own handle.
		/// </summary>
		[global::Foundation.Export ("configure:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual void Configure (global::EvvoRix.iOS.YCSConnectOptions options)
		{
			// The check comes first because options.Handle would throw a NullReferenceException on
			// null instead of an ArgumentNullException.
			if (options is null)
				throw new global::System.ArgumentNullException ("options");
			if (IsDirectBinding) {
				global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("configure:"), options.Handle);
			} else {
				global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("configure:"), options.Handle);
			}
			// Keeps the managed options wrapper alive until the native call has returned. Without
			// it, the collector could finalize the wrapper, and release its native object, while
			// the handle is still in use.
			global::System.GC.KeepAlive (options);
		}

		/// <summary>
		/// Sends "fetchBrokenServices:completionHandler:". The cancellation ticket travels under
		/// the first selector part, and the delegate receives an array of services and an NSError.
		/// </summary>
		[global::Foundation.Export ("fetchBrokenServices:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void FetchBrokenServices (global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V0))] global::System.Action<global::EvvoRix.iOS.YCSStreamingService[], global::Foundation.NSError> completionHandler)
		{
			// The ticket may be null: GetHandle then yields a zero handle, and the native side
			// receives nil. This is why there is no null check here, unlike for the delegate.
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			// Wraps the delegate in a block literal that lives on this stack frame. Native code
			// that needs to call the handler after this method returns must copy the block,
			// following normal Objective-C block rules.
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity2V0.CreateBlock (completionHandler);
			// The try/finally guarantees the block literal is disposed even if the message send
			// throws.
			try {
				if (IsDirectBinding) {
					// The address of the stack block is cast to a handle. The pointer is valid
					// only until this method returns, which is why disposal happens in the finally
					// block.
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("fetchBrokenServices:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("fetchBrokenServices:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				// Keeps the ticket's wrapper reachable through the send, because only its raw
				// handle was passed.
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				// Drops the stack literal's reference to the delegate. Any copy the native side
				// made keeps its own reference.
				block_completionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Same pattern as FetchBrokenServices, but uses a different trampoline helper because the
		/// delegate receives an array of categories rather than services.
		/// </summary>
		[global::Foundation.Export ("fetchCategories:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void FetchCategories (global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V1))] global::System.Action<global::EvvoRix.iOS.YCSStreamingCategory[], global::Foundation.NSError> completionHandler)
		{
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity2V1.CreateBlock (completionHandler);
			try {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("fetchCategories:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("fetchCategories:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				block_completionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Sends one message that carries two arrays, an optional ticket and three optional
		/// handlers. The delegate types show the shape of the callbacks: a per-service error
		/// handler, a handler for each category and service pair with its content, and a final
		/// handler with all category results. Only categories and services are required.
		/// </summary>
		[global::Foundation.Export ("fetchContent:services:cancellationTicket:serviceErrorHandler:categoryServiceCompletionHandler:allCompletionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void FetchContent (global::EvvoRix.iOS.YCSStreamingCategory[] categories, global::EvvoRix.iOS.YCSStreamingService[] services, global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V2))] global::System.Action<global::EvvoRix.iOS.YCSStreamingService, global::Foundation.NSError> serviceErrorHandler, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity4V0))] global::System.Action<global::EvvoRix.iOS.YCSStreamingCategory, global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError> categoryServiceCompletionHandler, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V3))] global::System.Action<global::EvvoRix.iOS.YCSFetchContentCategoryResult[], global::Foundation.NSError> allCompletionHandler)
		{
			// Both arrays are checked before anything native is allocated, so a null argument
			// throws without leaving blocks or arrays to clean up.
			if (categories is null)
				throw new global::System.ArgumentNullException ("categories");
			if (services is null)
				throw new global::System.ArgumentNullException ("services");
			// A null ticket becomes a zero handle and is sent as nil, as in the other methods.
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			// Builds native arrays from the managed element wrappers. The using declarations
			// dispose the managed array wrappers when the method exits, after the send has
			// returned.
			using var nsa_categories = global::Foundation.NSArray.FromNSObjects (categories);
			using var nsa_services = global::Foundation.NSArray.FromNSObjects (services);
			// CreateNullableBlock accepts a null delegate. The pointer below stays null in that
			// case, so the native side receives a nil block, not an empty one.
			var block_serviceErrorHandler = global::ObjCRuntime.Trampolines.SDActionArity2V2.CreateNullableBlock (serviceErrorHandler);
			global::ObjCRuntime.BlockLiteral* block_ptr_serviceErrorHandler = null;
			// For example, if serviceErrorHandler is null, block_ptr_serviceErrorHandler stays
			// null, the cast to NativeHandle gives zero, and the selector's serviceErrorHandler
			// argument is nil.
			if (serviceErrorHandler is not null)
				block_ptr_serviceErrorHandler = &block_serviceErrorHandler;
			// The same nullable treatment applies to the per-category-and-service handler.
			var block_categoryServiceCompletionHandler = global::ObjCRuntime.Trampolines.SDActionArity4V0.CreateNullableBlock (categoryServiceCompletionHandler);
			global::ObjCRuntime.BlockLiteral* block_ptr_categoryServiceCompletionHandler = null;
			if (categoryServiceCompletionHandler is not null)
				block_ptr_categoryServiceCompletionHandler = &block_categoryServiceCompletionHandler;
			// The same nullable treatment applies to the final handler. All three literals live on
			// this stack frame, so their addresses are valid only during the call.
			var block_allCompletionHandler = global::ObjCRuntime.Trampolines.SDActionArity2V3.CreateNullableBlock (allCompletionHandler);
			global::ObjCRuntime.BlockLiteral* block_ptr_allCompletionHandler = null;
			if (allCompletionHandler is not null)
				block_ptr_allCompletionHandler = &block_allCompletionHandler;
			// All three block literals, created above, are released in the finally block whether
			// or not the send throws.
			try {
				if (IsDirectBinding) {
					// The argument order follows the selector parts: categories, services, ticket,
					// then the three handler pointers.
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("fetchContent:services:cancellationTicket:serviceErrorHandler:categoryServiceCompletionHandler:allCompletionHandler:"), nsa_categories.Handle, nsa_services.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) block_ptr_serviceErrorHandler, (global::ObjCRuntime.NativeHandle) block_ptr_categoryServiceCompletionHandler, (global::ObjCRuntime.NativeHandle) block_ptr_allCompletionHandler);
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("fetchContent:services:cancellationTicket:serviceErrorHandler:categoryServiceCompletionHandler:allCompletionHandler:"), nsa_categories.Handle, nsa_services.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) block_ptr_serviceErrorHandler, (global::ObjCRuntime.NativeHandle) block_ptr_categoryServiceCompletionHandler, (global::ObjCRuntime.NativeHandle) block_ptr_allCompletionHandler);
				}
				// Only the ticket needs KeepAlive here. The two NSArray wrappers stay referenced
				// by their using declarations until the method ends.
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				// The literals are disposed in the reverse order of their creation. Disposing one
				// that came from a null delegate is part of the same nullable-block helper
				// contract.
				block_allCompletionHandler.Dispose ();
				block_categoryServiceCompletionHandler.Dispose ();
				block_serviceErrorHandler.Dispose ();
			}
		}

		/// <summary>
		/// Asks the native side for the children of one content item. The delegate receives a
		/// content item, an array of child content items and an NSError.
		/// </summary>
		[global::Foundation.Export ("fetchContentChildren:cancellationTicket:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void FetchContentChildren (global::EvvoRix.iOS.YCSStreamingContent content, global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity3V0))] global::System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError> completionHandler)
		{
			// Content is required because its Handle is read directly in the send; the ticket
			// remains optional.
			if (content is null)
				throw new global::System.ArgumentNullException ("content");
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity3V0.CreateBlock (completionHandler);
			try {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("fetchContentChildren:cancellationTicket:completionHandler:"), content.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("fetchContentChildren:cancellationTicket:completionHandler:"), content.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				// Both content and ticket wrappers are kept alive through the send, because only
				// their raw handles were passed.
				global::System.GC.KeepAlive (content);
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				block_completionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Same shape as FetchContentChildren, but the delegate receives a single details object
		/// instead of an array of children.
		/// </summary>
		[global::Foundation.Export ("fetchContentDetails:cancellationTicket:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void FetchContentDetails (global::EvvoRix.iOS.YCSStreamingContent content, global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity3V1))] global::System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContentDetails, global::Foundation.NSError> completionHandler)
		{
			if (content is null)
				throw new global::System.ArgumentNullException ("content");
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity3V1.CreateBlock (completionHandler);
			try {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("fetchContentDetails:cancellationTicket:completionHandler:"), content.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("fetchContentDetails:cancellationTicket:completionHandler:"), content.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				// The same KeepAlive pair as in FetchContentChildren, for the same reason.
				global::System.GC.KeepAlive (content);
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				block_completionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Passes a URL string to "fetchImage:cancellationTicket:completionHandler:". The delegate
		/// receives the fetched bytes as NSData together with an NSError.
		/// </summary>
		[global::Foundation.Export ("fetchImage:cancellationTicket:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void FetchImage (string url, global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V4))] global::System.Action<global::Foundation.NSData, global::Foundation.NSError> completionHandler)
		{
			// The URL is required and checked before any native string is made.
			if (url is null)
				throw new global::System.ArgumentNullException ("url");
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			// Creates a native string owned by this method. It must be balanced by the
			// ReleaseNative call after the send.
			var nsstr_url = global::CoreFoundation.CFString.CreateNative (url);
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity2V4.CreateBlock (completionHandler);
			try {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("fetchImage:cancellationTicket:completionHandler:"), nsstr_url, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("fetchImage:cancellationTicket:completionHandler:"), nsstr_url, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				global::System.GC.KeepAlive (cancellationTicket);
				// Releases the native string after the send has returned. Any native code that
				// needs the URL later must retain or copy it during the call.
				global::CoreFoundation.CFString.ReleaseNative (nsstr_url);
			} finally {
				block_completionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Same shape and same trampoline helper as FetchServices and FetchBrokenServices. Only the
		/// selector differs, because all three delegates have an identical signature.
		/// </summary>
		[global::Foundation.Export ("fetchLinkedServices:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void FetchLinkedServices (global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V0))] global::System.Action<global::EvvoRix.iOS.YCSStreamingService[], global::Foundation.NSError> completionHandler)
		{
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity2V0.CreateBlock (completionHandler);
			try {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("fetchLinkedServices:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("fetchLinkedServices:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				block_completionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Sends "fetchServices:completionHandler:" with an optional ticket. The handler receives
		/// an array of services and an NSError.
		/// </summary>
		[global::Foundation.Export ("fetchServices:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void FetchServices (global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V0))] global::System.Action<global::EvvoRix.iOS.YCSStreamingService[], global::Foundation.NSError> completionHandler)
		{
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity2V0.CreateBlock (completionHandler);
			try {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("fetchServices:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("fetchServices:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				block_completionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Links one service. The delegate receives the service, a bool result and an NSError, so
		/// it needs its own trampoline helper.
		/// </summary>
		[global::Foundation.Export ("linkService:cancellationTicket:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void LinkService (global::EvvoRix.iOS.YCSStreamingService service, global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity3V2))] global::System.Action<global::EvvoRix.iOS.YCSStreamingService, bool, global::Foundation.NSError> completionHandler)
		{
			// The service is required because its Handle is passed directly.
			if (service is null)
				throw new global::System.ArgumentNullException ("service");
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity3V2.CreateBlock (completionHandler);
			try {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("linkService:cancellationTicket:completionHandler:"), service.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("linkService:cancellationTicket:completionHandler:"), service.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				// The service wrapper is kept alive through the send, as are ticket wrappers
				// elsewhere.
				global::System.GC.KeepAlive (service);
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				block_completionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Sends "manageLinkedService:cancellationTicket:completionHandler:" for one service. The
		/// delegate signature matches UnlinkService and the FetchContent error handler, so they
		/// share a trampoline helper.
		/// </summary>
		[global::Foundation.Export ("manageLinkedService:cancellationTicket:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void ManageLinkedService (global::EvvoRix.iOS.YCSStreamingService service, global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V2))] global::System.Action<global::EvvoRix.iOS.YCSStreamingService, global::Foundation.NSError> completionHandler)
		{
			if (service is null)
				throw new global::System.ArgumentNullException ("service");
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity2V2.CreateBlock (completionHandler);
			try {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("manageLinkedService:cancellationTicket:completionHandler:"), service.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("manageLinkedService:cancellationTicket:completionHandler:"), service.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				// The same KeepAlive pair as in LinkService.
				global::System.GC.KeepAlive (service);
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				block_completionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Asks for user consent. The delegate receives a bool and an NSError, and uses the same
		/// trampoline helper as RequiresUserConsent.
		/// </summary>
		[global::Foundation.Export ("requestUserConsent:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void RequestUserConsent (global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V5))] global::System.Action<bool, global::Foundation.NSError> completionHandler)
		{
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity2V5.CreateBlock (completionHandler);
			try {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("requestUserConsent:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("requestUserConsent:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				block_completionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Same signature as RequestUserConsent but a different selector. In this binding the two
		/// differ only in the message they send.
		/// </summary>
		[global::Foundation.Export ("requiresUserConsent:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void RequiresUserConsent (global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V5))] global::System.Action<bool, global::Foundation.NSError> completionHandler)
		{
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity2V5.CreateBlock (completionHandler);
			try {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("requiresUserConsent:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("requiresUserConsent:completionHandler:"), handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				block_completionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Sends a search over the given services with a phrase. One handler is called per service
		/// with that service's content, and a final handler receives all results; both handlers may
		/// be null.
		/// </summary>
		[global::Foundation.Export ("searchContent:searchPhrase:cancellationTicket:serviceCompletionHandler:allCompletionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void SearchContent (global::EvvoRix.iOS.YCSStreamingService[] services, string searchPhrase, global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity3V3))] global::System.Action<global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError> categoryServiceCompletionHandler, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V6))] global::System.Action<global::EvvoRix.iOS.YCSSearchContentServiceResult[], global::Foundation.NSError> allCompletionHandler)
		{
			// Services and searchPhrase are both required; the ticket and both handlers are
			// optional.
			if (services is null)
				throw new global::System.ArgumentNullException ("services");
			if (searchPhrase is null)
				throw new global::System.ArgumentNullException ("searchPhrase");
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			using var nsa_services = global::Foundation.NSArray.FromNSObjects (services);
			// A native string owned by this method, released after the send returns.
			var nsstr_searchPhrase = global::CoreFoundation.CFString.CreateNative (searchPhrase);
			// This managed parameter fills the selector part named serviceCompletionHandler; a
			// null delegate makes the pointer stay null and sends nil.
			var block_categoryServiceCompletionHandler = global::ObjCRuntime.Trampolines.SDActionArity3V3.CreateNullableBlock (categoryServiceCompletionHandler);
			global::ObjCRuntime.BlockLiteral* block_ptr_categoryServiceCompletionHandler = null;
			if (categoryServiceCompletionHandler is not null)
				block_ptr_categoryServiceCompletionHandler = &block_categoryServiceCompletionHandler;
			// The final results handler follows the same null-to-nil rule.
			var block_allCompletionHandler = global::ObjCRuntime.Trampolines.SDActionArity2V6.CreateNullableBlock (allCompletionHandler);
			global::ObjCRuntime.BlockLiteral* block_ptr_allCompletionHandler = null;
			if (allCompletionHandler is not null)
				block_ptr_allCompletionHandler = &block_allCompletionHandler;
			try {
				if (IsDirectBinding) {
					// The argument order follows the selector: services, phrase, ticket,
					// per-service handler, final handler.
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("searchContent:searchPhrase:cancellationTicket:serviceCompletionHandler:allCompletionHandler:"), nsa_services.Handle, nsstr_searchPhrase, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) block_ptr_categoryServiceCompletionHandler, (global::ObjCRuntime.NativeHandle) block_ptr_allCompletionHandler);
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("searchContent:searchPhrase:cancellationTicket:serviceCompletionHandler:allCompletionHandler:"), nsa_services.Handle, nsstr_searchPhrase, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) block_ptr_categoryServiceCompletionHandler, (global::ObjCRuntime.NativeHandle) block_ptr_allCompletionHandler);
				}
				global::System.GC.KeepAlive (cancellationTicket);
				// The phrase is released after the send, on the normal path only, because the
				// release is inside the try block.
				global::CoreFoundation.CFString.ReleaseNative (nsstr_searchPhrase);
			} finally {
				// Only the two block literals are disposed here. The services array wrapper is
				// disposed by its using declaration.
				block_allCompletionHandler.Dispose ();
				block_categoryServiceCompletionHandler.Dispose ();
			}
		}

		/// <summary>
		/// Sends the class message "shared" to class_ptr and returns the managed wrapper for the
		/// native instance it gets back.
		/// </summary>
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public static global::EvvoRix.iOS.YCSConnect Shared {
			[global::Foundation.Export ("shared")]
			get {
				// Passing false tells the runtime the wrapper does not take over an extra retain
				// from this call. If a wrapper already exists for that handle, that wrapper is
				// returned. The null-forgiving operator only silences the compiler, so a nil
				// result would still come back as null.
				return global::ObjCRuntime.Runtime.GetNSObject<global::EvvoRix.iOS.YCSConnect> (global::ApiDefinitions.Messaging.NativeHandle_objc_msgSend (class_ptr, global::ObjCRuntime.Selector.GetHandle ("shared")), false)!;
			}
		}

		/// <summary>
		/// Hands both token strings to the native object in one synchronous call. Unlike the other
		/// methods, neither string is checked for null before conversion.
		/// </summary>
		[global::Foundation.Export ("setUserTokens:refreshToken:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual void SetUserTokens (string accessToken, string refreshToken)
		{
			// Both native strings are created before the send and released after it, so the native
			// side must copy any value it keeps.
			var nsstr_accessToken = global::CoreFoundation.CFString.CreateNative (accessToken);
			var nsstr_refreshToken = global::CoreFoundation.CFString.CreateNative (refreshToken);
			if (IsDirectBinding) {
				global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("setUserTokens:refreshToken:"), nsstr_accessToken, nsstr_refreshToken);
			} else {
				global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("setUserTokens:refreshToken:"), nsstr_accessToken, nsstr_refreshToken);
			}
			// Each release is paired with the CreateNative call above. There is no finally block,
			// so an exception thrown by the send would skip both releases.
			global::CoreFoundation.CFString.ReleaseNative (nsstr_accessToken);
			global::CoreFoundation.CFString.ReleaseNative (nsstr_refreshToken);
		}

		/// <summary>
		/// Sends "unlinkService:cancellationTicket:completionHandler:". It has the same argument
		/// rules and trampoline helper as ManageLinkedService, with a required service, an optional
		/// ticket and a required handler.
		/// </summary>
		[global::Foundation.Export ("unlinkService:cancellationTicket:completionHandler:")]
		[global::ObjCRuntime.BindingImpl (global::ObjCRuntime.BindingImplOptions.GeneratedCode | global::ObjCRuntime.BindingImplOptions.Optimizable)]
		public virtual unsafe void UnlinkService (global::EvvoRix.iOS.YCSStreamingService service, global::EvvoRix.iOS.YCSCancellationTicket cancellationTicket, [global::ObjCRuntime.BlockProxy (typeof (global::ObjCRuntime.Trampolines.NIDActionArity2V2))] global::System.Action<global::EvvoRix.iOS.YCSStreamingService, global::Foundation.NSError> completionHandler)
		{
			if (service is null)
				throw new global::System.ArgumentNullException ("service");
			var handle_cancellationTicket = global::ObjCRuntime.NativeObjectExtensions.GetHandle (cancellationTicket);
			if (completionHandler is null)
				throw new global::System.ArgumentNullException ("completionHandler");
			var block_completionHandler = global::ObjCRuntime.Trampolines.SDActionArity2V2.CreateBlock (completionHandler);
			try {
				if (IsDirectBinding) {
					global::ApiDefinitions.Messaging.void_objc_msgSend_NativeHandle_NativeHandle_NativeHandle (this.Handle, global::ObjCRuntime.Selector.GetHandle ("unlinkService:cancellationTicket:completionHandler:"), service.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				} else {
					global::ApiDefinitions.Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle_NativeHandle (this.SuperHandle, global::ObjCRuntime.Selector.GetHandle ("unlinkService:cancellationTicket:completionHandler:"), service.Handle, handle_cancellationTicket, (global::ObjCRuntime.NativeHandle) (&block_completionHandler));
				}
				// The service and ticket wrappers are kept reachable until the native call has
				// consumed their handles.
				global::System.GC.KeepAlive (service);
				global::System.GC.KeepAlive (cancellationTicket);
			} finally {
				block_completionHandler.Dispose ();
			}
		}
	}
}
