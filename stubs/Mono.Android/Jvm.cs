/*
 * Stand-in for the JVM that .NET for Android talks to: an in-process heap of Java objects, a table of
 * handles (JNI references) to them, Java classes found by their JNI names, and calls by "name.signature".
 * Java strings, boxed primitives and arrays live on the heap as their .NET values; every other Java
 * object is a JavaObject. Java code (the SDK stand-in, the built-in classes) is C# that defines
 * JavaClass method tables here and throws JavaException to throw a Java throwable.
 */
using System.Collections.Concurrent;
using System.Reflection;
using System.Reflection.Metadata;
using System.Reflection.PortableExecutable;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Jvm;

/// <summary>A Java method body: the receiver (null for static methods) and the arguments.</summary>
public delegate object? JavaMethod(object? self, object?[] args);

/// <summary>A Java library on the class path: an assembly marked with <see cref="JavaLibraryAttribute"/>.</summary>
public interface IJavaLibrary
{
    void Load();
}

[AttributeUsage(AttributeTargets.Assembly)]
public sealed class JavaLibraryAttribute(Type loader) : Attribute
{
    public Type Loader { get; } = loader;
}

/// <summary>A Java throwable thrown by Java code.</summary>
public sealed class JavaException(object throwable) : System.Exception(Vm.Describe(throwable))
{
    public object Throwable { get; } = throwable;
}

public class JavaClass(string name, JavaClass? super, bool isInterface = false)
{
    public string Name { get; } = name;
    public JavaClass? Super { get; } = super;
    public bool IsInterface { get; } = isInterface;
    public List<JavaClass> Interfaces { get; } = [];
    /// <summary>Instance methods and constructors ("&lt;init&gt;.(…)V"), by "name.signature".</summary>
    public ConcurrentDictionary<string, JavaMethod> Methods { get; } = new();
    public ConcurrentDictionary<string, JavaMethod> StaticMethods { get; } = new();
    /// <summary>Static fields, by "NAME.type".</summary>
    public ConcurrentDictionary<string, object?> StaticFields { get; } = new();
    /// <summary>Makes an instance before its constructor runs; inherited from the superclass.</summary>
    public Func<JavaClass, object>? Allocate { get; set; }
    public JavaClass Method(string id, JavaMethod body) { Methods[id] = body; return this; }
    public JavaClass Static(string id, JavaMethod body) { StaticMethods[id] = body; return this; }
    public JavaClass Implements(params string[] interfaces) { Interfaces.AddRange(interfaces.Select(Vm.FindClass)); return this; }

    public JavaMethod? FindMethod(string id)
    {
        // A class has only the constructors it declares; its other methods are inherited.
        if (id.StartsWith("<init>.", StringComparison.Ordinal))
            return Methods.GetValueOrDefault(id);
        for (var c = this; c != null; c = c.Super)
        {
            if (c.Methods.TryGetValue(id, out var m))
                return m;
        }
        return null;
    }

    public bool IsAssignableTo(JavaClass other)
    {
        for (var c = this; c != null; c = c.Super)
        {
            if (c == other || c.Interfaces.Any(i => i.IsAssignableTo(other)))
                return true;
        }
        return false;
    }

    public object New()
    {
        for (var c = this; c != null; c = c.Super)
        {
            if (c.Allocate != null)
                return c.Allocate(this);
        }
        return new JavaObject(this);
    }

    public override string ToString() => Name;
}

public class JavaObject(JavaClass javaClass)
{
    public JavaClass Class { get; } = javaClass;
    public override string ToString() => $"{Class.Name.Replace('/', '.')}@{RuntimeHelpers.GetHashCode(this):x}";
}

/// <summary>An instance of a data class: its fields in constructor order.</summary>
public sealed class JavaRecord(JavaClass javaClass, string[] fields) : JavaObject(javaClass)
{
    public object?[] Values { get; } = new object?[fields.Length];

    public object? this[string field]
    {
        get => Values[Index(field)];
        set => Values[Index(field)] = value;
    }

    private int Index(string field)
    {
        int i = Array.IndexOf(fields, field);
        return i >= 0 ? i : throw new ArgumentException($"{Class.Name} has no field {field}");
    }
}

public sealed class JavaEnum(JavaClass javaClass, string name, int value) : JavaObject(javaClass)
{
    public string Name { get; } = name;
    public int Value { get; } = value;
    public override string ToString() => Name;
}

/// <summary>A java.util.List.</summary>
public sealed class JavaList(JavaClass javaClass) : JavaObject(javaClass)
{
    public List<object?> Items { get; } = [];
}

/// <summary>A java.util.Map.</summary>
public sealed class JavaMap(JavaClass javaClass) : JavaObject(javaClass)
{
    public Dictionary<object, object?> Items { get; } = [];
}

/// <summary>A java.lang.Throwable; subclasses may carry more in <see cref="State"/>.</summary>
public sealed class JavaThrowable(JavaClass javaClass) : JavaObject(javaClass)
{
    public string? Message { get; set; }
    public object? State { get; set; }
}

public static partial class Vm
{
    private static readonly object gate = new();
    private static readonly Dictionary<nint, object> refs = [];
    private static nint nextRef = 0x1000;
    private static readonly ConcurrentDictionary<string, JavaClass> classes = new();
    private static readonly ConditionalWeakTable<object, object> peers = new();
    private static Dictionary<string, List<Type>>? typeMap;
    private static readonly object classPathGate = new();
    private static bool classPathLoaded;

    // --- Handles ---

    public static nint NewRef(object? value)
    {
        if (value is null)
            return 0;
        lock (gate)
        {
            refs[++nextRef] = value;
            return nextRef;
        }
    }

    public static object? Deref(nint handle)
    {
        if (handle == 0)
            return null;
        lock (gate)
        {
            return refs.TryGetValue(handle, out var value) ? value : throw new InvalidOperationException($"JNI ERROR: invalid reference 0x{handle:x}");
        }
    }

    public static void DeleteRef(nint handle)
    {
        lock (gate)
        {
            refs.Remove(handle);
        }
    }

    // --- Classes ---

    public static JavaClass Define(JavaClass javaClass)
    {
        classes[javaClass.Name] = javaClass;
        return javaClass;
    }

    public static JavaClass? TryFindClass(string name)
    {
        if (classes.TryGetValue(name, out var c))
            return c;
        Builtins.Load();
        LoadClassPath();
        if (classes.TryGetValue(name, out c))
            return c;
        // A managed subclass or implementor of Java types gets its Java class made for it, as the
        // Android build generates its callable wrapper.
        var type = ManagedTypes(name).FirstOrDefault(t => !t.IsInterface && !t.IsAbstract && !t.Name.EndsWith("Invoker", StringComparison.Ordinal));
        return type != null ? CallableWrapper(type, name) : null;
    }

    public static JavaClass FindClass(string name)
        => TryFindClass(name) ?? throw Error("java/lang/NoClassDefFoundError", name.Replace('/', '.'));

    public static JavaClass ClassOf(object value) => value switch
    {
        JavaObject o => o.Class,
        JavaClass => FindClass("java/lang/Class"),
        string => FindClass("java/lang/String"),
        bool => FindClass("java/lang/Boolean"),
        int => FindClass("java/lang/Integer"),
        long => FindClass("java/lang/Long"),
        double => FindClass("java/lang/Double"),
        byte[] => FindClass("[B"),
        Array => FindClass("[Ljava/lang/Object;"),
        _ => throw new InvalidOperationException($"not a Java value: {value.GetType()}"),
    };

    /// <summary>The Java class that instances of a managed peer type are made of.</summary>
    public static JavaClass ClassForManagedType(Type type)
    {
        string? name = type.GetCustomAttribute<RegisterAttribute>(false)?.Name;
        return name != null ? FindClass(name) : TryFindClass(AcwName(type)) ?? CallableWrapper(type, AcwName(type));
    }

    private static string AcwName(Type type) => "crc64/" + (type.FullName ?? type.Name).Replace('.', '_').Replace('`', '_').Replace('+', '_');

    private static JavaClass CallableWrapper(Type type, string name)
    {
        lock (gate)
        {
            if (classes.TryGetValue(name, out var existing))
                return existing;
            var baseType = type.BaseType!;
            while (baseType.GetCustomAttribute<RegisterAttribute>(false) == null)
                baseType = baseType.BaseType!;
            var acw = new JavaClass(name, ClassForManagedType(baseType));
            acw.Methods["<init>.()V"] = (self, args) => Invoke(acw.Super!, self, "<init>.()V", args);
            foreach (var iface in type.GetInterfaces())
            {
                var javaName = iface.GetCustomAttribute<RegisterAttribute>(false)?.Name;
                if (javaName == null)
                    continue;
                acw.Interfaces.Add(TryFindClass(javaName) ?? Define(new JavaClass(javaName, null, isInterface: true)));
                foreach (var method in iface.GetMethods())
                {
                    var register = method.GetCustomAttribute<RegisterAttribute>(false);
                    if (register?.Signature != null && register.Connector is { Length: > 0 } connector)
                        acw.Methods[register.Name + "." + register.Signature] = Connector(connector, register.Signature);
                }
            }
            return Define(acw);
        }
    }

    /// <summary>Binds a Java method to the managed connector named in [Register]: "GetHandler:Type, Assembly".</summary>
    private static JavaMethod Connector(string connector, string signature)
    {
        var parts = connector.Split(':', 2);
        Delegate? handler = null;
        var (parameters, returns) = ParseSignature(signature);
        return (self, args) =>
        {
            if (handler == null)
            {
                var invoker = Type.GetType(parts[1], throwOnError: true)!;
                var getter = invoker.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                    ?? throw new MissingMethodException(invoker.FullName, parts[0]);
                handler = (Delegate)getter.Invoke(null, null)!;
            }
            var locals = new List<nint>();
            var native = new object?[args.Length + 2];
            native[0] = (nint)0;
            native[1] = Local(self);
            for (int i = 0; i < args.Length; i++)
                native[i + 2] = parameters[i] == 'L' ? Local(args[i]) : args[i];
            try
            {
                var result = handler.DynamicInvoke(native);
                return returns == 'L' ? Deref((nint)result!) : result;
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                ExceptionDispatchInfo.Throw(e.InnerException);
                throw;
            }
            finally
            {
                locals.ForEach(DeleteRef);
            }

            nint Local(object? value)
            {
                nint h = NewRef(value);
                locals.Add(h);
                return h;
            }
        };
    }

    /// <summary>The kinds of a method's parameters ('L' for any reference) and of its return.</summary>
    public static (char[] Parameters, char Returns) ParseSignature(string signature)
    {
        var kinds = new List<char>();
        int i = signature.IndexOf('(') + 1;
        while (signature[i] != ')')
            kinds.Add(ReadType(signature, ref i));
        i++;
        return (kinds.ToArray(), ReadType(signature, ref i));
    }

    private static char ReadType(string signature, ref int i)
    {
        char c = signature[i];
        if (c == '[')
        {
            i++;
            ReadType(signature, ref i);
            return 'L';
        }
        i = c == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
        return c;
    }

    private static void LoadClassPath()
    {
        // Other threads wait until the class path is loaded; the loading thread itself goes on.
        lock (classPathGate)
        {
            if (classPathLoaded)
                return;
            classPathLoaded = true;
            foreach (var path in Directory.EnumerateFiles(AppContext.BaseDirectory, "*.dll"))
            {
                if (!ReferencesRuntime(path))
                    continue;
                var assembly = Assembly.Load(AssemblyName.GetAssemblyName(path));
                if (assembly.GetCustomAttribute<JavaLibraryAttribute>() is { } library)
                    ((IJavaLibrary)Activator.CreateInstance(library.Loader)!).Load();
            }
        }
    }

    private static bool ReferencesRuntime(string path)
    {
        try
        {
            using var pe = new PEReader(File.OpenRead(path));
            if (!pe.HasMetadata)
                return false;
            var md = pe.GetMetadataReader();
            return md.AssemblyReferences.Any(h => md.GetString(md.GetAssemblyReference(h).Name) == "Mono.Android");
        }
        catch (BadImageFormatException)
        {
            return false;
        }
    }

    // --- Calls ---

    /// <summary>Calls an instance method by "name.signature", dispatched on the receiver's class.</summary>
    public static object? Call(object self, string id, params object?[] args)
        => Invoke(ClassOf(self), self, id, args);

    public static object? Invoke(JavaClass start, object? self, string id, object?[] args)
    {
        var method = self == null
            ? (start.StaticMethods.TryGetValue(id, out var s) ? s : null)
            : start.FindMethod(id);
        if (method == null)
            throw Error("java/lang/NoSuchMethodError", $"{start.Name.Replace('/', '.')}.{id}");
        return method(self, args);
    }

    /// <summary>Creates an instance of a class and runs its constructor of that signature.</summary>
    public static object New(string className, string signature, params object?[] args)
    {
        var cls = FindClass(className);
        var obj = cls.New();
        Invoke(cls, obj, "<init>." + signature, args);
        return obj;
    }

    /// <summary>A Java throwable of that class, ready to throw.</summary>
    public static JavaException Error(string className, string? message, object? state = null)
        => new(new JavaThrowable(FindClass(className)) { Message = message, State = state });

    public static string Describe(object throwable)
        => throwable is JavaThrowable t ? $"{t.Class.Name.Replace('/', '.')}: {t.Message}" : throwable.ToString()!;

    public static string? ToJavaString(object? value)
        => value is null ? null : (string?)Call(value, "toString.()Ljava/lang/String;");

    public static bool JavaEquals(object? a, object? b)
        => a is null ? b is null : (bool)Call(a, "equals.(Ljava/lang/Object;)Z", b)!;

    // --- Peers ---

    public static object? PeerOf(object value) => peers.TryGetValue(value, out var peer) ? peer : null;

    public static void SetPeer(object value, object peer) => peers.TryAdd(value, peer);

    /// <summary>
    /// The live peer of the Java object if it is a <paramref name="target"/>; else a new peer of the
    /// managed type that [Register] maps to the object's most derived class, else of the invoker
    /// that an interface names, else of the target type itself.
    /// </summary>
    public static object? GetObject(nint handle, JniHandleOwnership transfer, Type target)
    {
        var value = Deref(handle);
        if (value == null)
            return null;
        if (PeerOf(value) is { } live && target.IsInstanceOfType(live))
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
                DeleteRef(handle);
            return live;
        }
        var type = PeerType(ClassOf(value), target);
        return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, [handle, transfer], null);
    }

    private static Type PeerType(JavaClass javaClass, Type target)
    {
        for (var c = javaClass; c != null; c = c.Super)
        {
            var type = ManagedTypes(c.Name).FirstOrDefault(t => !t.IsInterface && !t.IsAbstract && target.IsAssignableFrom(t) && !t.ContainsGenericParameters);
            if (type != null)
                return type;
        }
        if (target.IsInterface && target.GetCustomAttribute<RegisterAttribute>(false)?.Connector is { Length: > 0 } invoker)
            return target.Assembly.GetType(invoker, throwOnError: true)!;
        return target;
    }

    private static IEnumerable<Type> ManagedTypes(string javaName)
    {
        lock (gate)
        {
            if (typeMap == null)
            {
                typeMap = [];
                AppDomain.CurrentDomain.AssemblyLoad += (_, e) => { lock (gate) { MapTypes(e.LoadedAssembly); } };
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                    MapTypes(assembly);
            }
            return typeMap.TryGetValue(javaName, out var types) ? types.ToArray() : [];
        }
    }

    private static void MapTypes(Assembly assembly)
    {
        if (assembly.IsDynamic || (assembly.GetName().Name != "Mono.Android" && !assembly.GetReferencedAssemblies().Any(a => a.Name == "Mono.Android")))
            return;
        Type?[] types;
        try
        {
            types = assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            types = e.Types;
        }
        foreach (var type in types)
        {
            if (type?.GetCustomAttribute<RegisterAttribute>(false) is { } register)
            {
                if (!typeMap!.TryGetValue(register.Name, out var list))
                    typeMap[register.Name] = list = [];
                list.Add(type);
            }
        }
    }
}
