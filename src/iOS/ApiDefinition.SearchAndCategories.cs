using ObjCRuntime;
using Foundation;
using UIKit;
using CoreMedia;
using AVKit;

namespace EvvoRix.iOS
{
	// @interface YCSOperationCanceledException : NSException
	[BaseType (typeof(NSException))]
	interface YCSOperationCanceledException
	{
		// -(instancetype _Nonnull)initWithCoder:(NSCoder * _Nonnull)coder __attribute__((objc_designated_initializer));
		[DesignatedInitializer]
		[Export ("initWithCoder:")]
		NativeHandle Constructor (NSCoder coder);
	}

	// @interface YCSSearchContentServiceResult : NSObject
	[BaseType (typeof(NSObject))]
	interface YCSSearchContentServiceResult
	{
		// @property (retain, nonatomic) NSArray<YCSStreamingContent *> * _Nonnull content;
		[Export ("content", ArgumentSemantic.Retain)]
		YCSStreamingContent[] Content { get; set; }

		// @property (retain, nonatomic) YCSStreamingService _Nonnull service;
		[Export ("service", ArgumentSemantic.Retain)]
		YCSStreamingService Service { get; set; }
	}

	// @interface YCSStreamingCategories : NSObject
	[BaseType (typeof(NSObject))]
	interface YCSStreamingCategories
	{
		// @property (readonly, nonatomic, class) YCSStreamingCategory * _Nonnull continueWatching;
		[Static]
		[Export ("continueWatching")]
		YCSStreamingCategory ContinueWatching { get; }

		// @property (readonly, nonatomic, class) YCSStreamingCategory * _Nonnull criticallyAcclaimed;
		[Static]
		[Export ("criticallyAcclaimed")]
		YCSStreamingCategory CriticallyAcclaimed { get; }

		// @property (readonly, nonatomic, class) YCSStreamingCategory * _Nonnull recommendedForYou;
		[Static]
		[Export ("recommendedForYou")]
		YCSStreamingCategory RecommendedForYou { get; }

		// @property (readonly, nonatomic, class) YCSStreamingCategory * _Nonnull trendingAndPopular;
		[Static]
		[Export ("trendingAndPopular")]
		YCSStreamingCategory TrendingAndPopular { get; }

		// @property (readonly, nonatomic, class) YCSStreamingCategory * _Nonnull yourWatchlist;
		[Static]
		[Export ("yourWatchlist")]
		YCSStreamingCategory YourWatchlist { get; }
	}

	// @interface YCSStreamingCategory : NSObject
	[BaseType (typeof(NSObject))]
	interface YCSStreamingCategory
	{
		// @property (copy, nonatomic) NSString * _Nonnull name;
		[Export ("name")]
		string Name { get; set; }
	}
}
