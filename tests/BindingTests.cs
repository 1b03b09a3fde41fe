/*
 * Checks the Android binding's record types and the conversions between them and the EvvoRix
 * records, from both sides. StreamingContent is checked through its eighteen component accessors,
 * Copy and a Parcel round trip. ConnectOptions is checked through its components and Copy, and
 * Error through Values, Entries and ValueOf against EvvoRix.Error. The tests also convert records
 * to the binding and back, turn GenericExceptionImpl into typed exceptions, and map dates to Java
 * time types. Each test builds its own objects, and the only shared value is AirDate.
 */
using Android.OS;
using Android.Runtime;
using EvvoRix.Android;
using Xunit;
using AndroidContent = EvvoRix.Android.StreamingContent;
using AndroidError = EvvoRix.Android.Error;
using AndroidOptions = EvvoRix.Android.ConnectOptions;

namespace EvvoRix.Tests;

/// <summary>The binding's own records, and the conversions that Connect makes between its records and the binding's.</summary>
public class BindingTests
{
    /// <summary>
    /// The nonzero millisecond part means the round trip through a Java Instant can't pass if
    /// sub-second time is dropped.
    /// </summary>
    private static readonly DateTime AirDate = new(2024, 3, 1, 20, 15, 30, 123, DateTimeKind.Utc);

    /// <summary>
    /// Flattens the eighteen componentN accessors in declaration order, so a single Equal on arrays
    /// checks them all. The type becomes its int Value and the Instant becomes a DateTime. The path
    /// list is joined with "/", so lists compare by content rather than by reference.
    /// </summary>
    private static object?[] Components(AndroidContent c) =>
    [
        c.Component1().Value, c.Component2(), c.Component3(), c.Component4(), c.Component5(), c.Component6().ToDateTime(), c.Component7(), c.Component8(), c.Component9(),
        c.Component10(), c.Component11(), c.Component12(), c.Component13(), c.Component14(), c.Component15(), c.Component16(), c.Component17(), string.Join("/", c.Component18()),
    ];

    [Fact]
    public void StreamingContent_KeepsAllEighteenValues_ThroughCopyAndParcel()
    {
        // On the binding side the path list is the last argument; the EvvoRix record at 160 takes
        // it third.
        var content = new AndroidContent(EvvoRix.Android.StreamingContentType.Video, "name", "title", "overview", 2700, AirDate.ToJavaInstant(), "small", "large", "item",
            "series", "season", "episode", "2024", "TV-14", "watch", "tmdb", "tmdb-series", ["a", "b"]);
        // The duration must be 2700L, not 2700, because a boxed int never equals a boxed long.
        // Video's Value is 1.
        object?[] expected = [1, "name", "title", "overview", 2700L, AirDate, "small", "large", "item", "series", "season", "episode", "2024", "TV-14", "watch", "tmdb", "tmdb-series", "a/b"];
        Assert.Equal(expected, Components(content));

        // Copy takes all eighteen values explicitly, and every null passed here must come back
        // null on the copy.
        var copy = content.Copy(EvvoRix.Android.StreamingContentType.Folder, "n2", "t2", null, 1, null, null, null, null, null, null, null, null, null, null, null, null, []);
        // Folder's Value is 0.
        Assert.Equal((0, "n2", "t2", 1L, null), (copy.Type.Value, copy.Name, copy.Title, copy.Duration, copy.AirDate));
        // The original keeps its title, so Copy built a new object instead of changing this one.
        Assert.Equal("title", content.Title);

        var parcel = Parcel.Obtain();
        content.WriteToParcel(parcel, ParcelableWriteFlags.None);
        // The parcel has to be rewound before reading, or the reading constructor would start at
        // the end of the written data.
        parcel.SetDataPosition(0);
        Assert.Equal(expected, Components(new AndroidContent(parcel)));
        Assert.Equal(0, content.DescribeContents());
    }

    [Fact]
    public void DateExtensions_KeepInstantsBeforeTheEpoch()
    {
        // -1.5 s from the epoch gives EpochSecond -2 and Nano 500000000, because the seconds round
        // down and the nanoseconds stay non-negative.
        var date = DateTime.UnixEpoch.AddSeconds(-1.5);
        var instant = date.ToJavaInstant();
        Assert.Equal((-2L, 500_000_000), (instant.EpochSecond, instant.Nano));
        Assert.Equal(date, instant.ToDateTime());
        // 2023-11-14 22:13:20 UTC is 1,700,000,000 s after the epoch, so the Date round trip must
        // give 1_700_000_000_000 ms.
        Assert.Equal(1_700_000_000_000L, new DateTimeOffset(2023, 11, 14, 22, 13, 20, TimeSpan.Zero).ToJavaDate().ToDateTimeOffset().ToUnixTimeMilliseconds());
    }

    [Fact]
    public void ConnectOptions_KeepsAllSevenValues_ThroughCopy()
    {
        // Both callbacks do nothing; only their identity matters, and 132-133 and 138 check it.
        var listener = new LogListenerAdapter(new LogListener((_, _) => { }));
        var handler = new TokenHandlerAdapter(new TokenHandler(t => Task.FromResult(t), _ => { }));
        var options = new AndroidOptions("key", EvvoRix.Android.LogLevel.Debug, listener, handler, "access", "refresh",
            new Dictionary<string, Java.Lang.Object> { ["catalog"] = new Java.Lang.String("file.json") });

        // Debug's Value is 1. Extra holds Java objects, so the catalog entry is read back with
        // ToString.
        Assert.Equal(("key", 1, "access", "refresh", "file.json"), (options.Component1(), options.Component2().Value, options.Component5(), options.Component6(), options.Component7()!["catalog"].ToString()));
        Assert.Same(listener, options.Component3());
        Assert.Same(handler, options.Component4());
        Assert.Equal(("key", "access", "refresh"), (options.Key, options.AccessToken, options.RefreshToken));

        var copy = options.Copy("other", EvvoRix.Android.LogLevel.None, null, handler, null, "r", null);
        // LogLevel.None has Value 6, and every null argument comes back null.
        Assert.Equal(("other", 6, null, "r", null), (copy.Key, copy.LogLevel.Value, copy.LogListener, copy.RefreshToken, copy.Extra));
        Assert.Same(handler, copy.TokenHandler);
    }

    [Fact]
    public void Error_ValuesEntriesAndValueOf_CarryTheLibrarysNumbers()
    {
        var values = AndroidError.Values();
        // Both enumerations must have the same count, and each binding entry must parse by name to
        // an EvvoRix.Error with the same number.
        Assert.Equal(Enum.GetValues<EvvoRix.Error>().Length, values.Length);
        foreach (var value in values)
            Assert.Equal((int)Enum.Parse<EvvoRix.Error>(value.ToString()!), value.Value);

        var entries = AndroidError.Entries;
        Assert.Equal(values.Length, entries.Size());
        // Entries gives back the very instances that Values holds.
        Assert.Same(values[5], entries.Get(5));
        Assert.Same(AndroidError.InvalidArgument, AndroidError.ValueOf("InvalidArgument"));
        Assert.Equal(-10005, AndroidError.InvalidArgument.Value);
        // An unknown name throws a Java throwable instead of returning null.
        Assert.ThrowsAny<Java.Lang.Throwable>(() => AndroidError.ValueOf("NoSuchError"));
    }

    [Fact]
    public void Records_TakenThroughTheBindingAndBack_KeepEveryValue()
    {
        var content = new StreamingContent(StreamingContentType.Folder, "n", ["root", "sub"], "t", "se", "sa", "ep", "o", 42, AirDate, "2020", "PG", "s", "l", "w", "i", "tm", "ts");
        var back = new StreamingContent(new AndroidContent(content));
        // With strict set, Equivalent also fails if either side has members the other lacks.
        Assert.Equivalent(content, back, strict: true);
        // A missing air date must stay null both ways and not turn into a default date.
        var noDate = new StreamingContent(new AndroidContent(new StreamingContent(StreamingContentType.Video, "v", [], "t", null, null, null, null, 0, null, null, null, null, null, null, null, null, null)));
        Assert.Null(noDate.AirDate);

        var service = new StreamingService("id", "name", "small", "large", "overlay", true, new StreamingServiceLink("user", "profile", "image", true, true));
        Assert.Equivalent(service, new StreamingService(new EvvoRix.Android.StreamingService(service)), strict: true);
        var unlinked = new StreamingService("id", "name", "small", "large", "overlay", false, null);
        // A service with no link must come back with a null Link.
        Assert.Null(new StreamingService(new EvvoRix.Android.StreamingService(unlinked)).Link);

        // Equal passes only because StreamingCategory compares by its Name.
        Assert.Equal(new StreamingCategory("Picks"), new StreamingCategory(new EvvoRix.Android.StreamingCategory(new StreamingCategory("Picks"))));
    }

    [Fact]
    public void GenericExceptionImpl_BecomesTheTypedExceptionForItsCode()
    {
        foreach (var code in Enum.GetValues<EvvoRix.Error>())
        {
            // Each EvvoRix.Error name picks the binding code with the same name, so every code is
            // converted once.
            var converted = new GenericExceptionImpl(AndroidError.ValueOf(code.ToString()), "message", null).Convert();
            // For example, InvalidArgument must become an InvalidArgumentException.
            Assert.Equal(code + "Exception", converted.GetType().Name);
            Assert.Equal(code, ((IGenericException)converted).Code);
            Assert.Equal("message", converted.Message);
        }

        // Info entries become typed properties: paramName becomes ParamName, statusCode becomes
        // StatusCode and serviceMessage becomes ServiceMessage.
        var invalid = Assert.IsType<InvalidArgumentException>(Impl(AndroidError.InvalidArgument, ("paramName", new Java.Lang.String("key"))).Convert());
        Assert.Equal("key", invalid.ParamName);
        var network = Assert.IsType<NetworkRequestFailedException>(Impl(AndroidError.NetworkRequestFailed, ("statusCode", new Java.Lang.Integer(404))).Convert());
        // The Java Integer 404 must appear both as StatusCode and as the Info entry.
        Assert.Equal((404, 404), (network.StatusCode, network.Info["statusCode"]));
        // Without a statusCode entry the StatusCode is 0.
        Assert.Equal(0, Assert.IsType<NetworkRequestFailedException>(Impl(AndroidError.NetworkRequestFailed).Convert()).StatusCode);
        var linking = Assert.IsType<ServiceLinkingFailedException>(Impl(AndroidError.ServiceLinkingFailed, ("serviceMessage", new Java.Lang.String("why"))).Convert());
        Assert.Equal("why", linking.ServiceMessage);
        var partial = new List<int> { 1 };
        // The partial result passed to Convert is attached by reference.
        var canceled = Assert.IsType<OperationCanceledException>(Impl(AndroidError.OperationCanceled).Convert(partial));
        Assert.Same(partial, canceled.PartialResult);

        // This is a plain Java exception that carries no error code. TransferLocalRef hands the
        // local reference over to the managed wrapper.
        var plain = Java.Lang.Object.GetObject<Java.Lang.Throwable>(Jvm.Vm.NewRef(Jvm.Vm.Error("java/lang/IllegalStateException", "plain").Throwable), JniHandleOwnership.TransferLocalRef)!;
        // Convert returns such a throwable unchanged.
        Assert.Same(plain, plain.Convert());
        // Converting null gives null.
        Assert.Null(((Java.Lang.Throwable?)null).Convert());
    }

    /// <summary>
    /// Builds an exception whose message is always "message". ToDictionary throws if a key is given
    /// twice.
    /// </summary>
    private static GenericExceptionImpl Impl(AndroidError code, params (string Key, Java.Lang.Object Value)[] info)
        => new(code, "message", info.ToDictionary(x => x.Key, x => (Java.Lang.Object?)x.Value));
}
