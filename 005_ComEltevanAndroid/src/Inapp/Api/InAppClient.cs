/*
 * Lets .NET code call two static Java methods of an in-app client. One asks for a campaign and
 * reports back through a callback object; the other posts an event request. Each call packs its
 * arguments as JNI handles in a stack buffer and invokes the static Java method by name and
 * signature through the shared member table. It then keeps the managed wrappers alive until Java
 * returns. The class derives from a base client wrapper, and its constructors follow the same
 * create-or-wrap pattern as the other bound classes.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Eltevan.Android.Commons.Api;
using Com.Eltevan.Android.Inapp.Api.Request;
using Com.Eltevan.Android.Inapp.Callbacks;

namespace Com.Eltevan.Android.Inapp.Api 
{
    [global::Android.Runtime.RegisterAttribute ("com/eltevan/android/inapp/api/InAppClient", DoNotGenerateAcw=true)]
    public class InAppClient : global::Com.Eltevan.Android.Commons.Api.BaseClient
    {
        /// <summary>
        /// Member table for the client class; the static calls below resolve their Java methods
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inapp/api/InAppClient", typeof (InAppClient));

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

        protected InAppClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe InAppClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing peer means there is nothing left to create.
            if (Handle != IntPtr.Zero)
                return;

            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [global::Android.Runtime.RegisterAttribute ("getInAppCampaign", "(Lcom/eltevan/android/inapp/api/request/CampaignInAppRequest;Lcom/eltevan/android/inapp/callbacks/InAppCallback;)V", "")]
        public static unsafe void GetInAppCampaign (global::Com.Eltevan.Android.Inapp.Api.Request.CampaignInAppRequest request, global::Com.Eltevan.Android.Inapp.Callbacks.InAppCallback callback)
        {
            // The id joins the Java method name to its JNI signature; both must match the Java
            // method for the lookup to succeed.
            const string __id = "getInAppCampaign.(Lcom/eltevan/android/inapp/api/request/CampaignInAppRequest;Lcom/eltevan/android/inapp/callbacks/InAppCallback;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null request or callback reaches Java as a null reference. Nothing here checks
                // for null, so the Java method decides what null means.
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                    // Returns nothing; whatever the Java side produces reaches .NET only through
                    // callback.
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // KeepAlive holds both wrappers until the call is done, so the collector cannot
                // finalize one and release its Java reference while Java is still using the
                // handle.
                GC.KeepAlive (request);
                GC.KeepAlive (callback);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("postEventRequest", "(Lcom/eltevan/android/inapp/api/request/EventInAppRequest;)V", "")]
        public static unsafe void PostEventRequest (global::Com.Eltevan.Android.Inapp.Api.Request.EventInAppRequest request)
        {
            const string __id = "postEventRequest.(Lcom/eltevan/android/inapp/api/request/EventInAppRequest;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same null rule as above: a null request is sent as a Java null.
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                    _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (request);
            }
        }
    }
}
