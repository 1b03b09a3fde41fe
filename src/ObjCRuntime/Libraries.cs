/*
 * Supplies the handle behind the __Internal library name, which is how native symbols linked into
 * the app binary itself are looked up.
 */
using System;

namespace ObjCRuntime {
	[System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "S2094:Classes should not be empty", Justification = "This class does have content in Xamarin.iOS!")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage ("Design", "SA1402:FileMayOnlyContainASingleType", Justification = "This class is needed to support Xamarin.iOS")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage ("Minor Code Smell", "S1694:An abstract class should have both abstract and concrete methods", Justification = "This class is needed to support Xamarin.iOS")]
	[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
	internal static class Libraries {
		public static class __Internal {
			/// <summary>
			/// dlopen with a null path returns a handle to the main program image, and it is opened
			/// once when the nested class is first used.
			/// </summary>
			public static readonly nint Handle = Dlfcn.dlopen ((string?) null, 0);
		}
	}
}
