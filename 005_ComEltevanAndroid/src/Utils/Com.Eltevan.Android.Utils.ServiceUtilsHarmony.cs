/*
 * Lets .NET call the Java static registerLocationHarmonyService with an Android Context. The
 * shared _members table, keyed by the Java class name, finds the method by its name-and-signature
 * string. The context's handle is passed in a one-slot JNI array, and the context wrapper stays
 * alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Utils
{

    [global::Android.Runtime.Register ("com/eltevan/android/utils/ServiceUtilsHarmony", DoNotGenerateAcw=true)]
    public class ServiceUtilsHarmony : global::Java.Lang.Object
    {
        /// <summary>
        /// Java class handle resolved through _members and returned by ThresholdClass.
        /// </summary>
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

        protected ServiceUtilsHarmony (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Table shared by all members; the Java class name here is what every lookup runs against.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/utils/ServiceUtilsHarmony", typeof (ServiceUtilsHarmony));

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ServiceUtilsHarmony () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An already attached Java object is kept rather than replaced.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                // The new local reference is handed to this wrapper via TransferLocalRef.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtilsHarmony']/method[@name='registerLocationHarmonyService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register ("registerLocationHarmonyService", "(Landroid/content/Context;)V", "")]
        public static unsafe void RegisterLocationHarmonyService (global::Android.Content.Context? context)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context reaches Java as a null reference.
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                _members.StaticMethods.InvokeVoidMethod ("registerLocationHarmonyService.(Landroid/content/Context;)V", __args);
            } finally {
                // Keeps the context reachable until Java returns.
                GC.KeepAlive (context);
            }
        }


    }
}
