/*
 * Wraps a Java request describing an in-app event. After it is built from a Context, the event
 * type, clicked button, in-app id and last version id are set on it, and EventPostInAppRequest
 * returns an EventInAppRequest from Java. It follows the same two-way pattern as
 * CampaignInAppRequest. Public virtual methods call Java, while cached delegates and the n_
 * methods let Java reach managed overrides. Here the in-app id is an int with signature (I)V,
 * whereas the campaign request takes a string; the JNI signature strings keep the two apart.
 * InAppClient.PostEventRequest takes an instance of this type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Eltevan.Android.Commons.Api.Requests;

namespace Com.Eltevan.Android.Inapp.Api.Request 
{
    [global::Android.Runtime.RegisterAttribute ("com/eltevan/android/inapp/api/request/EventInAppRequest", DoNotGenerateAcw=true)]
    public class EventInAppRequest : global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest
    {
        /// <summary>
        /// Member table for the event request class; every constructor and method call below
        /// resolves through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inapp/api/request/EventInAppRequest", typeof (EventInAppRequest));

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

        protected EventInAppRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe EventInAppRequest (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context becomes a Java null argument.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                // Set before FinishCreateInstance so the Java constructor sees a registered
                // managed peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Cached after the first call; every later lookup for EventPostInAppRequest reuses it.
        /// </summary>
        static Delegate cb_EventPostInAppRequest;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method by the name given in the Register attribute of
        /// EventPostInAppRequest, so renaming one requires renaming the other.
        /// </summary>
        static Delegate GetEventPostInAppRequestHandler ()
        {
            if (cb_EventPostInAppRequest == null)
                cb_EventPostInAppRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_EventPostInAppRequest);
            return cb_EventPostInAppRequest;
        }

        /// <summary>
        /// Java-to-managed path. It wraps native__this without taking ownership, calls the possibly
        /// overridden method, and converts the result to a fresh local reference for Java.
        /// </summary>
        static IntPtr n_EventPostInAppRequest (IntPtr jnienv, IntPtr native__this)
        {
            EventInAppRequest __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Inapp.Api.Request.EventInAppRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.EventPostInAppRequest ());
        }
#pragma warning restore 0169

        static Delegate cb_setClickedButton_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetClickedButton_Ljava_lang_String_Handler ()
        {
            if (cb_setClickedButton_Ljava_lang_String_ == null)
                cb_setClickedButton_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClickedButton_Ljava_lang_String_);
            return cb_setClickedButton_Ljava_lang_String_;
        }

        static void n_SetClickedButton_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clickedButton)
        {
            EventInAppRequest __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Inapp.Api.Request.EventInAppRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converted to a managed string; the Java reference stays owned by the caller's frame.
            string clickedButton = JNIEnv.GetString (native_clickedButton, JniHandleOwnership.DoNotTransfer);
            __this.SetClickedButton (clickedButton);
        }
#pragma warning restore 0169

        static Delegate cb_setEventType_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetEventType_Ljava_lang_String_Handler ()
        {
            if (cb_setEventType_Ljava_lang_String_ == null)
                cb_setEventType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventType_Ljava_lang_String_);
            return cb_setEventType_Ljava_lang_String_;
        }

        static void n_SetEventType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType)
        {
            EventInAppRequest __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Inapp.Api.Request.EventInAppRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as the clicked-button handler: the reference is read, not taken
            // over.
            string eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer);
            __this.SetEventType (eventType);
        }
#pragma warning restore 0169

        static Delegate cb_setInAppId_I;
#pragma warning disable 0169
        static Delegate GetSetInAppId_IHandler ()
        {
            if (cb_setInAppId_I == null)
                cb_setInAppId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetInAppId_I);
            return cb_setInAppId_I;
        }

        /// <summary>
        /// The int argument arrives as is; nothing to convert or release.
        /// </summary>
        static void n_SetInAppId_I (IntPtr jnienv, IntPtr native__this, int inAppId)
        {
            EventInAppRequest __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Inapp.Api.Request.EventInAppRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetInAppId (inAppId);
        }
#pragma warning restore 0169

        static Delegate cb_setLastVersionId_I;
#pragma warning disable 0169
        static Delegate GetSetLastVersionId_IHandler ()
        {
            if (cb_setLastVersionId_I == null)
                cb_setLastVersionId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLastVersionId_I);
            return cb_setLastVersionId_I;
        }

        static void n_SetLastVersionId_I (IntPtr jnienv, IntPtr native__this, int lastVersionId)
        {
            EventInAppRequest __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Inapp.Api.Request.EventInAppRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes the raw int straight to the managed setter, which may be an override.
            __this.SetLastVersionId (lastVersionId);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute ("EventPostInAppRequest", "()Lcom/eltevan/android/inapp/api/request/EventInAppRequest;", "GetEventPostInAppRequestHandler")]
        public virtual unsafe global::Com.Eltevan.Android.Inapp.Api.Request.EventInAppRequest EventPostInAppRequest ()
        {
            const string __id = "EventPostInAppRequest.()Lcom/eltevan/android/inapp/api/request/EventInAppRequest;";
            // The result is wrapped as EventInAppRequest, the method's own return type;
            // TransferLocalRef gives the wrapper ownership of the returned reference.
            return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Api.Request.EventInAppRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.RegisterAttribute ("setClickedButton", "(Ljava/lang/String;)V", "GetSetClickedButton_Ljava_lang_String_Handler")]
        public virtual unsafe void SetClickedButton (string clickedButton)
        {
            const string __id = "setClickedButton.(Ljava/lang/String;)V";
            // Creates a new local Java string, which is freed in finally whatever the call does.
            IntPtr native_clickedButton = JNIEnv.NewString (clickedButton);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_clickedButton);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_clickedButton);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("setEventType", "(Ljava/lang/String;)V", "GetSetEventType_Ljava_lang_String_Handler")]
        public virtual unsafe void SetEventType (string eventType)
        {
            const string __id = "setEventType.(Ljava/lang/String;)V";
            // Same pattern as SetClickedButton: create the local string reference, pass it, then
            // delete it.
            IntPtr native_eventType = JNIEnv.NewString (eventType);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_eventType);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_eventType);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("setInAppId", "(I)V", "GetSetInAppId_IHandler")]
        public virtual unsafe void SetInAppId (int inAppId)
        {
            // The signature (I)V selects the int setter on the Java side, while the campaign
            // request's setter uses (Ljava/lang/String;)V.
            const string __id = "setInAppId.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (inAppId);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        [global::Android.Runtime.RegisterAttribute ("setLastVersionId", "(I)V", "GetSetLastVersionId_IHandler")]
        public virtual unsafe void SetLastVersionId (int lastVersionId)
        {
            // A plain int argument, so the stack buffer needs no cleanup after the call.
            const string __id = "setLastVersionId.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (lastVersionId);
            // From a managed subclass this reaches the Java implementation non-virtually, so an
            // override that calls base does not loop back into itself.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
    }
}
