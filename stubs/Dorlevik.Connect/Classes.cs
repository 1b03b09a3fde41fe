/*
 * Stand-in for the SDK's Java library (package tv.dorlevik.sdk.connect): its records, enums, interfaces
 * and errors, defined as Java classes in the Android runtime stand-in's VM. The Connect singleton and
 * its rules are in Connect.cs.
 */
using Jvm;

[assembly: JavaLibrary(typeof(Dorlevik.Connect.Library))]

namespace Dorlevik.Connect;

internal sealed class Library : IJavaLibrary
{
    public void Load()
    {
        Classes.Define();
        Sdk.Define();
    }
}

internal static class Classes
{
    public const string P = "tv/dorlevik/sdk/connect/";
    public const string Str = "Ljava/lang/String;";

    public static readonly (string Name, string Type)[] ContentFields =
    [
        ("type", $"L{P}StreamingContentType;"), ("name", Str), ("title", Str), ("overview", Str), ("duration", "J"),
        ("airDate", "Ljava/time/Instant;"), ("smallThumbnailUrl", Str), ("largeThumbnailUrl", Str), ("itemID", Str),
        ("series", Str), ("season", Str), ("episode", Str), ("releaseYear", Str), ("contentRating", Str),
        ("watchNowUrl", Str), ("tmdbID", Str), ("tmdbSeriesID", Str), ("path", "Ljava/util/List;"),
    ];

    public static readonly (string Name, int Value)[] Errors =
    [
        ("Unknown", -10000), ("SDKVersionNotSupported", -10001), ("SystemMaintenance", -10002), ("NetworkRequestFailed", -10003),
        ("OperationCanceled", -10004), ("InvalidArgument", -10005), ("ServiceFetchingFailed", -20000), ("ServiceLinkingFailed", -20001),
        ("ServiceUnsupported", -20002), ("ServiceTemporarilyUnavailable", -20003), ("ServiceLoginFailed", -20004),
        ("ServiceProfileNotFound", -20005), ("ServiceProfilePinMismatch", -20006), ("ServiceContentNotFound", -20007),
        ("InvalidViewContext", -30000), ("UserConsentRequired", -40000),
    ];

    public static readonly string[] WellKnownCategories = ["YourWatchlist", "ContinueWatching", "RecommendedForYou", "TrendingAndPopular", "CriticallyAcclaimed"];

    public static string Signature(IEnumerable<(string Name, string Type)> fields) => "(" + string.Concat(fields.Select(f => f.Type)) + ")V";

    public static void Define()
    {
        foreach (var name in new[]
        {
            "FetchContentAsyncServiceErrorCallback", "FetchContentAsyncCategoryServiceCompleteCallback", "FetchContentAsyncAllCategoriesCompleteCallback",
            "SearchContentAsyncServiceCompleteCallback", "SearchContentAsyncAllCompleteCallback", "LogListener", "TokenHandler", "RenewTokensCallback", "GenericException",
        })
        {
            Vm.Define(new JavaClass(P + name, null, isInterface: true));
        }

        Vm.EnumClass(P + "Error", Errors);
        Vm.EnumClass(P + "LogLevel", ("Trace", 0), ("Debug", 1), ("Information", 2), ("Warning", 3), ("Error", 4), ("Critical", 5), ("None", 6));
        Vm.EnumClass(P + "StreamingContentType", ("Invalid", -1), ("Folder", 0), ("Video", 1));

        Vm.DataClass(P + "StreamingServiceLink", ("username", Str), ("profileName", Str), ("profileImageUrl", Str), ("isProfilePINProtected", "Z"), ("isBroken", "Z"));
        Vm.DataClass(P + "StreamingService", ("id", Str), ("name", Str), ("smallThumbnailUrl", Str), ("largeThumbnailUrl", Str),
            ("overlayThumbnailUrl", Str), ("isAvailable", "Z"), ("link", $"L{P}StreamingServiceLink;"));
        Vm.DataClass(P + "StreamingCategory", ("name", Str));
        Vm.DataClass(P + "StreamingContentDetails", ("estimatedDuration", "Ljava/lang/Long;"));
        Vm.DataClass(P + "FetchContentCategoryServiceResult", ("service", $"L{P}StreamingService;"), ("content", "Ljava/util/List;"));
        Vm.DataClass(P + "FetchContentCategoryResult", ("category", $"L{P}StreamingCategory;"), ("services", "Ljava/util/List;"));
        Vm.DataClass(P + "SearchContentServiceResult", ("service", $"L{P}StreamingService;"), ("content", "Ljava/util/List;"));
        // Every ConnectOptions value defaults to null, so only it also has a constructor without arguments.
        Vm.DataClass(P + "ConnectOptions", ("key", Str), ("logLevel", $"L{P}LogLevel;"), ("logListener", $"L{P}LogListener;"),
            ("tokenHandler", $"L{P}TokenHandler;"), ("accessToken", Str), ("refreshToken", Str), ("extra", "Ljava/util/Map;"))
            .Method("<init>.()V", (_, _) => null);

        var content = Vm.DataClass(P + "StreamingContent", ContentFields);
        content.Implements("android/os/Parcelable");
        content.Method("describeContents.()I", (_, _) => 0);
        content.Method("writeToParcel.(Landroid/os/Parcel;I)V", (self, args) => { WriteToParcel((JavaRecord)self!, args[0]!); return null; });
        content.Method("<init>.(Landroid/os/Parcel;)V", (self, args) => { ReadFromParcel((JavaRecord)self!, args[0]!); return null; });

        var categories = Vm.Define(new JavaClass(P + "StreamingCategories", Vm.FindClass("java/lang/Object")));
        foreach (var name in WellKnownCategories)
            categories.StaticFields[$"{name}.L{P}StreamingCategory;"] = Vm.New(P + "StreamingCategory", $"({Str})V", name);

        var keys = Vm.Define(new JavaClass(P + "GenericExceptionUserInfoKeys", Vm.FindClass("java/lang/Object")));
        keys.StaticFields[$"INSTANCE.L{P}GenericExceptionUserInfoKeys;"] = keys.New();

        DefineGenericExceptionImpl();
    }

    /// <summary>GenericExceptionImpl(Error, message, userInfo): its State holds the code and the user info.</summary>
    private static void DefineGenericExceptionImpl()
    {
        var impl = Vm.Define(new JavaClass(P + "GenericExceptionImpl", Vm.FindClass("java/lang/Exception")));
        impl.Implements(P + "GenericException");
        JavaMethod Init(Func<object?[], (string? Message, object? UserInfo)> read) => (self, args) =>
        {
            var (message, userInfo) = read(args);
            var throwable = (JavaThrowable)self!;
            throwable.Message = message ?? ((JavaEnum?)args[0])?.Name;
            throwable.State = (args[0], userInfo ?? Vm.FindClass("java/util/HashMap").New());
            return null;
        };
        string error = $"L{P}Error;";
        impl.Method($"<init>.({error})V", Init(_ => (null, null)));
        impl.Method($"<init>.({error}I)V", Init(_ => (null, null)));
        impl.Method($"<init>.({error}ILjava/util/Map;)V", Init(a => (null, a[2])));
        impl.Method($"<init>.({error}ILjava/util/Map;[Ljava/lang/Object;)V", Init(a => (null, a[2])));
        impl.Method($"<init>.({error}{Str})V", Init(a => ((string?)a[1], null)));
        impl.Method($"<init>.({error}{Str}Ljava/util/Map;)V", Init(a => ((string?)a[1], a[2])));
        impl.Method($"getCode.(){error}", (self, _) => (((object?, object?))((JavaThrowable)self!).State!).Item1);
        impl.Method("getUserInfo.()Ljava/util/Map;", (self, _) => (((object?, object?))((JavaThrowable)self!).State!).Item2);
    }

    /// <summary>A Java GenericExceptionImpl for that error, ready to throw.</summary>
    public static JavaException Error(string code, string message, params (string Key, object? Value)[] userInfo)
    {
        var map = (JavaMap)Vm.FindClass("java/util/HashMap").New();
        foreach (var (key, value) in userInfo)
            map.Items[key] = value;
        return new JavaException(Vm.New(P + "GenericExceptionImpl", $"(L{P}Error;{Str}Ljava/util/Map;)V", EnumValue("Error", code), message, map));
    }

    public static object EnumValue(string enumClass, string name)
        => Vm.FindClass(P + enumClass).StaticFields[$"{name}.L{P}{enumClass};"]!;

    private static void WriteToParcel(JavaRecord content, object parcel)
    {
        foreach (var (name, type) in ContentFields)
        {
            object? value = content[name];
            switch (type)
            {
                case "J":
                    Vm.Call(parcel, "writeLong.(J)V", value);
                    break;
                case "Ljava/time/Instant;":
                    Vm.Call(parcel, "writeInt.(I)V", value == null ? 0 : 1);
                    if (value is JavaRecord instant)
                    {
                        Vm.Call(parcel, "writeLong.(J)V", instant["epochSecond"]);
                        Vm.Call(parcel, "writeInt.(I)V", instant["nano"]);
                    }
                    break;
                case "Ljava/util/List;":
                    var items = ((JavaList?)value)?.Items;
                    Vm.Call(parcel, "writeInt.(I)V", items?.Count ?? -1);
                    items?.ForEach(item => Vm.Call(parcel, "writeString.(Ljava/lang/String;)V", item));
                    break;
                case Str:
                    Vm.Call(parcel, "writeString.(Ljava/lang/String;)V", value);
                    break;
                default:
                    Vm.Call(parcel, "writeString.(Ljava/lang/String;)V", ((JavaEnum?)value)?.Name);
                    break;
            }
        }
    }

    private static void ReadFromParcel(JavaRecord content, object parcel)
    {
        foreach (var (name, type) in ContentFields)
        {
            content[name] = type switch
            {
                "J" => Vm.Call(parcel, "readLong.()J"),
                "Ljava/time/Instant;" => (int)Vm.Call(parcel, "readInt.()I")! == 0 ? null
                    : Vm.New("java/time/Instant", "(JI)V", Vm.Call(parcel, "readLong.()J"), Vm.Call(parcel, "readInt.()I")),
                "Ljava/util/List;" => ReadList(parcel),
                Str => Vm.Call(parcel, "readString.()Ljava/lang/String;"),
                _ => Vm.Call(parcel, "readString.()Ljava/lang/String;") is string constant ? EnumValue("StreamingContentType", constant) : null,
            };
        }
    }

    private static JavaList? ReadList(object parcel)
    {
        int count = (int)Vm.Call(parcel, "readInt.()I")!;
        if (count < 0)
            return null;
        var list = (JavaList)Vm.FindClass("java/util/ArrayList").New();
        for (int i = 0; i < count; i++)
            list.Items.Add(Vm.Call(parcel, "readString.()Ljava/lang/String;"));
        return list;
    }
}
