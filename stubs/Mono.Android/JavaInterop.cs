/*
 * Stand-in for Java.Interop's peer members: the "name.signature" calls, constructor calls and static
 * field reads that generated bindings make, carried to the in-process VM (Jvm.Vm). A Java throwable
 * thrown by the called Java method comes out as its managed Throwable peer.
 */
using System.Runtime.InteropServices;
using Android.Runtime;
using Jvm;

namespace Java.Interop;

public interface IJavaPeerable
{
    JniObjectReference PeerReference { get; }
}

/// <summary>
/// Carries only the handle; the public JniObjectReference also carries a reference type (local,
/// global or weak global) and an IsValid check, which this stub does not model.
/// </summary>
public readonly struct JniObjectReference(IntPtr handle)
{
    public IntPtr Handle { get; } = handle;
}

[StructLayout(LayoutKind.Explicit)]
public struct JniArgumentValue
{
    [FieldOffset(0)] private readonly bool z;
    [FieldOffset(0)] private readonly int i;
    [FieldOffset(0)] private readonly long j;
    [FieldOffset(0)] private readonly double d;
    [FieldOffset(0)] private readonly IntPtr l;

    public JniArgumentValue(bool value) { this = default; z = value; }
    public JniArgumentValue(int value) { this = default; i = value; }
    public JniArgumentValue(long value) { this = default; j = value; }
    public JniArgumentValue(double value) { this = default; d = value; }
    public JniArgumentValue(IntPtr value) { this = default; l = value; }

    /// <summary>
    /// Only Z, I, J, D and reference arguments exist in this stub: a B, C, S or F kind throws
    /// NotSupportedException here, and there are no byte, char, short or float constructors, unlike
    /// the public JniArgumentValue, which has constructors for each of those primitives.
    /// </summary>
    internal object? ToJava(char kind) => kind switch
    {
        'Z' => z,
        'I' => i,
        'J' => j,
        'D' => d,
        'L' => Vm.Deref(l),
        _ => throw new NotSupportedException($"argument kind {kind}"),
    };
}

public sealed class JniType
{
    internal JniType(JavaClass javaClass)
    {
        Class = javaClass;
        PeerReference = new JniObjectReference(Vm.NewRef(javaClass));
    }

    internal JavaClass Class { get; }
    public JniObjectReference PeerReference { get; }
}

public class JniPeerMembers
{
    private readonly Lazy<JniType> type;

    public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
    {
        type = new(() => new JniType(Vm.FindClass(jniPeerTypeName)));
        ManagedPeerType = managedPeerType;
        InstanceMethods = new(this);
        StaticMethods = new(this);
        StaticFields = new(this);
    }

    public JniType JniPeerType => type.Value;
    public Type ManagedPeerType { get; }
    public JniInstanceMethods InstanceMethods { get; }
    public JniStaticMethods StaticMethods { get; }
    public JniStaticFields StaticFields { get; }

    internal unsafe object? Invoke(object? self, string id, JniArgumentValue* args, bool isVirtual = false)
    {
        var (kinds, _) = Vm.ParseSignature(id);
        var values = new object?[kinds.Length];
        for (int n = 0; n < kinds.Length; n++)
            values[n] = args[n].ToJava(kinds[n]);
        var start = isVirtual && self != null ? Vm.ClassOf(self) : JniPeerType.Class;
        try
        {
            return Vm.Invoke(start, self, id, values);
        }
        catch (JavaException e)
        {
            throw (System.Exception)Vm.GetObject(Vm.NewRef(e.Throwable), JniHandleOwnership.TransferLocalRef, typeof(Java.Lang.Throwable))!;
        }
    }
}

public sealed unsafe class JniInstanceMethods
{
    private readonly JniPeerMembers members;

    internal JniInstanceMethods(JniPeerMembers members) => this.members = members;

    public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        => new(Vm.NewRef(Vm.ClassForManagedType(declaringType).New()));

    public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
        => Call(self, "<init>." + constructorSignature, parameters, false);

    public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(self, encodedMember, parameters, false);
    public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new(Vm.NewRef(Call(self, encodedMember, parameters, false)));
    public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool)Call(self, encodedMember, parameters, false)!;
    public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)Call(self, encodedMember, parameters, false)!;
    public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (long)Call(self, encodedMember, parameters, false)!;
    public double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (double)Call(self, encodedMember, parameters, false)!;
    public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call(self, encodedMember, parameters, true);
    public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int)Call(self, encodedMember, parameters, true)!;
    public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new(Vm.NewRef(Call(self, encodedMember, parameters, true)));

    private object? Call(IJavaPeerable self, string id, JniArgumentValue* args, bool isVirtual)
        => members.Invoke(Vm.Deref(self.PeerReference.Handle), id, args, isVirtual);
}

public sealed unsafe class JniStaticMethods
{
    private readonly JniPeerMembers members;

    internal JniStaticMethods(JniPeerMembers members) => this.members = members;

    public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => new(Vm.NewRef(members.Invoke(null, encodedMember, parameters)));
}

public sealed class JniStaticFields
{
    private readonly JniPeerMembers members;

    internal JniStaticFields(JniPeerMembers members) => this.members = members;

    public JniObjectReference GetObjectValue(string encodedMember)
    {
        if (!members.JniPeerType.Class.StaticFields.TryGetValue(encodedMember, out var value))
        {
            var error = Vm.Error("java/lang/NoSuchFieldError", $"{members.JniPeerType.Class.Name.Replace('/', '.')}.{encodedMember}");
            throw (System.Exception)Vm.GetObject(Vm.NewRef(error.Throwable), JniHandleOwnership.TransferLocalRef, typeof(Java.Lang.Throwable))!;
        }
        return new(Vm.NewRef(value));
    }
}

/// <summary>Keeps one listener implementor per event source, as the binding's events expect.</summary>
public static class EventHelper
{
    public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
        where TImplementor : Java.Lang.Object, TInterface
    {
        if (implementor?.Target is not TImplementor impl)
        {
            impl = creator();
            implementor = new WeakReference(impl, true);
            setListener(impl);
        }
        add(impl);
    }

    public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
        where TImplementor : Java.Lang.Object, TInterface
    {
        if (implementor?.Target is not TImplementor impl)
            return;
        remove(impl);
        if (empty(impl))
        {
            unsetListener(impl);
            implementor = null;
        }
    }
}
