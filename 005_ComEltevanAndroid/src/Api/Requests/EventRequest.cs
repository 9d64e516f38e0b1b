/*
 * Wraps a Java class that builds and sends event requests, so managed code can configure and send
 * one while every call is forwarded over JNI. Setters put their arguments into a stack-allocated
 * argument array and call the Java method by its name and signature through the shared peer
 * members, releasing any temporary local references afterwards. The post and send methods wrap the
 * EventRequest reference that Java returns. In the other direction, each method has a lazily
 * created, cached delegate through which Java calls the managed virtual method, so an override in
 * a managed subclass runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Api.Requests
{
    [global::Android.Runtime.Register("com/eltevan/android/api/requests/EventRequest", DoNotGenerateAcw=true)]
    public class EventRequest : global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest
    {
        /// <summary>
        /// Shared by every instance. Each Java call below looks up its method by a "name.signature"
        /// key through this object, and the class handle and threshold properties read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/api/requests/EventRequest", typeof (EventRequest));

        /// <summary>
        /// Callback delegates for Java-to-managed calls, one per bound method. Each stays null
        /// until its handler getter first runs, which then stores it for reuse.
        /// </summary>
        static Delegate cb_postEventLocationRequest;
        static Delegate cb_postEventPermissionRequest;
        static Delegate cb_postEventPushRequest;
        static Delegate cb_postEventVisitRequest;
        static Delegate cb_sendEventCustomRequest;
        static Delegate cb_sendEventNetworkRequest;
        static Delegate cb_setClickedButton_I;
        static Delegate cb_setEventType_Ljava_lang_String_;
        static Delegate cb_setLocation_DD;
        static Delegate cb_setNetworkConnected_Ljava_lang_Boolean_;
        static Delegate cb_setNetworkSSID_Ljava_lang_String_;
        static Delegate cb_setPermissionType_Ljava_lang_String_;
        static Delegate cb_setPushId_Ljava_lang_String_;

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared peer members rather than looked
        /// up again.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// This and ThresholdType give the base peer this class's Java class and managed type, so
        /// the runtime can tell an instance of exactly this type from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. This is the path GetObject uses
        /// when it builds a managed peer for a reference returned from Java; transfer decides
        /// whether this peer takes ownership of that reference.
        /// </summary>
        protected EventRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe EventRequest (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature of the Java constructor that takes a Context. It is passed to both the
            // start and finish steps below, so the two must agree.
            const string __id = "(Landroid/content/Context;)V";

            // If a Java object is already attached, the constructor returns here, so one managed
            // peer never creates a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is passed to Java as a null reference rather than causing an
                // exception here.
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
                // Passing GetType() rather than a fixed type lets a managed subclass get an
                // instance of its own matching Java class.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                // The handle is set before FinishCreateInstance, so that if the Java constructor
                // calls back into managed code, the call resolves to this peer. TransferLocalRef
                // hands ownership of the new local reference to the peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps the managed context alive until the JNI calls have finished, so its handle
                // stays valid while Java uses it.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// The runtime finds this getter through the name given in the Register attribute on
        /// PostEventLocationRequest. The first call builds the delegate and later calls return the
        /// stored one; the other Get…Handler methods below follow the same pattern.
        /// </summary>
        static Delegate GetPostEventLocationRequestHandler ()
        {
            if (cb_postEventLocationRequest == null)
                cb_postEventLocationRequest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_PostEventLocationRequest));
            return cb_postEventLocationRequest;
        }

        /// <summary>
        /// Entry point for calls coming from Java. DoNotTransfer looks up the peer for native__this
        /// without taking ownership of Java's reference. Because the call goes through the virtual
        /// method, a managed override runs, and its result goes back to Java as a new local handle.
        /// </summary>
        static IntPtr n_PostEventLocationRequest (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PostEventLocationRequest ());
        }

        [global::Android.Runtime.Register("postEventLocationRequest", "()Lcom/eltevan/android/api/requests/EventRequest;", "GetPostEventLocationRequestHandler")]
        public virtual unsafe EventRequest PostEventLocationRequest ()
        {
            // Calls the Java method virtually with no arguments (null argument array) and receives
            // a local reference to the returned EventRequest.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("postEventLocationRequest.()Lcom/eltevan/android/api/requests/EventRequest;", this, null);
            // TransferLocalRef makes the returned peer own the local reference, so it is released
            // through that peer rather than left in the JNI local table.
            return global::Java.Lang.Object.GetObject<EventRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetPostEventPermissionRequestHandler ()
        {
            if (cb_postEventPermissionRequest == null)
                cb_postEventPermissionRequest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_PostEventPermissionRequest));
            return cb_postEventPermissionRequest;
        }

        /// <summary>
        /// Same Java-to-managed path as n_PostEventLocationRequest, but for the permission request.
        /// </summary>
        static IntPtr n_PostEventPermissionRequest (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PostEventPermissionRequest ());
        }

        [global::Android.Runtime.Register("postEventPermissionRequest", "()Lcom/eltevan/android/api/requests/EventRequest;", "GetPostEventPermissionRequestHandler")]
        public virtual unsafe EventRequest PostEventPermissionRequest ()
        {
            // Same call-and-wrap sequence as PostEventLocationRequest, but for the permission
            // request; only the method key differs.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("postEventPermissionRequest.()Lcom/eltevan/android/api/requests/EventRequest;", this, null);
            return global::Java.Lang.Object.GetObject<EventRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetPostEventPushRequestHandler ()
        {
            if (cb_postEventPushRequest == null)
                cb_postEventPushRequest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_PostEventPushRequest));
            return cb_postEventPushRequest;
        }

        /// <summary>
        /// Forwards a Java call to the managed PostEventPushRequest in the same way as the other
        /// post callbacks.
        /// </summary>
        static IntPtr n_PostEventPushRequest (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PostEventPushRequest ());
        }

        [global::Android.Runtime.Register("postEventPushRequest", "()Lcom/eltevan/android/api/requests/EventRequest;", "GetPostEventPushRequestHandler")]
        public virtual unsafe EventRequest PostEventPushRequest ()
        {
            // Same call-and-wrap sequence as PostEventLocationRequest, for the push request.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("postEventPushRequest.()Lcom/eltevan/android/api/requests/EventRequest;", this, null);
            return global::Java.Lang.Object.GetObject<EventRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetPostEventVisitRequestHandler ()
        {
            if (cb_postEventVisitRequest == null)
                cb_postEventVisitRequest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_PostEventVisitRequest));
            return cb_postEventVisitRequest;
        }

        /// <summary>
        /// Forwards a Java call to the managed PostEventVisitRequest in the same way as the other
        /// post callbacks.
        /// </summary>
        static IntPtr n_PostEventVisitRequest (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PostEventVisitRequest ());
        }

        [global::Android.Runtime.Register("postEventVisitRequest", "()Lcom/eltevan/android/api/requests/EventRequest;", "GetPostEventVisitRequestHandler")]
        public virtual unsafe EventRequest PostEventVisitRequest ()
        {
            // Same call-and-wrap sequence as PostEventLocationRequest, for the visit request.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("postEventVisitRequest.()Lcom/eltevan/android/api/requests/EventRequest;", this, null);
            return global::Java.Lang.Object.GetObject<EventRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetSendEventCustomRequestHandler ()
        {
            if (cb_sendEventCustomRequest == null)
                cb_sendEventCustomRequest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_SendEventCustomRequest));
            return cb_sendEventCustomRequest;
        }

        /// <summary>
        /// Forwards a Java call to the managed SendEventCustomRequest. Like the post callbacks, it
        /// hands back a new local handle for the result.
        /// </summary>
        static IntPtr n_SendEventCustomRequest (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SendEventCustomRequest ());
        }

        [global::Android.Runtime.Register("sendEventCustomRequest", "()Lcom/eltevan/android/api/requests/EventRequest;", "GetSendEventCustomRequestHandler")]
        public virtual unsafe EventRequest SendEventCustomRequest ()
        {
            // Same call-and-wrap sequence as the post methods; only the "sendEventCustomRequest"
            // key differs.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendEventCustomRequest.()Lcom/eltevan/android/api/requests/EventRequest;", this, null);
            return global::Java.Lang.Object.GetObject<EventRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetSendEventNetworkRequestHandler ()
        {
            if (cb_sendEventNetworkRequest == null)
                cb_sendEventNetworkRequest = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_SendEventNetworkRequest));
            return cb_sendEventNetworkRequest;
        }

        /// <summary>
        /// Forwards a Java call to the managed SendEventNetworkRequest in the same way as
        /// SendEventCustomRequest.
        /// </summary>
        static IntPtr n_SendEventNetworkRequest (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SendEventNetworkRequest ());
        }

        [global::Android.Runtime.Register("sendEventNetworkRequest", "()Lcom/eltevan/android/api/requests/EventRequest;", "GetSendEventNetworkRequestHandler")]
        public virtual unsafe EventRequest SendEventNetworkRequest ()
        {
            // Same call-and-wrap sequence as the post methods, for the network request.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("sendEventNetworkRequest.()Lcom/eltevan/android/api/requests/EventRequest;", this, null);
            return global::Java.Lang.Object.GetObject<EventRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate GetSetClickedButton_IHandler ()
        {
            if (cb_setClickedButton_I == null)
                cb_setClickedButton_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetClickedButton_I));
            return cb_setClickedButton_I;
        }

        /// <summary>
        /// The int arrives as a plain value, so nothing needs to be looked up or released for it.
        /// </summary>
        static void n_SetClickedButton_I (IntPtr jnienv, IntPtr native__this, int clickedButton)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetClickedButton (clickedButton);
        }

        [global::Android.Runtime.Register("setClickedButton", "(I)V", "GetSetClickedButton_IHandler")]
        public virtual unsafe void SetClickedButton (int clickedButton)
        {
            // One slot matches the single int in the "(I)V" signature; the array lives on the
            // stack and is gone when the method returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (clickedButton);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setClickedButton.(I)V", this, __args);
        }

        static Delegate GetSetEventType_Ljava_lang_String_Handler ()
        {
            if (cb_setEventType_Ljava_lang_String_ == null)
                cb_setEventType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetEventType_Ljava_lang_String_));
            return cb_setEventType_Ljava_lang_String_;
        }

        static void n_SetEventType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string. DoNotTransfer leaves Java's reference
            // to the caller, so nothing is deleted here.
            string eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
            __this.SetEventType (eventType);
        }

        /// <summary>
        ///     Set the event type.
        /// </summary>
        /// <param name="eventType">Type of the event</param>
        [global::Android.Runtime.Register("setEventType", "(Ljava/lang/String;)V", "GetSetEventType_Ljava_lang_String_Handler")]
        public virtual unsafe void SetEventType (string eventType)
        {
            // Creates a local Java string reference that this method owns and must release itself.
            IntPtr native_eventType = JNIEnv.NewString (eventType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_eventType);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setEventType.(Ljava/lang/String;)V", this, __args);
            } finally {
                // Deleting in finally releases the reference even if the Java call throws, so
                // repeated calls do not fill the limited JNI local reference table.
                JNIEnv.DeleteLocalRef (native_eventType);
            }
        }

        static Delegate GetSetLocation_DDHandler ()
        {
            if (cb_setLocation_DD == null)
                cb_setLocation_DD = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPDD_V (n_SetLocation_DD));
            return cb_setLocation_DD;
        }

        /// <summary>
        /// Latitude and longitude arrive as plain doubles in the order of the "(DD)V" signature and
        /// are passed on in that order.
        /// </summary>
        static void n_SetLocation_DD (IntPtr jnienv, IntPtr native__this, double latitude, double longitude)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLocation (latitude, longitude);
        }

        [global::Android.Runtime.Register("setLocation", "(DD)V", "GetSetLocation_DDHandler")]
        public virtual unsafe void SetLocation (double latitude, double longitude)
        {
            // Two slots, filled in signature order: index 0 is latitude and index 1 is longitude.
            // Swapping them would silently swap the coordinates on the Java side.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (latitude);
            __args [1] = new JniArgumentValue (longitude);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setLocation.(DD)V", this, __args);
        }

        static Delegate GetSetNetworkConnected_Ljava_lang_Boolean_Handler ()
        {
            if (cb_setNetworkConnected_Ljava_lang_Boolean_ == null)
                cb_setNetworkConnected_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNetworkConnected_Ljava_lang_Boolean_));
            return cb_setNetworkConnected_Ljava_lang_Boolean_;
        }

        static void n_SetNetworkConnected_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkConnected)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java Boolean is an object, so a null native reference can stand for no value, as
            // distinct from true or false.
            var networkConnected = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_networkConnected, JniHandleOwnership.DoNotTransfer);
            __this.SetNetworkConnected (networkConnected);
        }

        [global::Android.Runtime.Register("setNetworkConnected", "(Ljava/lang/Boolean;)V", "GetSetNetworkConnected_Ljava_lang_Boolean_Handler")]
        public virtual unsafe void SetNetworkConnected (global::Java.Lang.Boolean networkConnected)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Boolean goes to Java as a null reference. Otherwise the peer's handle is
                // passed directly, with no temporary reference to delete.
                __args [0] = new JniArgumentValue (networkConnected == null ? IntPtr.Zero : networkConnected.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setNetworkConnected.(Ljava/lang/Boolean;)V", this, __args);
            } finally {
                // Keeps the Boolean peer alive until the call has finished, so its handle is not
                // released while Java reads it.
                GC.KeepAlive (networkConnected);
            }
        }

        static Delegate GetSetNetworkSSID_Ljava_lang_String_Handler ()
        {
            if (cb_setNetworkSSID_Ljava_lang_String_ == null)
                cb_setNetworkSSID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetNetworkSSID_Ljava_lang_String_));
            return cb_setNetworkSSID_Ljava_lang_String_;
        }

        static void n_SetNetworkSSID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkSSID)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the SSID string from Java without taking ownership of Java's reference, in
            // the same way as the event type callback.
            string networkSSID = JNIEnv.GetString (native_networkSSID, JniHandleOwnership.DoNotTransfer);
            __this.SetNetworkSSID (networkSSID);
        }

        [global::Android.Runtime.Register("setNetworkSSID", "(Ljava/lang/String;)V", "GetSetNetworkSSID_Ljava_lang_String_Handler")]
        public virtual unsafe void SetNetworkSSID (string networkSSID)
        {
            // Same string marshalling as SetEventType: a local reference is created here and
            // deleted in the finally block.
            IntPtr native_networkSSID = JNIEnv.NewString (networkSSID);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_networkSSID);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setNetworkSSID.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_networkSSID);
            }
        }

        static Delegate GetSetPermissionType_Ljava_lang_String_Handler ()
        {
            if (cb_setPermissionType_Ljava_lang_String_ == null)
                cb_setPermissionType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPermissionType_Ljava_lang_String_));
            return cb_setPermissionType_Ljava_lang_String_;
        }

        static void n_SetPermissionType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_permissionType)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the permission type string from Java without taking ownership of Java's
            // reference.
            string permissionType = JNIEnv.GetString (native_permissionType, JniHandleOwnership.DoNotTransfer);
            __this.SetPermissionType (permissionType);
        }

        [global::Android.Runtime.Register("setPermissionType", "(Ljava/lang/String;)V", "GetSetPermissionType_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPermissionType (string permissionType)
        {
            // Same string marshalling as SetEventType, with the local reference released in
            // finally.
            IntPtr native_permissionType = JNIEnv.NewString (permissionType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_permissionType);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setPermissionType.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_permissionType);
            }
        }

        static Delegate GetSetPushId_Ljava_lang_String_Handler ()
        {
            if (cb_setPushId_Ljava_lang_String_ == null)
                cb_setPushId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPushId_Ljava_lang_String_));
            return cb_setPushId_Ljava_lang_String_;
        }

        static void n_SetPushId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushId)
        {
            var __this = global::Java.Lang.Object.GetObject<EventRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the push id string from Java without taking ownership of Java's reference.
            string pushId = JNIEnv.GetString (native_pushId, JniHandleOwnership.DoNotTransfer);
            __this.SetPushId (pushId);
        }

        [global::Android.Runtime.Register("setPushId", "(Ljava/lang/String;)V", "GetSetPushId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetPushId (string pushId)
        {
            // Same string marshalling as SetEventType, with the local reference released in
            // finally.
            IntPtr native_pushId = JNIEnv.NewString (pushId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_pushId);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setPushId.(Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_pushId);
            }
        }
    }
}
