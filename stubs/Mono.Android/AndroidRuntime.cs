/*
 * Stand-in for Mono.Android's Android.Runtime: the [Register] attribute, handle ownership, JNIEnv's
 * strings, arrays and instance creation, and the JavaList/JavaDictionary wrappers over java.util
 * lists and maps, all working on the in-process VM (Jvm.Vm).
 */
using System.Collections;
using Java.Interop;
using Jvm;

namespace Android.Runtime;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
public sealed class RegisterAttribute : Attribute
{
    public RegisterAttribute(string name) => Name = name;

    public RegisterAttribute(string name, string signature, string connector)
    {
        Name = name;
        Signature = signature;
        Connector = connector;
    }

    public string Name { get; }
    public string? Signature { get; }
    public string? Connector { get; }
    public bool DoNotGenerateAcw { get; set; }
}

[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
public sealed class GeneratedEnumAttribute : Attribute;

public enum JniHandleOwnership
{
    DoNotTransfer = 0,
    TransferLocalRef = 1,
    TransferGlobalRef = 2,
}

public interface IJavaObject
{
    IntPtr Handle { get; }
}

public class XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : JniPeerMembers(jniPeerTypeName, managedPeerType);

public static class JNINativeWrapper
{
    /// <summary>
    /// Hands back the same delegate untouched, whereas Mono.Android wraps it so that a managed
    /// exception thrown inside is caught and passed on to the Java side instead of crossing the
    /// native boundary.
    /// </summary>
    public static Delegate CreateDelegate(Delegate dlg) => dlg;
}

public static class JNIEnv
{
    public static IntPtr NewString(string? text) => Vm.NewRef(text);

    public static string? GetString(IntPtr handle, JniHandleOwnership transfer)
    {
        var text = (string?)Vm.Deref(handle);
        Release(handle, transfer);
        return text;
    }

    public static void DeleteLocalRef(IntPtr handle) => Vm.DeleteRef(handle);

    public static Array? GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
    {
        var source = (Array?)Vm.Deref(handle);
        Release(handle, transfer);
        if (source == null)
            return null;
        var result = Array.CreateInstance(elementType, source.Length);
        for (int i = 0; i < source.Length; i++)
            result.SetValue(ToManaged(source.GetValue(i), elementType), i);
        return result;
    }

    public static IntPtr NewArray(Java.Lang.Object?[]? items)
        => items == null ? 0 : Vm.NewRef(items.Select(ToJava).ToArray());

    public static void CopyArray(IntPtr source, Java.Lang.Object?[] destination)
    {
        var items = (object?[])Vm.Deref(source)!;
        for (int i = 0; i < destination.Length; i++)
            destination[i] = (Java.Lang.Object?)ToManaged(items[i], typeof(Java.Lang.Object));
    }

    public static IntPtr StartCreateInstance(string jniClassName, string signature)
        => Vm.NewRef(Vm.FindClass(jniClassName).New());

    public static void FinishCreateInstance(IntPtr handle, string signature)
    {
        var self = Vm.Deref(handle)!;
        Vm.Invoke(Vm.ClassOf(self), self, "<init>." + signature, []);
    }

    private static void Release(IntPtr handle, JniHandleOwnership transfer)
    {
        if (transfer != JniHandleOwnership.DoNotTransfer)
            Vm.DeleteRef(handle);
    }

    /// <summary>The Java value of a managed one: a peer's object, or a string or primitive as it is.</summary>
    internal static object? ToJava(object? value) => value switch
    {
        null => null,
        IJavaObject peer => Vm.Deref(peer.Handle),
        string or bool or int or long or double => value,
        _ => throw new ArgumentException($"no Java value for {value.GetType()}"),
    };

    /// <summary>The managed value of a Java one, as the given type.</summary>
    internal static object? ToManaged(object? value, Type type)
    {
        if (value == null)
            return null;
        if (typeof(IJavaObject).IsAssignableFrom(type))
            return Vm.GetObject(Vm.NewRef(value), JniHandleOwnership.TransferLocalRef, type);
        if (type == typeof(object) && value is JavaObject)
            return Vm.GetObject(Vm.NewRef(value), JniHandleOwnership.TransferLocalRef, typeof(Java.Lang.Object));
        return type == typeof(object) ? value : System.Convert.ChangeType(value, type);
    }
}

/// <summary>A java.util.List seen as an <see cref="IList{T}"/>.</summary>
public class JavaList<T> : Java.Lang.Object, IList<T>
{
    public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    private List<object?> Items => ((Jvm.JavaList)Vm.Deref(Handle)!).Items;

    public static JavaList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        => GetObject<JavaList<T>>(handle, transfer);

    public static IntPtr ToLocalJniHandle(IList<T>? items)
    {
        if (items == null)
            return 0;
        if (items is IJavaObject peer)
            return Vm.NewRef(Vm.Deref(peer.Handle));
        var list = (Jvm.JavaList)Vm.FindClass("java/util/ArrayList").New();
        list.Items.AddRange(items.Select(x => JNIEnv.ToJava(x)));
        return Vm.NewRef(list);
    }

    public T this[int index]
    {
        get => (T)JNIEnv.ToManaged(Items[index], typeof(T))!;
        set => Items[index] = JNIEnv.ToJava(value);
    }

    public int Count => Items.Count;
    public bool IsReadOnly => false;
    public void Add(T item) => Items.Add(JNIEnv.ToJava(item));
    public void Clear() => Items.Clear();
    public bool Contains(T item) => IndexOf(item) >= 0;
    public void CopyTo(T[] array, int arrayIndex)
    {
        for (int i = 0; i < Count; i++)
            array[arrayIndex + i] = this[i];
    }
    public int IndexOf(T item) => Items.FindIndex(x => Vm.JavaEquals(x, JNIEnv.ToJava(item)));
    public void Insert(int index, T item) => Items.Insert(index, JNIEnv.ToJava(item));
    public void RemoveAt(int index) => Items.RemoveAt(index);

    public bool Remove(T item)
    {
        int index = IndexOf(item);
        if (index >= 0)
            Items.RemoveAt(index);
        return index >= 0;
    }

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < Count; i++)
            yield return this[i];
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

/// <summary>A java.util.Map seen as an <see cref="IDictionary{TKey, TValue}"/>.</summary>
public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V> where K : notnull
{
    public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }

    private Dictionary<object, object?> Items => ((JavaMap)Vm.Deref(Handle)!).Items;

    public static JavaDictionary<K, V>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        => GetObject<JavaDictionary<K, V>>(handle, transfer);

    public static IntPtr ToLocalJniHandle(IDictionary<K, V>? items)
    {
        if (items == null)
            return 0;
        if (items is IJavaObject peer)
            return Vm.NewRef(Vm.Deref(peer.Handle));
        var map = (JavaMap)Vm.FindClass("java/util/HashMap").New();
        foreach (var (key, value) in items)
            map.Items[JNIEnv.ToJava(key)!] = JNIEnv.ToJava(value);
        return Vm.NewRef(map);
    }

    public V this[K key]
    {
        get => TryGetValue(key, out var value) ? value : throw new KeyNotFoundException(key.ToString());
        set => Items[JNIEnv.ToJava(key)!] = JNIEnv.ToJava(value);
    }

    public ICollection<K> Keys => Items.Keys.Select(k => (K)JNIEnv.ToManaged(k, typeof(K))!).ToList();
    public ICollection<V> Values => Items.Values.Select(v => (V)JNIEnv.ToManaged(v, typeof(V))!).ToList();
    public int Count => Items.Count;
    public bool IsReadOnly => false;
    public void Add(K key, V value) => Items.Add(JNIEnv.ToJava(key)!, JNIEnv.ToJava(value));
    public void Add(KeyValuePair<K, V> item) => Add(item.Key, item.Value);
    public void Clear() => Items.Clear();
    public bool Contains(KeyValuePair<K, V> item) => TryGetValue(item.Key, out var value) && EqualityComparer<V>.Default.Equals(value, item.Value);
    public bool ContainsKey(K key) => Items.ContainsKey(JNIEnv.ToJava(key)!);
    public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex)
    {
        foreach (var pair in this)
            array[arrayIndex++] = pair;
    }
    public bool Remove(K key) => Items.Remove(JNIEnv.ToJava(key)!);
    public bool Remove(KeyValuePair<K, V> item) => Contains(item) && Remove(item.Key);

    public bool TryGetValue(K key, out V value)
    {
        bool found = Items.TryGetValue(JNIEnv.ToJava(key)!, out var java);
        value = found ? (V)JNIEnv.ToManaged(java, typeof(V))! : default!;
        return found;
    }

    public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
    {
        foreach (var (key, value) in Items.ToList())
            yield return new((K)JNIEnv.ToManaged(key, typeof(K))!, (V)JNIEnv.ToManaged(value, typeof(V))!);
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
