/*
 * Lets .NET call the Java static showNotification with an Android Context and a Location. On each
 * call, the static _members table, keyed by the Java class name, finds the method by its
 * name-and-signature string. Both managed arguments are kept alive until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Utils
{

    [global::Android.Runtime.Register ("com/eltevan/android/utils/LocationUtils", DoNotGenerateAcw=true)]
    public class LocationUtils : global::Java.Lang.Object
    {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected LocationUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared by all members; the Java class name here is the one every method lookup runs
        /// against.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/utils/LocationUtils", typeof (LocationUtils));

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe LocationUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creating a Java instance when one is already attached to this wrapper.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='LocationUtils']/method[@name='showNotification' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.location.Location']]"
        [global::Android.Runtime.Register ("showNotification", "(Landroid/content/Context;Landroid/location/Location;)V", "")]
        public static unsafe void ShowNotification (global::Android.Content.Context? context, global::Android.Locations.Location? location)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Null arguments reach Java as null references; no managed check is made, so null
                // handling is left to the Java method.
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (location == null ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
                // The signature string must match the Java declaration exactly, or the method
                // lookup fails.
                _members.StaticMethods.InvokeVoidMethod ("showNotification.(Landroid/content/Context;Landroid/location/Location;)V", __args);
            } finally {
                // Both wrappers stay reachable until the Java call has returned.
                GC.KeepAlive (context);
                GC.KeepAlive (location);
            }
        }


    }
}
