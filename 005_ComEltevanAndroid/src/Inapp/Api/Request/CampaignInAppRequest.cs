/*
 * Wraps a Java request object built from an Android Context. An in-app id string and an integer
 * resource can be set on it, and it can hand back a base request. Calls flow both ways. The public
 * virtual methods call into Java by name and signature. For each of them, a cached delegate lets
 * Java call back into a managed override, with the n_ methods turning JNI handles into managed
 * values first. The Register attribute on each method names the handler method that supplies its
 * delegate. InAppClient.GetInAppCampaign takes an instance of this type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Eltevan.Android.Commons.Api.Requests;

namespace Com.Eltevan.Android.Inapp.Api.Request 
{
    [global::Android.Runtime.RegisterAttribute ("com/eltevan/android/inapp/api/request/CampaignInAppRequest", DoNotGenerateAcw=true)]
    public class CampaignInAppRequest : global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inapp/api/request/CampaignInAppRequest", typeof (CampaignInAppRequest));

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

        protected CampaignInAppRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The context handle is the Java constructor's single argument; a null context becomes a
        /// Java null.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe CampaignInAppRequest (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the context wrapper alive through both creation steps, which read its
                // handle from the argument buffer.
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Created on first request and reused for every later registration of
        /// getCampaignInAppRequest.
        /// </summary>
        static Delegate cb_getCampaignInAppRequest;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of GetCampaignInAppRequest; the runtime calls it when a
        /// managed subclass overrides that method and Java must be able to reach the override.
        /// </summary>
        static Delegate GetGetCampaignInAppRequestHandler ()
        {
            if (cb_getCampaignInAppRequest == null)
                cb_getCampaignInAppRequest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignInAppRequest);
            return cb_getCampaignInAppRequest;
        }

        /// <summary>
        /// Entry point for Java calling into an override. It looks up the managed peer for
        /// native__this without taking ownership of the reference and calls the virtual method. It
        /// then returns a new local reference that Java owns.
        /// </summary>
        static IntPtr n_GetCampaignInAppRequest (IntPtr jnienv, IntPtr native__this)
        {
            CampaignInAppRequest __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Inapp.Api.Request.CampaignInAppRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetCampaignInAppRequest ());
        }
#pragma warning restore 0169

        static Delegate cb_setInAppId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetInAppId_Ljava_lang_String_Handler ()
        {
            if (cb_setInAppId_Ljava_lang_String_ == null)
                cb_setInAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInAppId_Ljava_lang_String_);
            return cb_setInAppId_Ljava_lang_String_;
        }

        static void n_SetInAppId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inAppId)
        {
            CampaignInAppRequest __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Inapp.Api.Request.CampaignInAppRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer because the string reference belongs to the Java caller's JNI frame.
            string inAppId = JNIEnv.GetString (native_inAppId, JniHandleOwnership.DoNotTransfer);
            __this.SetInAppId (inAppId);
        }
#pragma warning restore 0169

        static Delegate cb_setResource_I;
#pragma warning disable 0169
        static Delegate GetSetResource_IHandler ()
        {
            if (cb_setResource_I == null)
                cb_setResource_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetResource_I);
            return cb_setResource_I;
        }

        static void n_SetResource_I (IntPtr jnienv, IntPtr native__this, int resource)
        {
            CampaignInAppRequest __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Inapp.Api.Request.CampaignInAppRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The int arrives by value, so it needs no conversion or cleanup.
            __this.SetResource (resource);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute ("getCampaignInAppRequest", "()Lcom/eltevan/android/commons/api/requests/BaseRequest;", "GetGetCampaignInAppRequestHandler")]
        public virtual unsafe global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest GetCampaignInAppRequest ()
        {
            const string __id = "getCampaignInAppRequest.()Lcom/eltevan/android/commons/api/requests/BaseRequest;";
            // TransferLocalRef hands the returned local reference to the wrapper, so it is not
            // released separately here.
            return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        [global::Android.Runtime.RegisterAttribute ("setInAppId", "(Ljava/lang/String;)V", "GetSetInAppId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetInAppId (string inAppId)
        {
            const string __id = "setInAppId.(Ljava/lang/String;)V";
            // The managed string is copied into a new Java string. Its local reference is deleted
            // in finally even if the call throws, so repeated calls do not fill the local
            // reference table.
            IntPtr native_inAppId = JNIEnv.NewString (inAppId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_inAppId);
                // Called on this class itself, it dispatches to the Java method normally. From a
                // managed subclass it reaches the Java implementation non-virtually, so an
                // override that calls base does not loop back into itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_inAppId);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("setResource", "(I)V", "GetSetResource_IHandler")]
        public virtual unsafe void SetResource (int resource)
        {
            const string __id = "setResource.(I)V";
            // Ints go by value, so unlike SetInAppId there is no local reference to free and no
            // try/finally.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (resource);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
    }
}
