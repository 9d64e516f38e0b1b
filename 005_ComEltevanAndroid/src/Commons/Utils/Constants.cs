/*
 * Publishes shared Java constants to .NET: geofence timing and radius, preference keys, request
 * and service codes, and a token key. Every value is a C# const, so it is fixed in each caller
 * when that caller is compiled. The JNI mapping and constructors at the bottom matter only when a
 * Java instance of the class is wrapped or created. None of the constant values needs them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Utils 
{
    [global::Android.Runtime.RegisterAttribute ("com/eltevan/android/commons/utils/Constants", DoNotGenerateAcw=true)]
    public class Constants : global::Java.Lang.Object {
        /// <summary>
        /// 600000 ms is 10 minutes (600000 / 1000 / 60).
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("GEOFENCE_DWELL_IN_MILLISECONDS")]
        public const int GeofenceDwellInMilliseconds = 600000;

        /// <summary>
        /// 86400000 ms is 24 hours (86400000 / 3600000).
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("GEOFENCE_EXPIRATION_IN_MILLISECONDS")]
        public const long GeofenceExpirationInMilliseconds = 86400000L;

        [global::Android.Runtime.RegisterAttribute ("GEOFENCE_RADIUS_IN_METERS")]
        public const float GeofenceRadiusInMeters = 150f;

        /// <summary>
        /// 120000 ms is 2 minutes (120000 / 1000 / 60).
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("GEOFENCE_RESPONSIVE_IN_MILISECONDS")]
        public const int GeofenceResponsiveInMiliseconds = 120000;

        /// <summary>
        /// The eltevan.* keys are read by name, so changing one breaks lookups on the Java side.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("PROPERTY_ACTIVITY")]
        public const string PropertyActivity = "eltevan.activity";

        [global::Android.Runtime.RegisterAttribute ("PROPERTY_COLOR")]
        public const string PropertyColor = "eltevan.color";

        [global::Android.Runtime.RegisterAttribute ("PROPERTY_ICON")]
        public const string PropertyIcon = "eltevan.icon";

        /// <summary>
        /// The four codes here (50001, 50010, 50011, 50012) are all distinct. A new code that
        /// repeats one of these values could not be told apart from it wherever the codes are
        /// compared.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("REQUEST_PERMISSION_CODE")]
        public const int RequestPermissionCode = 50001;

        [global::Android.Runtime.RegisterAttribute ("SERVICE_LOCATION_CODE")]
        public const int ServiceLocationCode = 50012;

        [global::Android.Runtime.RegisterAttribute ("SERVICE_NIGHT_CODE")]
        public const int ServiceNightCode = 50011;

        [global::Android.Runtime.RegisterAttribute ("SERVICE_STATISTIC_CODE")]
        public const int ServiceStatisticCode = 50010;

        [global::Android.Runtime.RegisterAttribute ("SHARED_PREFERENCES_GOOGLE")]
        public const string SharedPreferencesGoogle = "com.google.android.gms.appid";

        [global::Android.Runtime.RegisterAttribute ("TOKEN")]
        public const string Token = "token";

        /// <summary>
        /// Maps this managed type to its Java class for the handle properties and the constructor
        /// below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/commons/utils/Constants", typeof (Constants));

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
        /// Protected, unlike the internal one in BuildConfig, so managed subclasses can also wrap
        /// existing Java objects.
        /// </summary>
        protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe Constants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java creation when a subclass or the runtime has already attached a peer.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than typeof(Constants) means a managed subclass gets a Java
            // instance of its own type.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
    }
}
