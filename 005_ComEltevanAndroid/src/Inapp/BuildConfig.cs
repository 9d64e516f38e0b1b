/*
 * Exposes the values of a Java build-configuration class to C# as constants, each tagged with the
 * name of the Java static field it mirrors. The rest of the class is JNI plumbing: a static member
 * table resolves the Java class, and a parameterless constructor creates a matching Java instance.
 * None of the constants is read from Java at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inapp
{
    /// <summary>
    /// DoNotGenerateAcw keeps the build from emitting a Java wrapper class, because the Java class
    /// named here is expected to exist already.
    /// </summary>
    [global::Android.Runtime.Register ("com/eltevan/android/inapp/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {

        /// <summary>
        /// Marked obsolete, so any use raises a compiler warning; LibraryPackageName holds the
        /// identical string.
        /// </summary>
        [global::Android.Runtime.Register ("APPLICATION_ID")]
        [global::System.ObsoleteAttribute ("deprecated")]
        public const string ApplicationId = "com.eltevan.android.inapp";

        /// <summary>
        /// C# const values are copied into calling assemblies when those compile, so a change here
        /// needs callers rebuilt and never touches the Java field.
        /// </summary>
        [global::Android.Runtime.Register ("BUILD_TYPE")]
        public const string BuildType = "release";

        [global::Android.Runtime.Register ("DEBUG")]
        public const bool Debug = false;

        [global::Android.Runtime.Register ("FLAVOR")]
        public const string Flavor = "";

        [global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = "com.eltevan.android.inapp";

        [global::Android.Runtime.Register ("PLATFORM")]
        public const string Platform = "android";

        [global::Android.Runtime.Register ("PLATFORM_HARMONY")]
        public const string PlatformHarmony = "harmony";

        [global::Android.Runtime.Register ("URL_INAPP_BASE")]
        public const string UrlInappBase = "https://inapp-api.example/v1";

        [global::Android.Runtime.Register ("VERSION_CODE")]
        public const int VersionCode = 1;

        [global::Android.Runtime.Register ("VERSION_NAME")]
        public const string VersionName = "1.0";

        /// <summary>
        /// Hides the base class_ref with the raw JNI handle of this Java class, taken from the
        /// shared member table.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object that already exists; transfer decides whether this
        /// wrapper takes over that reference.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this wrapper, so creating
            // another would leave one unowned.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "()V";
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inapp/BuildConfig", typeof (BuildConfig));

    }
}
