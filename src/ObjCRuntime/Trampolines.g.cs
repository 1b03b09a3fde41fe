using System;
using System.Runtime.InteropServices;
using Foundation;
using ObjCRuntime;

namespace ObjCRuntime {
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	static partial class Trampolines {
		internal static partial class SDActionArity2V4 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<global::Foundation.NSData, global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2)
			{
				var @del = BlockLiteral.GetTarget<System.Action<global::Foundation.NSData, global::Foundation.NSError>> (block);
				if (@del != null)
					@del (Runtime.GetNSObject<global::Foundation.NSData> (arg1), Runtime.GetNSObject<global::Foundation.NSError> (arg2));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<global::Foundation.NSData, global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity2V4 : TrampolineBlockBase {
			Trampolines.DActionArity2V4 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity2V4 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity2V4> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<global::Foundation.NSData, global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<global::Foundation.NSData, global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<global::Foundation.NSData, global::Foundation.NSError> (new NIDActionArity2V4 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (global::Foundation.NSData arg1, global::Foundation.NSError arg2)
			{
				var __arg1 = arg1.GetHandle ();
				var __arg2 = arg2.GetHandle ();
				invoker (BlockPointer, __arg1, __arg2);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg2);
			}
		}

		internal static partial class SDActionArity2V5 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<bool, global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, byte arg1, NativeHandle arg2)
			{
				var @del = BlockLiteral.GetTarget<System.Action<bool, global::Foundation.NSError>> (block);
				if (@del != null)
					@del (arg1 != 0, Runtime.GetNSObject<global::Foundation.NSError> (arg2));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<bool, global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity2V5 : TrampolineBlockBase {
			Trampolines.DActionArity2V5 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity2V5 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity2V5> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<bool, global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<bool, global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<bool, global::Foundation.NSError> (new NIDActionArity2V5 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (bool arg1, global::Foundation.NSError arg2)
			{
				var __arg2 = arg2.GetHandle ();
				invoker (BlockPointer, arg1 ? (byte) 1 : (byte) 0, __arg2);
				GC.KeepAlive (arg2);
			}
		}

		internal static partial class SDActionArity2V3 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSFetchContentCategoryResult [], global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2)
			{
				var @del = BlockLiteral.GetTarget<System.Action<global::EvvoRix.iOS.YCSFetchContentCategoryResult[], global::Foundation.NSError>> (block);
				if (@del != null)
					@del (CoreFoundation.CFArray.ArrayFromHandle<global::EvvoRix.iOS.YCSFetchContentCategoryResult> (arg1), Runtime.GetNSObject<global::Foundation.NSError> (arg2));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<global::EvvoRix.iOS.YCSFetchContentCategoryResult[], global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity2V3 : TrampolineBlockBase {
			Trampolines.DActionArity2V3 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity2V3 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity2V3> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<global::EvvoRix.iOS.YCSFetchContentCategoryResult[], global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<global::EvvoRix.iOS.YCSFetchContentCategoryResult[], global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<global::EvvoRix.iOS.YCSFetchContentCategoryResult[], global::Foundation.NSError> (new NIDActionArity2V3 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (global::EvvoRix.iOS.YCSFetchContentCategoryResult[] arg1, global::Foundation.NSError arg2)
			{
				if (arg1 is null)
					ThrowHelper.ThrowArgumentNullException (nameof (arg1));
				var __arg2 = arg2.GetHandle ();
				using var __arg1 = NSArray.FromNSObjects (arg1);
				invoker (BlockPointer, __arg1.GetHandle (), __arg2);
				GC.KeepAlive (arg2);
			}
		}

		internal static partial class SDActionArity2V6 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSSearchContentServiceResult [], global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2)
			{
				var @del = BlockLiteral.GetTarget<System.Action<global::EvvoRix.iOS.YCSSearchContentServiceResult[], global::Foundation.NSError>> (block);
				if (@del != null)
					@del (CoreFoundation.CFArray.ArrayFromHandle<global::EvvoRix.iOS.YCSSearchContentServiceResult> (arg1), Runtime.GetNSObject<global::Foundation.NSError> (arg2));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<global::EvvoRix.iOS.YCSSearchContentServiceResult[], global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity2V6 : TrampolineBlockBase {
			Trampolines.DActionArity2V6 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity2V6 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity2V6> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<global::EvvoRix.iOS.YCSSearchContentServiceResult[], global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<global::EvvoRix.iOS.YCSSearchContentServiceResult[], global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<global::EvvoRix.iOS.YCSSearchContentServiceResult[], global::Foundation.NSError> (new NIDActionArity2V6 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (global::EvvoRix.iOS.YCSSearchContentServiceResult[] arg1, global::Foundation.NSError arg2)
			{
				if (arg1 is null)
					ThrowHelper.ThrowArgumentNullException (nameof (arg1));
				var __arg2 = arg2.GetHandle ();
				using var __arg1 = NSArray.FromNSObjects (arg1);
				invoker (BlockPointer, __arg1.GetHandle (), __arg2);
				GC.KeepAlive (arg2);
			}
		}

		internal static partial class SDActionArity2V1 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingCategory [], global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2)
			{
				var @del = BlockLiteral.GetTarget<System.Action<global::EvvoRix.iOS.YCSStreamingCategory[], global::Foundation.NSError>> (block);
				if (@del != null)
					@del (CoreFoundation.CFArray.ArrayFromHandle<global::EvvoRix.iOS.YCSStreamingCategory> (arg1), Runtime.GetNSObject<global::Foundation.NSError> (arg2));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<global::EvvoRix.iOS.YCSStreamingCategory[], global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity2V1 : TrampolineBlockBase {
			Trampolines.DActionArity2V1 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity2V1 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity2V1> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<global::EvvoRix.iOS.YCSStreamingCategory[], global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<global::EvvoRix.iOS.YCSStreamingCategory[], global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<global::EvvoRix.iOS.YCSStreamingCategory[], global::Foundation.NSError> (new NIDActionArity2V1 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (global::EvvoRix.iOS.YCSStreamingCategory[] arg1, global::Foundation.NSError arg2)
			{
				if (arg1 is null)
					ThrowHelper.ThrowArgumentNullException (nameof (arg1));
				var __arg2 = arg2.GetHandle ();
				using var __arg1 = NSArray.FromNSObjects (arg1);
				invoker (BlockPointer, __arg1.GetHandle (), __arg2);
				GC.KeepAlive (arg2);
			}
		}

		internal static partial class SDActionArity2V2 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingService, global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2)
			{
				var @del = BlockLiteral.GetTarget<System.Action<global::EvvoRix.iOS.YCSStreamingService, global::Foundation.NSError>> (block);
				if (@del != null)
					@del (Runtime.GetNSObject<global::EvvoRix.iOS.YCSStreamingService> (arg1), Runtime.GetNSObject<global::Foundation.NSError> (arg2));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<global::EvvoRix.iOS.YCSStreamingService, global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity2V2 : TrampolineBlockBase {
			Trampolines.DActionArity2V2 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity2V2 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity2V2> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<global::EvvoRix.iOS.YCSStreamingService, global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<global::EvvoRix.iOS.YCSStreamingService, global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<global::EvvoRix.iOS.YCSStreamingService, global::Foundation.NSError> (new NIDActionArity2V2 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (global::EvvoRix.iOS.YCSStreamingService arg1, global::Foundation.NSError arg2)
			{
				var __arg1 = arg1.GetHandle ();
				var __arg2 = arg2.GetHandle ();
				invoker (BlockPointer, __arg1, __arg2);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg2);
			}
		}

		internal static partial class SDActionArity2V0 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingService [], global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2)
			{
				var @del = BlockLiteral.GetTarget<System.Action<global::EvvoRix.iOS.YCSStreamingService[], global::Foundation.NSError>> (block);
				if (@del != null)
					@del (CoreFoundation.CFArray.ArrayFromHandle<global::EvvoRix.iOS.YCSStreamingService> (arg1), Runtime.GetNSObject<global::Foundation.NSError> (arg2));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<global::EvvoRix.iOS.YCSStreamingService[], global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity2V0 : TrampolineBlockBase {
			Trampolines.DActionArity2V0 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity2V0 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity2V0> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<global::EvvoRix.iOS.YCSStreamingService[], global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<global::EvvoRix.iOS.YCSStreamingService[], global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<global::EvvoRix.iOS.YCSStreamingService[], global::Foundation.NSError> (new NIDActionArity2V0 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (global::EvvoRix.iOS.YCSStreamingService[] arg1, global::Foundation.NSError arg2)
			{
				if (arg1 is null)
					ThrowHelper.ThrowArgumentNullException (nameof (arg1));
				var __arg2 = arg2.GetHandle ();
				using var __arg1 = NSArray.FromNSObjects (arg1);
				invoker (BlockPointer, __arg1.GetHandle (), __arg2);
				GC.KeepAlive (arg2);
			}
		}

		internal static partial class SDActionArity3V1 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContentDetails, global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3)
			{
				var @del = BlockLiteral.GetTarget<System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContentDetails, global::Foundation.NSError>> (block);
				if (@del != null)
					@del (Runtime.GetNSObject<global::EvvoRix.iOS.YCSStreamingContent> (arg1), Runtime.GetNSObject<global::EvvoRix.iOS.YCSStreamingContentDetails> (arg2), Runtime.GetNSObject<global::Foundation.NSError> (arg3));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContentDetails, global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity3V1 : TrampolineBlockBase {
			Trampolines.DActionArity3V1 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity3V1 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity3V1> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContentDetails, global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContentDetails, global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContentDetails, global::Foundation.NSError> (new NIDActionArity3V1 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (global::EvvoRix.iOS.YCSStreamingContent arg1, global::EvvoRix.iOS.YCSStreamingContentDetails arg2, global::Foundation.NSError arg3)
			{
				var __arg1 = arg1.GetHandle ();
				var __arg2 = arg2.GetHandle ();
				var __arg3 = arg3.GetHandle ();
				invoker (BlockPointer, __arg1, __arg2, __arg3);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg2);
				GC.KeepAlive (arg3);
			}
		}

		internal static partial class SDActionArity3V0 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContent [], global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3)
			{
				var @del = BlockLiteral.GetTarget<System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>> (block);
				if (@del != null)
					@del (Runtime.GetNSObject<global::EvvoRix.iOS.YCSStreamingContent> (arg1), CoreFoundation.CFArray.ArrayFromHandle<global::EvvoRix.iOS.YCSStreamingContent> (arg2), Runtime.GetNSObject<global::Foundation.NSError> (arg3));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity3V0 : TrampolineBlockBase {
			Trampolines.DActionArity3V0 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity3V0 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity3V0> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError> (new NIDActionArity3V0 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (global::EvvoRix.iOS.YCSStreamingContent arg1, global::EvvoRix.iOS.YCSStreamingContent[] arg2, global::Foundation.NSError arg3)
			{
				var __arg1 = arg1.GetHandle ();
				if (arg2 is null)
					ThrowHelper.ThrowArgumentNullException (nameof (arg2));
				var __arg3 = arg3.GetHandle ();
				using var __arg2 = NSArray.FromNSObjects (arg2);
				invoker (BlockPointer, __arg1, __arg2.GetHandle (), __arg3);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg3);
			}
		}

		internal static partial class SDActionArity3V2 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingService, bool, global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle arg1, byte arg2, NativeHandle arg3)
			{
				var @del = BlockLiteral.GetTarget<System.Action<global::EvvoRix.iOS.YCSStreamingService, bool, global::Foundation.NSError>> (block);
				if (@del != null)
					@del (Runtime.GetNSObject<global::EvvoRix.iOS.YCSStreamingService> (arg1), arg2 != 0, Runtime.GetNSObject<global::Foundation.NSError> (arg3));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<global::EvvoRix.iOS.YCSStreamingService, bool, global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity3V2 : TrampolineBlockBase {
			Trampolines.DActionArity3V2 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity3V2 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity3V2> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<global::EvvoRix.iOS.YCSStreamingService, bool, global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<global::EvvoRix.iOS.YCSStreamingService, bool, global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<global::EvvoRix.iOS.YCSStreamingService, bool, global::Foundation.NSError> (new NIDActionArity3V2 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (global::EvvoRix.iOS.YCSStreamingService arg1, bool arg2, global::Foundation.NSError arg3)
			{
				var __arg1 = arg1.GetHandle ();
				var __arg3 = arg3.GetHandle ();
				invoker (BlockPointer, __arg1, arg2 ? (byte) 1 : (byte) 0, __arg3);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg3);
			}
		}

		internal static partial class SDActionArity3V3 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent [], global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3)
			{
				var @del = BlockLiteral.GetTarget<System.Action<global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>> (block);
				if (@del != null)
					@del (Runtime.GetNSObject<global::EvvoRix.iOS.YCSStreamingService> (arg1), CoreFoundation.CFArray.ArrayFromHandle<global::EvvoRix.iOS.YCSStreamingContent> (arg2), Runtime.GetNSObject<global::Foundation.NSError> (arg3));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity3V3 : TrampolineBlockBase {
			Trampolines.DActionArity3V3 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity3V3 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity3V3> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError> (new NIDActionArity3V3 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (global::EvvoRix.iOS.YCSStreamingService arg1, global::EvvoRix.iOS.YCSStreamingContent[] arg2, global::Foundation.NSError arg3)
			{
				var __arg1 = arg1.GetHandle ();
				if (arg2 is null)
					ThrowHelper.ThrowArgumentNullException (nameof (arg2));
				var __arg3 = arg3.GetHandle ();
				using var __arg2 = NSArray.FromNSObjects (arg2);
				invoker (BlockPointer, __arg1, __arg2.GetHandle (), __arg3);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg3);
			}
		}

		internal static partial class SDActionArity4V0 {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingCategory, global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent [], global::Foundation.NSError>))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4)
			{
				var @del = BlockLiteral.GetTarget<System.Action<global::EvvoRix.iOS.YCSStreamingCategory, global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>> (block);
				if (@del != null)
					@del (Runtime.GetNSObject<global::EvvoRix.iOS.YCSStreamingCategory> (arg1), Runtime.GetNSObject<global::EvvoRix.iOS.YCSStreamingService> (arg2), CoreFoundation.CFArray.ArrayFromHandle<global::EvvoRix.iOS.YCSStreamingContent> (arg3), Runtime.GetNSObject<global::Foundation.NSError> (arg4));
			}

			internal static BlockLiteral CreateNullableBlock (System.Action<global::EvvoRix.iOS.YCSStreamingCategory, global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDActionArity4V0 : TrampolineBlockBase {
			Trampolines.DActionArity4V0 invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDActionArity4V0 (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DActionArity4V0> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static System.Action<global::EvvoRix.iOS.YCSStreamingCategory, global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>? Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (System.Action<global::EvvoRix.iOS.YCSStreamingCategory, global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError>) GetExistingManagedDelegate (block)
					?? new System.Action<global::EvvoRix.iOS.YCSStreamingCategory, global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent[], global::Foundation.NSError> (new NIDActionArity4V0 ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (global::EvvoRix.iOS.YCSStreamingCategory arg1, global::EvvoRix.iOS.YCSStreamingService arg2, global::EvvoRix.iOS.YCSStreamingContent[] arg3, global::Foundation.NSError arg4)
			{
				var __arg1 = arg1.GetHandle ();
				var __arg2 = arg2.GetHandle ();
				if (arg3 is null)
					ThrowHelper.ThrowArgumentNullException (nameof (arg3));
				var __arg4 = arg4.GetHandle ();
				using var __arg3 = NSArray.FromNSObjects (arg3);
				invoker (BlockPointer, __arg1, __arg2, __arg3.GetHandle (), __arg4);
				GC.KeepAlive (arg1);
				GC.KeepAlive (arg2);
				GC.KeepAlive (arg4);
			}
		}

		internal static partial class SDYCSRenewTokensCompletionHandler {
			[UnmanagedCallersOnly]
			[UserDelegateType (typeof (global::EvvoRix.iOS.YCSRenewTokensCompletionHandler))]
			[Preserve (Conditional = true)]
			internal static void Invoke (IntPtr block, NativeHandle newAccessToken, NativeHandle newRefreshToken)
			{
				var @del = BlockLiteral.GetTarget<global::EvvoRix.iOS.YCSRenewTokensCompletionHandler> (block);
				if (@del != null)
					@del (global::CoreFoundation.CFString.FromHandle (newAccessToken), global::CoreFoundation.CFString.FromHandle (newRefreshToken));
			}

			internal static BlockLiteral CreateNullableBlock (global::EvvoRix.iOS.YCSRenewTokensCompletionHandler? callback)
			{
				if (callback == null)
					return default (BlockLiteral);
				return CreateBlock (callback);
			}

		}

		internal sealed unsafe class NIDYCSRenewTokensCompletionHandler : TrampolineBlockBase {
			Trampolines.DYCSRenewTokensCompletionHandler invoker;

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			public NIDYCSRenewTokensCompletionHandler (BlockLiteral *block) : base (block)
			{
				invoker = block->GetDelegateForBlock<Trampolines.DYCSRenewTokensCompletionHandler> ();
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			[Preserve (Conditional = true)]
			public static global::EvvoRix.iOS.YCSRenewTokensCompletionHandler Create (IntPtr block)
			{
				if (block == IntPtr.Zero)
					return null;
				return (global::EvvoRix.iOS.YCSRenewTokensCompletionHandler) GetExistingManagedDelegate (block)
					?? new global::EvvoRix.iOS.YCSRenewTokensCompletionHandler (new NIDYCSRenewTokensCompletionHandler ((BlockLiteral *) block).Invoke);
			}

			[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
			void Invoke (string? newAccessToken, string? newRefreshToken)
			{
				var __arg1 = CoreFoundation.CFString.CreateNative (newAccessToken);
				var __arg2 = CoreFoundation.CFString.CreateNative (newRefreshToken);
				invoker (BlockPointer, __arg1, __arg2);
				CoreFoundation.CFString.ReleaseNative (__arg1);
				CoreFoundation.CFString.ReleaseNative (__arg2);
			}
		}

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingService [], global::Foundation.NSError>))]
		internal delegate void DActionArity2V0 (IntPtr block, NativeHandle arg1, NativeHandle arg2);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingCategory [], global::Foundation.NSError>))]
		internal delegate void DActionArity2V1 (IntPtr block, NativeHandle arg1, NativeHandle arg2);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingService, global::Foundation.NSError>))]
		internal delegate void DActionArity2V2 (IntPtr block, NativeHandle arg1, NativeHandle arg2);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSFetchContentCategoryResult [], global::Foundation.NSError>))]
		internal delegate void DActionArity2V3 (IntPtr block, NativeHandle arg1, NativeHandle arg2);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<global::Foundation.NSData, global::Foundation.NSError>))]
		internal delegate void DActionArity2V4 (IntPtr block, NativeHandle arg1, NativeHandle arg2);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<bool, global::Foundation.NSError>))]
		internal delegate void DActionArity2V5 (IntPtr block, byte arg1, NativeHandle arg2);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSSearchContentServiceResult [], global::Foundation.NSError>))]
		internal delegate void DActionArity2V6 (IntPtr block, NativeHandle arg1, NativeHandle arg2);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContent [], global::Foundation.NSError>))]
		internal delegate void DActionArity3V0 (IntPtr block, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingContent, global::EvvoRix.iOS.YCSStreamingContentDetails, global::Foundation.NSError>))]
		internal delegate void DActionArity3V1 (IntPtr block, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingService, bool, global::Foundation.NSError>))]
		internal delegate void DActionArity3V2 (IntPtr block, NativeHandle arg1, byte arg2, NativeHandle arg3);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent [], global::Foundation.NSError>))]
		internal delegate void DActionArity3V3 (IntPtr block, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (System.Action<global::EvvoRix.iOS.YCSStreamingCategory, global::EvvoRix.iOS.YCSStreamingService, global::EvvoRix.iOS.YCSStreamingContent [], global::Foundation.NSError>))]
		internal delegate void DActionArity4V0 (IntPtr block, NativeHandle arg1, NativeHandle arg2, NativeHandle arg3, NativeHandle arg4);

		[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
		[UserDelegateType (typeof (global::EvvoRix.iOS.YCSRenewTokensCompletionHandler))]
		internal delegate void DYCSRenewTokensCompletionHandler (IntPtr block, NativeHandle newAccessToken, NativeHandle newRefreshToken);
	}
}
