/*
 * Stand-in for the Android platform bindings that the library and its host use (Parcel, Context,
 * Activity, AndroidX's ComponentActivity and ActivityResultRegistry) and for MAUI's Android-only
 * Platform members (Init, CurrentActivity), added to Microsoft.Maui.ApplicationModel.Platform as
 * static extension members so that they exist on net10.0.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.OS
{
    public enum ParcelableWriteFlags
    {
        None = 0,
        ReturnValue = 1,
    }

    [Register("android/os/Parcelable", "", "")]
    public interface IParcelable : IJavaObject
    {
        int DescribeContents();

        void WriteToParcel(Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
    }

    [Register("android/os/Parcel", DoNotGenerateAcw = true)]
    public sealed class Parcel : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("android/os/Parcel", typeof(Parcel));

        internal Parcel(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public static unsafe Parcel Obtain()
            => GetObject<Parcel>(_members.StaticMethods.InvokeObjectMethod("obtain.()Landroid/os/Parcel;", null).Handle, JniHandleOwnership.TransferLocalRef)!;

        public unsafe void SetDataPosition(int pos)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(pos);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setDataPosition.(I)V", this, args);
        }

        public unsafe void Recycle() => _members.InstanceMethods.InvokeNonvirtualVoidMethod("recycle.()V", this, null);
    }

    /// <summary>
    /// A bare handle wrapper with no members, unlike Android's Bundle, which stores and reads keyed
    /// values.
    /// </summary>
    [Register("android/os/Bundle", DoNotGenerateAcw = true)]
    public sealed class Bundle(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer);
}

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        protected Context()
        {
        }

        protected Context(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Android.Content.Context
    {
        public Activity()
        {
        }

        protected Activity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}

namespace AndroidX.Activity
{
    [Register("androidx/activity/ComponentActivity", DoNotGenerateAcw = true)]
    public class ComponentActivity : Android.App.Activity
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("androidx/activity/ComponentActivity", typeof(ComponentActivity));

        public ComponentActivity()
        {
        }

        protected ComponentActivity(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public unsafe AndroidX.Activity.Result.ActivityResultRegistry ActivityResultRegistry
            => GetObject<AndroidX.Activity.Result.ActivityResultRegistry>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getActivityResultRegistry.()Landroidx/activity/result/ActivityResultRegistry;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
    }
}

namespace AndroidX.Activity.Result
{
    [Register("androidx/activity/result/ActivityResultRegistry", DoNotGenerateAcw = true)]
    public class ActivityResultRegistry(IntPtr handle, JniHandleOwnership transfer) : Java.Lang.Object(handle, transfer);
}

namespace Microsoft.Maui.ApplicationModel
{
    /// <summary>MAUI's Android members of Platform: the host makes its activity current with Init.</summary>
    public static class AndroidPlatformExtensions
    {
        private static Activity? currentActivity;

        extension(Platform)
        {
            public static Activity? CurrentActivity => currentActivity;

            // The bundle is ignored and the activity is only stored in a field, so CurrentActivity
            // stays fixed until Init is called again; MAUI's Init also hooks the activity
            // lifecycle, so its CurrentActivity follows whichever activity is active later.
            public static void Init(Activity? activity, Bundle? bundle) => currentActivity = activity;
        }
    }
}
