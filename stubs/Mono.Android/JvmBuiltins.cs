/*
 * Stand-in for the Java and Android platform classes that the binding and the SDK use, hosted in the
 * in-process VM: java.lang (Object, String, boxes, throwables, Enum), java.util lists and maps,
 * CompletableFuture, Instant, Date, Parcel, Context/Activity/ComponentActivity with its
 * ActivityResultRegistry, and the shapes that the Kotlin compiler gives data classes and enums.
 */
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Jvm;

/// <summary>A java.util.concurrent.CompletableFuture.</summary>
public sealed class JavaFuture(JavaClass javaClass) : JavaObject(javaClass)
{
    private readonly object gate = new();
    private List<Action> dependents = [];
    private bool done;
    private object? result;
    private object? error;

    public bool IsCancelled { get { lock (gate) { return error is JavaThrowable t && t.Class.Name == "java/util/concurrent/CancellationException"; } } }

    public static JavaFuture Create() => (JavaFuture)Vm.FindClass("java/util/concurrent/CompletableFuture").New();

    /// <summary>Runs the work on a worker thread and completes with its value or its Java throwable.</summary>
    public static JavaFuture SupplyAsync(Func<JavaFuture, object?> work)
    {
        var future = Create();
        Task.Run(() =>
        {
            // Only a JavaException completes the future exceptionally here, and any other
            // exception leaves it incomplete. Java's supplyAsync completes exceptionally for every
            // throwable and wraps it in a CompletionException.
            try
            {
                future.Complete(work(future));
            }
            catch (JavaException e)
            {
                future.CompleteExceptionally(e.Throwable);
            }
        });
        return future;
    }

    public bool Complete(object? value) => Finish(value, null);

    public bool CompleteExceptionally(object throwable) => Finish(null, throwable);

    private bool Finish(object? value, object? throwable)
    {
        List<Action> run;
        lock (gate)
        {
            if (done)
                return false;
            (done, result, error, run, dependents) = (true, value, throwable, dependents, []);
        }
        run.ForEach(action => action());
        return true;
    }

    /// <summary>Runs the consumer with (result, throwable) once done, on the thread that completes.</summary>
    public JavaFuture WhenComplete(object consumer)
    {
        var next = Create();
        void Run()
        {
            try
            {
                Vm.Call(consumer, "accept.(Ljava/lang/Object;Ljava/lang/Object;)V", result, error);
                next.Finish(result, error);
            }
            catch (System.Exception e)
            {
                // As in Java, a failing action completes the dependent future and goes no further.
                Console.Error.WriteLine($"whenComplete action failed: {e}");
                // If this future had itself failed, this stub gives the dependent the action's
                // error, while Java keeps this future's throwable. Java also wraps a failure after
                // a normal completion in a CompletionException.
                next.Finish(null, e is JavaException j ? j.Throwable : Vm.Error("java/lang/RuntimeException", e.Message).Throwable);
            }
        }
        lock (gate)
        {
            if (!done)
            {
                dependents.Add(Run);
                return next;
            }
        }
        Run();
        return next;
    }
}

/// <summary>An android.os.Parcel: values written in order and read back from the data position.</summary>
public sealed class JavaParcel(JavaClass javaClass) : JavaObject(javaClass)
{
    public List<object?> Items { get; } = [];
    public int Position { get; set; }

    public object? Write(object? value)
    {
        // A write after the position has moved back is inserted here and shifts the later items;
        // an Android Parcel overwrites the data at that position.
        Items.Insert(Position++, value);
        return null;
    }

    public object? Read() => Position < Items.Count ? Items[Position++] : null;
}

public static partial class Vm
{
    /// <summary>A class as the Kotlin compiler makes a data class of these (name, JNI type) properties.</summary>
    public static JavaClass DataClass(string name, params (string Name, string Type)[] fields)
    {
        string[] names = fields.Select(f => f.Name).ToArray();
        var cls = new JavaClass(name, FindClass("java/lang/Object")) { Allocate = c => new JavaRecord(c, names) };
        string all = string.Concat(fields.Select(f => f.Type));
        cls.Method($"<init>.({all})V", (self, args) => { args.CopyTo(((JavaRecord)self!).Values, 0); return null; });
        cls.Method($"copy.({all})L{name};", (_, args) =>
        {
            var copy = new JavaRecord(cls, names);
            args.CopyTo(copy.Values, 0);
            return copy;
        });
        for (int i = 0; i < fields.Length; i++)
        {
            int index = i;
            var (field, type) = fields[i];
            bool isProperty = type == "Z" && field.StartsWith("is", StringComparison.Ordinal) && field.Length > 2 && char.IsUpper(field[2]);
            string getter = isProperty ? field : "get" + char.ToUpperInvariant(field[0]) + field[1..];
            string setter = "set" + (isProperty ? field[2..] : char.ToUpperInvariant(field[0]) + field[1..]);
            cls.Method($"{getter}.(){type}", (self, _) => ((JavaRecord)self!).Values[index]);
            cls.Method($"component{index + 1}.(){type}", (self, _) => ((JavaRecord)self!).Values[index]);
            cls.Method($"{setter}.({type})V", (self, args) => { ((JavaRecord)self!).Values[index] = args[0]; return null; });
        }
        cls.Method("equals.(Ljava/lang/Object;)Z", (self, args) => args[0] is JavaRecord other && other.Class == cls
            && ((JavaRecord)self!).Values.Zip(other.Values).All(p => JavaEquals(p.First, p.Second)));
        cls.Method("hashCode.()I", (self, _) => ((JavaRecord)self!).Values.Aggregate(0, (h, v) => h * 31 + (v is null ? 0 : (int)Call(v, "hashCode.()I")!)));
        cls.Method("toString.()Ljava/lang/String;", (self, _) =>
            $"{name[(name.LastIndexOf('/') + 1)..]}({string.Join(", ", fields.Select((f, i) => f.Name + "=" + (ToJavaString(((JavaRecord)self!).Values[i]) ?? "null")))})");
        return Define(cls);
    }

    /// <summary>A Kotlin enum class whose constants carry an int value (getValue).</summary>
    public static JavaClass EnumClass(string name, params (string Name, int Value)[] constants)
    {
        var cls = new JavaClass(name, FindClass("java/lang/Enum"));
        var values = constants.Select(c => new JavaEnum(cls, c.Name, c.Value)).ToArray();
        foreach (var value in values)
            cls.StaticFields[$"{value.Name}.L{name};"] = value;
        cls.Static($"values.()[L{name};", (_, _) => values.Cast<object?>().ToArray());
        cls.Static($"valueOf.(Ljava/lang/String;)L{name};", (_, args) => values.FirstOrDefault(v => v.Name == (string?)args[0])
            ?? throw Error("java/lang/IllegalArgumentException", $"No enum constant {name.Replace('/', '.')}.{args[0]}"));
        cls.Static("getEntries.()Lkotlin/enums/EnumEntries;", (_, _) =>
        {
            var entries = (JavaList)FindClass("kotlin/enums/EnumEntriesList").New();
            entries.Items.AddRange(values);
            return entries;
        });
        cls.Method("getValue.()I", (self, _) => ((JavaEnum)self!).Value);
        return Define(cls);
    }
}

internal static class Builtins
{
    private static readonly object gate = new();
    private static bool loaded;

    internal static void Load()
    {
        lock (gate)
        {
            if (loaded)
                return;
            loaded = true;
            Define();
        }
    }

    private static JavaClass Class(string name, string? super, Func<JavaClass, object>? allocate = null)
        => Vm.Define(new JavaClass(name, super == null ? null : Vm.FindClass(super)) { Allocate = allocate });

    private static JavaClass Interface(string name) => Vm.Define(new JavaClass(name, null, isInterface: true));

    private static void Define()
    {
        Class("java/lang/Object", null)
            .Method("<init>.()V", (_, _) => null)
            .Method("toString.()Ljava/lang/String;", (self, _) => self!.ToString())
            .Method("equals.(Ljava/lang/Object;)Z", (self, args) => ReferenceEquals(self, args[0]))
            .Method("hashCode.()I", (self, _) => RuntimeHelpers.GetHashCode(self!));
        Class("java/lang/Class", "java/lang/Object");
        Class("java/lang/Enum", "java/lang/Object")
            .Method("toString.()Ljava/lang/String;", (self, _) => ((JavaEnum)self!).Name);

        // Strings and boxes are their .NET values; they compare by value.
        foreach (var (name, getter) in new[] { ("String", ""), ("Boolean", "booleanValue.()Z"), ("Integer", "intValue.()I"), ("Long", "longValue.()J"), ("Double", "doubleValue.()D") })
        {
            // Double's toString gives "1" for 1.0 here, where Java gives "1.0". String and Boolean
            // hash codes are .NET's, not Java's: strings hash differently in each process, and
            // true and false give 1 and 0 instead of 1231 and 1237.
            var box = Class("java/lang/" + name, "java/lang/Object")
                .Method("toString.()Ljava/lang/String;", (self, _) => self is bool b ? (b ? "true" : "false") : System.Convert.ToString(self, CultureInfo.InvariantCulture))
                .Method("equals.(Ljava/lang/Object;)Z", (self, args) => Equals(self, args[0]))
                .Method("hashCode.()I", (self, _) => self!.GetHashCode());
            if (getter.Length > 0)
                box.Method(getter, (self, _) => self);
        }
        Class("[B", "java/lang/Object");
        Class("[Ljava/lang/Object;", "java/lang/Object");

        Class("java/lang/Throwable", "java/lang/Object", c => new JavaThrowable(c))
            .Method("<init>.(Ljava/lang/String;)V", (self, args) => { ((JavaThrowable)self!).Message = (string?)args[0]; return null; })
            .Method("getMessage.()Ljava/lang/String;", (self, _) => ((JavaThrowable)self!).Message)
            .Method("toString.()Ljava/lang/String;", (self, _) => Vm.Describe(self!));
        foreach (var (name, super) in new[]
        {
            ("java/lang/Exception", "java/lang/Throwable"), ("java/lang/RuntimeException", "java/lang/Exception"),
            ("java/lang/IllegalArgumentException", "java/lang/RuntimeException"), ("java/lang/IllegalStateException", "java/lang/RuntimeException"),
            ("java/util/concurrent/CancellationException", "java/lang/IllegalStateException"), ("java/lang/Error", "java/lang/Throwable"),
            ("java/lang/NoSuchMethodError", "java/lang/Error"), ("java/lang/NoSuchFieldError", "java/lang/Error"), ("java/lang/NoClassDefFoundError", "java/lang/Error"),
        })
        {
            Class(name, super);
        }

        Interface("java/util/List");
        Interface("java/util/Map");
        Interface("kotlin/enums/EnumEntries");
        Interface("java/util/function/BiConsumer");
        Interface("android/os/Parcelable");
        Class("java/util/ArrayList", "java/lang/Object", c => new JavaList(c))
            .Implements("java/util/List")
            .Method("size.()I", (self, _) => ((JavaList)self!).Items.Count)
            .Method("get.(I)Ljava/lang/Object;", (self, args) => ((JavaList)self!).Items[(int)args[0]!]);
        Class("kotlin/enums/EnumEntriesList", "java/util/ArrayList").Implements("kotlin/enums/EnumEntries");
        // This HashMap defines none of java.util.HashMap's methods, such as get, put or size.
        Class("java/util/HashMap", "java/lang/Object", c => new JavaMap(c)).Implements("java/util/Map");

        Class("java/util/concurrent/CompletableFuture", "java/lang/Object", c => new JavaFuture(c))
            .Method("whenComplete.(Ljava/util/function/BiConsumer;)Ljava/util/concurrent/CompletableFuture;", (self, args) => ((JavaFuture)self!).WhenComplete(args[0]!))
            .Method("cancel.(Z)Z", (self, _) => ((JavaFuture)self!).CompleteExceptionally(Vm.Error("java/util/concurrent/CancellationException", null).Throwable));

        // Unlike java.time.Instant, which is immutable and prints as ISO-8601, this Instant has
        // setters, copy and componentN, and its toString gives "Instant(epochSecond=...,
        // nano=...)".
        var instant = Vm.DataClass("java/time/Instant", ("epochSecond", "J"), ("nano", "I"));
        instant.Static("ofEpochSecond.(JJ)Ljava/time/Instant;", (_, args) =>
        {
            long seconds = (long)args[0]!, nanos = (long)args[1]!;
            return Vm.New("java/time/Instant", "(JI)V", seconds + Math.DivRem(nanos, 1_000_000_000L, out long rest) - (rest < 0 ? 1 : 0), (int)(rest < 0 ? rest + 1_000_000_000L : rest));
        });
        Vm.DataClass("java/util/Date", ("time", "J"));

        Class("android/os/Parcel", "java/lang/Object", c => new JavaParcel(c))
            .Static("obtain.()Landroid/os/Parcel;", (_, _) => Vm.FindClass("android/os/Parcel").New())
            .Method("setDataPosition.(I)V", (self, args) => { ((JavaParcel)self!).Position = (int)args[0]!; return null; })
            .Method("recycle.()V", (self, _) => { ((JavaParcel)self!).Items.Clear(); return null; })
            .Method("writeString.(Ljava/lang/String;)V", (self, args) => ((JavaParcel)self!).Write(args[0]))
            .Method("writeLong.(J)V", (self, args) => ((JavaParcel)self!).Write(args[0]))
            .Method("writeInt.(I)V", (self, args) => ((JavaParcel)self!).Write(args[0]))
            .Method("readString.()Ljava/lang/String;", (self, _) => (string?)((JavaParcel)self!).Read())
            .Method("readLong.()J", (self, _) => ((JavaParcel)self!).Read() as long? ?? 0L)
            .Method("readInt.()I", (self, _) => ((JavaParcel)self!).Read() as int? ?? 0);

        Class("android/os/Bundle", "java/lang/Object");

        Class("android/content/Context", "java/lang/Object");
        Class("android/app/Activity", "android/content/Context");
        Class("androidx/activity/result/ActivityResultRegistry", "java/lang/Object").Method("<init>.()V", (_, _) => null);
        Class("androidx/activity/ComponentActivity", "android/app/Activity", c => new JavaRecord(c, ["registry"]))
            .Method("<init>.()V", (self, _) => ((JavaRecord)self!)["registry"] = Vm.New("androidx/activity/result/ActivityResultRegistry", "()V"))
            .Method("getActivityResultRegistry.()Landroidx/activity/result/ActivityResultRegistry;", (self, _) => ((JavaRecord)self!)["registry"]);
    }
}
