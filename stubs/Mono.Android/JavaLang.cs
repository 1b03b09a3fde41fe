/*
 * Stand-in for Mono.Android's bindings of java.lang, java.util, java.time, java.util.concurrent,
 * java.util.function and kotlin.enums: managed peers that hold a handle to their Java object in the
 * in-process VM and call it by "name.signature", as the real bindings do.
 */
using Android.Runtime;
using Java.Interop;
using Jvm;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        private IntPtr handle;

        /// <summary>Makes the Java object of this type's class (or of its callable wrapper) with "()V".</summary>
        public Object()
        {
            var cls = Vm.ClassForManagedType(GetType());
            var self = cls.New();
            SetHandle(Vm.NewRef(self), JniHandleOwnership.TransferLocalRef);
            Vm.Invoke(cls, self, "<init>.()V", []);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;
        public JniObjectReference PeerReference => new(handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) => handle = Peers.Attach(this, value, transfer);

        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T?)Vm.GetObject(handle, transfer, typeof(T));

        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        public override string? ToString() => Vm.ToJavaString(Vm.Deref(handle));

        /// <summary>The java.lang.Object peer of a throwable, as bindings pass throwables by handle.</summary>
        public static explicit operator Object?(Throwable? value)
            => value == null ? null : new Object(value.Handle, JniHandleOwnership.DoNotTransfer);

        public static explicit operator byte[]?(Object? value)
            => value == null ? null : (byte[])((byte[])Vm.Deref(value.Handle)!).Clone();
    }

    internal static class Peers
    {
        internal static IntPtr Attach(object peer, IntPtr value, JniHandleOwnership transfer)
        {
            var handle = transfer == JniHandleOwnership.DoNotTransfer ? Vm.NewRef(Vm.Deref(value)) : value;
            Vm.SetPeer(Vm.Deref(handle)!, peer);
            return handle;
        }
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
        private IntPtr handle;

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;
        public JniObjectReference PeerReference => new(handle);
        public virtual JniPeerMembers JniPeerMembers => _members;
        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) => handle = Peers.Attach(this, value, transfer);

        public override unsafe string Message
            => JNIEnv.GetString(_members.InstanceMethods.InvokeAbstractObjectMethod("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;

        public override string ToString() => Vm.ToJavaString(Vm.Deref(handle)) ?? base.ToString();
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception(IntPtr handle, JniHandleOwnership transfer) : Throwable(handle, transfer);

    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum(IntPtr handle, JniHandleOwnership transfer) : Object(handle, transfer);

    [Register("java/lang/Void", DoNotGenerateAcw = true)]
    public sealed class Void(IntPtr handle, JniHandleOwnership transfer) : Object(handle, transfer);

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Object
    {
        public String(string value) : base(Vm.NewRef(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        internal String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Boolean", typeof(Boolean));

        /// <summary>
        /// The handle refers straight to the boxed .NET bool on the VM heap, and no Java
        /// constructor runs; the public binding calls the java/lang/Boolean constructor (Z)V
        /// instead. Integer, Long and Double below do the same, skipping (I)V, (J)V and (D)V.
        /// </summary>
        public Boolean(bool value) : base(Vm.NewRef(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        internal Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public unsafe bool BooleanValue() => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("booleanValue.()Z", this, null);
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Integer", typeof(Integer));

        public Integer(int value) : base(Vm.NewRef(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        internal Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public unsafe int IntValue() => _members.InstanceMethods.InvokeNonvirtualInt32Method("intValue.()I", this, null);
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Long", typeof(Long));

        public Long(long value) : base(Vm.NewRef(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        internal Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public unsafe long LongValue() => _members.InstanceMethods.InvokeNonvirtualInt64Method("longValue.()J", this, null);
    }

    [Register("java/lang/Double", DoNotGenerateAcw = true)]
    public sealed class Double : Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Double", typeof(Double));

        public Double(double value) : base(Vm.NewRef(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        internal Double(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public unsafe double DoubleValue() => _members.InstanceMethods.InvokeNonvirtualDoubleMethod("doubleValue.()D", this, null);
    }
}

namespace Java.Util
{
    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public class Date : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/util/Date", typeof(Date));

        public unsafe Date(long date) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(date);
            SetHandle(_members.InstanceMethods.StartCreateInstance("(J)V", GetType(), args).Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(J)V", this, args);
        }

        protected Date(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public unsafe long Time => _members.InstanceMethods.InvokeNonvirtualInt64Method("getTime.()J", this, null);
    }
}

namespace Java.Time
{
    [Register("java/time/Instant", DoNotGenerateAcw = true)]
    public sealed class Instant : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/time/Instant", typeof(Instant));

        internal Instant(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public unsafe long EpochSecond => _members.InstanceMethods.InvokeNonvirtualInt64Method("getEpochSecond.()J", this, null);
        public unsafe int Nano => _members.InstanceMethods.InvokeNonvirtualInt32Method("getNano.()I", this, null);

        public static unsafe Instant? OfEpochSecond(long epochSecond, long nanoAdjustment)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(epochSecond);
            args[1] = new JniArgumentValue(nanoAdjustment);
            return GetObject<Instant>(_members.StaticMethods.InvokeObjectMethod("ofEpochSecond.(JJ)Ljava/time/Instant;", args).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

namespace Java.Util.Functions
{
    [Register("java/util/function/BiConsumer", "", "Java.Util.Functions.IBiConsumerInvoker")]
    public interface IBiConsumer : IJavaObject
    {
        [Register("accept", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetAccept_Ljava_lang_Object_Ljava_lang_Object_Handler:Java.Util.Functions.IBiConsumerInvoker, Mono.Android")]
        void Accept(Java.Lang.Object? t, Java.Lang.Object? u);
    }

    [Register("java/util/function/BiConsumer", DoNotGenerateAcw = true)]
    internal sealed class IBiConsumerInvoker(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer), IBiConsumer
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/util/function/BiConsumer", typeof(IBiConsumerInvoker));
        private static Delegate? cb_accept;

        private delegate void _JniMarshal_PPLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

        private static Delegate GetAccept_Ljava_lang_Object_Ljava_lang_Object_Handler()
            => cb_accept ??= JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_Accept);

        private static void n_Accept(IntPtr jnienv, IntPtr native__this, IntPtr native_t, IntPtr native_u)
        {
            var __this = GetObject<IBiConsumer>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Accept(GetObject<Java.Lang.Object>(native_t, JniHandleOwnership.DoNotTransfer), GetObject<Java.Lang.Object>(native_u, JniHandleOwnership.DoNotTransfer));
        }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe void Accept(Java.Lang.Object? t, Java.Lang.Object? u)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(t?.Handle ?? IntPtr.Zero);
            args[1] = new JniArgumentValue(u?.Handle ?? IntPtr.Zero);
            _members.InstanceMethods.InvokeAbstractVoidMethod("accept.(Ljava/lang/Object;Ljava/lang/Object;)V", this, args);
        }
    }
}

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/CompletableFuture", DoNotGenerateAcw = true)]
    public class CompletableFuture : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/util/concurrent/CompletableFuture", typeof(CompletableFuture));

        protected CompletableFuture(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe CompletableFuture? WhenComplete(Java.Util.Functions.IBiConsumer? action)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(action?.Handle ?? IntPtr.Zero);
            var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("whenComplete.(Ljava/util/function/BiConsumer;)Ljava/util/concurrent/CompletableFuture;", this, args);
            GC.KeepAlive(action);
            return GetObject<CompletableFuture>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe bool Cancel(bool mayInterruptIfRunning)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(mayInterruptIfRunning);
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("cancel.(Z)Z", this, args);
        }
    }
}

namespace Kotlin.Enums
{
    [Register("kotlin/enums/EnumEntries", "", "Kotlin.Enums.IEnumEntriesInvoker")]
    public interface IEnumEntries : IJavaObject
    {
        [Register("size", "()I", "")]
        int Size();

        [Register("get", "(I)Ljava/lang/Object;", "")]
        Java.Lang.Object? Get(int index);
    }

    [Register("kotlin/enums/EnumEntries", DoNotGenerateAcw = true)]
    internal sealed class IEnumEntriesInvoker(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer), IEnumEntries
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("kotlin/enums/EnumEntries", typeof(IEnumEntriesInvoker));

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe int Size() => _members.InstanceMethods.InvokeAbstractInt32Method("size.()I", this, null);

        public unsafe Java.Lang.Object? Get(int index)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(index);
            return GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeAbstractObjectMethod("get.(I)Ljava/lang/Object;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
