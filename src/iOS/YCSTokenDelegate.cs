/*
 * Abstract base for managed objects that the native library calls back through the token protocol.
 * It is registered with the Objective-C runtime under a fixed name. Subclasses such as
 * TokenDelegate override the two exported methods, which the runtime invokes when native code
 * sends those selectors. Every constructor marks the instance as not directly bound, so native
 * calls reach the managed overrides. The base bodies only throw, so an override must never call
 * base.
 */
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace EvvoRix.iOS
{
    [Protocol]
    [Register ("ApiDefinitions__EvvoRix_iOS_YCSTokenDelegate", false)]
    [Model]
    public unsafe abstract class YCSTokenDelegate : NSObject, IYCSTokenDelegate {
		/// <summary>
		/// Default constructor that invokes the default initializer of the YCSTokenDelegate class.
		/// 	<para>
		/// 		<related type="Developer Documentation" href="https://developer.apple.com/documentation/objectivec/nsobject/1418956-init?language=objc">
		/// 			Apple documentation for <c>init()</c>
		/// 		</related>
		/// 	</para>
		/// </summary>
		/// <remarks>
		/// 	<para>The default constructor invokes the default initializer on NSObject. This is not a recommended API on NSObject, but is implemented here because the debugger likes having a default constructor on all NSObject-derived objects.</para>
		/// </remarks>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		[Export ("init")]
		protected YCSTokenDelegate () : base(NSObjectFlag.Empty)
		{
			// This is set before init is sent, so init goes to the superclass through
			// objc_msgSendSuper on SuperHandle, which is how a managed subclass gets its native
			// half initialised.
			IsDirectBinding = false;
			// InitializeHandle stores the pointer returned by init as this object's handle.
			InitializeHandle (ApiDefinitions.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		/// <summary>
		/// Constructor used when creating managed representations of unmanaged Objective-C objects.
		/// 	<para>This constructor is used by the runtime when it requires instances of this type, users should not be calling this constructor directly. If you create an instance of this type, you must call <see cref="NSObject.Dispose()" /> on the returned instance as soon as you are done with this instance.</para>
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected YCSTokenDelegate (NSObjectFlag t) : base(t)
		{
			// The flag matches the default constructor, because instances created along this path
			// are managed subclasses too.
			IsDirectBinding = false;
		}

		/// <summary>
		/// Constructor to call on derived classes to skip initialization and merely allocate the object.
		/// 
		/// This is a type-safe internal helper constructor, used internally by APIs that return instances.
		/// </summary>
		/// <param name="handle">Unmanaged pointer (<c>id</c>) to allocated (but uninitialized) object.</param>
		/// <remarks>
		/// 	<para>This constructor is sometimes called directly by runtime-generated code. It can be called indirectly from product code when constructing new instances of native bindings that map to Objective-C subclasses.</para>
		/// 	<para>You should not typically call this constructor directly.</para>
		/// 	<para>If this instance was created from a subclass that was registered from managed code, you MUST call Dispose() instead of calling this directly, as there's additional cleanup that's taken care of in Dispose().</para>
		/// </remarks>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal YCSTokenDelegate (NativeHandle handle) : base(handle)
		{
			// The flag is set here as well, so wrapping an allocated but uninitialised pointer
			// follows the same dispatch rules as the other two constructors.
			IsDirectBinding = false;
		}

				/// <summary>
				/// The native library invokes this when the access token has expired; an override
				/// reports the outcome through completionHandler, as TokenDelegate does.
				/// </summary>
				[Export ("renewTokens:refreshToken:completionHandler:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void RenewTokens (string expiredAccessToken, string refreshToken, [BlockProxy (typeof (ObjCRuntime.Trampolines.NIDYCSRenewTokensCompletionHandler))] YCSRenewTokensCompletionHandler completionHandler)
		{
			// Reaching this body means the subclass did not override the method or called base,
			// and either case throws.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}


		/// <summary>
		/// This is a notice with no reply: the native side reports tokens it has already issued.
		/// </summary>
		[Export ("renewedTokens:refreshToken:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void RenewedTokens (string newAccessToken, string newRefreshToken)
		{
			// As with RenewTokens, any call that reaches the base body throws.
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
	}
} // namespace
