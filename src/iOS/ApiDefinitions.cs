using CoreFoundation;
using CoreLocation;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace EvvoRix.iOS {
	// @interface YCSHistoryInsertData : NSObject
	[BaseType (typeof(NSObject), Name = "_TtC17EvvoRix22YCSHistoryInsertData")]
	[DisableDefaultCtor]
	interface YCSHistoryInsertData
	{
		// @property (retain) NSData * _Nonnull data;
		[Export ("data", ArgumentSemantic.Retain)]
		NSData Data { get; }

		// @property (retain) NSString * _Nonnull serviceId;
		[Export ("serviceId", ArgumentSemantic.Retain)]
		string ServiceId { get; }

		// @property (retain) NSString * _Nonnull serviceType;
		[Export ("serviceType", ArgumentSemantic.Retain)]
		string ServiceType { get; }

		// @property (assign) BOOL appendOnly;
		[Export ("appendOnly")]
		bool AppendOnly { get; }
	}

	// @interface YCSRenewTokensResult : NSObject
	[BaseType (typeof(NSObject), Name = "_TtC17EvvoRix22YCSRenewTokensResult")]
	[DisableDefaultCtor]
	interface YCSRenewTokensResult
	{
		// @property (retain) NSString * _Nullable newAccessToken;
		[NullAllowed, Export ("newAccessToken", ArgumentSemantic.Retain)]
		string NewAccessToken { get; }

		// @property (retain) NSString * _Nullable newRefreshToken;
		[NullAllowed, Export ("newRefreshToken", ArgumentSemantic.Retain)]
		string NewRefreshToken { get; }
	}

	// typedef void (^YCSRenewTokensCompletionHandler)(NSString * _Nullable, NSString * _Nullable);
	delegate void YCSRenewTokensCompletionHandler ([NullAllowed] string newAccessToken, [NullAllowed] string newRefreshToken);
}
