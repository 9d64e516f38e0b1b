/*
 * Exposes a Java build-configuration class to .NET. Its build values appear as C# constants. The
 * rest of the class maps the managed type onto the Java class, so the runtime can wrap an existing
 * Java instance or create a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons 
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons']/class[@name='BuildConfig']"
    [global::Android.Runtime.RegisterAttribute ("com/eltevan/android/commons/BuildConfig", DoNotGenerateAcw=true)]
    public sealed class BuildConfig : global::Java.Lang.Object {
        /// <summary>
        /// Marked obsolete; LibraryPackageName below holds the same string.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("APPLICATION_ID")]
        [global::System.Obsolete ("deprecated")]
        public const string ApplicationId = "com.eltevan.android.commons";

        [global::Android.Runtime.RegisterAttribute ("BUILD_TYPE")]
        public const string BuildType = "release";

        /// <summary>
        /// Because Debug and the other values are const, C# copies them into each calling assembly
        /// when that assembly is compiled. Changing one here does not reach callers until they are
        /// rebuilt.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("DEBUG")]
        public const bool Debug = false;

        [global::Android.Runtime.RegisterAttribute ("FLAVOR")]
        public const string Flavor = "";

        [global::Android.Runtime.RegisterAttribute ("LIBRARY_PACKAGE_NAME")]
        public const string LibraryPackageName = "com.eltevan.android.commons";

        [global::Android.Runtime.RegisterAttribute ("VERSION_CODE")]
        public const int VersionCode = 1;

        [global::Android.Runtime.RegisterAttribute ("VERSION_NAME")]
        public const string VersionName = "1.0";

        /// <summary>
        /// Binds the JNI class name to this managed type. The handle properties and the constructor
        /// look the Java class up through this table, so the name must match the Java class
        /// exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/commons/BuildConfig", typeof (BuildConfig));

        internal static IntPtr class_ref {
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
        /// The runtime uses this to wrap a Java object that already exists; transfer says whether
        /// this wrapper takes over the incoming reference.
        /// </summary>
        internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the object already has its Java peer, so creating a second
            // one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle is set before FinishCreateInstance runs the Java constructor, so the
            // managed peer is already registered if that constructor calls back into managed code.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
