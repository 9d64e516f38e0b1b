/*
 * Wraps a Java singleton. Instance reads its static INSTANCE field through JNI, and the two
 * instance methods ask that object whether a string key or a DeviceRequest is validated, returning
 * Java's boolean. The class is sealed and has no public constructor, so a caller gets an object
 * only from Instance or from the runtime wrapping an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Utils
{

    [global::Android.Runtime.Register ("com/eltevan/android/utils/ParamsUtils", DoNotGenerateAcw=true)]
    public sealed class ParamsUtils : global::Java.Lang.Object
    {

        [global::Android.Runtime.Register ("INSTANCE")]
        public static global::Com.Eltevan.Android.Utils.ParamsUtils? Instance {
            get {
                 // The field is read again on every access and its local reference is handed to
                 // the wrapper; a null field yields null.
                 return Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Utils.ParamsUtils> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/eltevan/android/utils/ParamsUtils;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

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

        /// <summary>
        /// Used to wrap an existing Java reference; code outside the assembly can't create
        /// instances.
        /// </summary>
        internal ParamsUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/utils/ParamsUtils", typeof (ParamsUtils));

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ParamsUtils']/method[@name='isValidated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("isValidated", "(Ljava/lang/String;)Z", "")]
        public unsafe bool IsValidated (string? appKey)
        {
            // Local Java string for the key, deleted in the finally block whether or not the call
            // throws.
            IntPtr native_appKey = JNIEnv.NewString (appKey);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_appKey);
                // Calls the method as declared on this Java class, without virtual dispatch, which
                // fits a sealed type.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isValidated.(Ljava/lang/String;)Z", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_appKey);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ParamsUtils']/method[@name='isValidatedWithDevice' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.api.requests.DeviceRequest']]"
        [global::Android.Runtime.Register ("isValidatedWithDevice", "(Lcom/eltevan/android/api/requests/DeviceRequest;)Z", "")]
        public unsafe bool IsValidatedWithDevice (global::Com.Eltevan.Android.Api.Requests.DeviceRequest? request)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null request is passed as a null reference.
                __args [0] = new JniArgumentValue (request == null ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isValidatedWithDevice.(Lcom/eltevan/android/api/requests/DeviceRequest;)Z", this, __args);
                return __rm;
            } finally {
                // Keeps the request wrapper reachable until Java returns.
                GC.KeepAlive (request);
            }
        }


    }
}
