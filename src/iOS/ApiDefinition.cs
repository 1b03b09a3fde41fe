using CoreLocation;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace EvvoRix.iOS
{
	// @interface YCSConnectOptions : NSObject
	[BaseType(typeof(NSObject))]
	interface YCSConnectOptions
	{
		// @property (copy, nonatomic) NSString * _Nullable accessToken;
		[NullAllowed, Export("accessToken")]
		string AccessToken { get; set; }

		// @property (copy, nonatomic) NSDictionary<NSString *,id> * _Nullable extra;
		[NullAllowed, Export("extra", ArgumentSemantic.Copy)]
		NSDictionary<NSString, NSObject> Extra { get; set; }

		// @property (copy, nonatomic) NSString * _Nullable key;
		[NullAllowed, Export("key")]
		string Key { get; set; }

		[NullAllowed, Export("logDelegate", ArgumentSemantic.Strong)]
		NSObject WeakLogDelegate { get; set; }

		[Wrap("WeakLogDelegate")]
		[NullAllowed]
		IYCSLogDelegate LogDelegate { get; set; }

		// @property (assign, nonatomic) YCSLogLevel logLevel;
		[Export("logLevel", ArgumentSemantic.Assign)]
		YCSLogLevel LogLevel { get; set; }

		// @property (copy, nonatomic) NSString * _Nullable refreshToken;
		[NullAllowed, Export("refreshToken")]
		string RefreshToken { get; set; }

		[NullAllowed, Export("tokenDelegate", ArgumentSemantic.Strong)]
		NSObject WeakTokenDelegate { get; set; }

		[Wrap("WeakTokenDelegate")]
		[NullAllowed]
		IYCSTokenDelegate TokenDelegate { get; set; }
	}

	interface IYCSLogDelegate { }

	// @protocol YCSLogDelegate <NSObject>
	[BaseType(typeof(NSObject))]
	[Protocol(Name = "YCSLogDelegate"), Model]
	interface YCSLogDelegate
	{
		// @required -(void)log:(YCSLogLevel)level message:(NSString * _Nonnull)message;
		[Abstract]
		[Export("log:message:")]
		void Message(YCSLogLevel level, string message);
	}

	// @interface YCSErrors : NSObject
	[BaseType(typeof(NSObject), Name = "YCSErrors")]
	interface YCSErrors
	{
		// +(NSError * _Nonnull)createError:(YCSError)code userInfo:(NSDictionary<NSString *,id> * _Nullable)userInfo;
		[Static]
		[Export("createError:userInfo:")]
		NSError CreateError(YCSError code, [NullAllowed] NSDictionary<NSString, NSObject> userInfo);

		// +(BOOL)isError:(NSError * _Nonnull)error;
		[Static]
		[Export("isError:")]
		bool IsError(NSError error);

		// +(BOOL)isError:(NSError * _Nonnull)error code:(YCSError)code;
		[Static]
		[Export("isError:code:")]
		bool IsError(NSError error, YCSError code);
	}

	// @interface YCSFetchContentCategoryResult : NSObject
	[BaseType(typeof(NSObject), Name = "YCSFetchContentCategoryResult")]
	interface YCSFetchContentCategoryResult
	{
		[Export("category", ArgumentSemantic.Strong)]
		YCSStreamingCategory Category { get; set; }

		[Export("services", ArgumentSemantic.Strong)]
		YCSFetchContentCategoryServiceResult[] Services { get; set; }
	}

	// @interface YCSFetchContentCategoryServiceResult : NSObject
	[BaseType(typeof(NSObject), Name = "YCSFetchContentCategoryServiceResult")]
	interface YCSFetchContentCategoryServiceResult
	{
		[Export("content", ArgumentSemantic.Strong)]
		YCSStreamingContent[] Content { get; set; }

		[Export("service", ArgumentSemantic.Strong)]
		YCSStreamingService Service { get; set; }
	}
}
