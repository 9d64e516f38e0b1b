/*
 * Binds a Java in-app callback class so managed code can subclass it to receive results, or call
 * into Java instances it is handed. Calls from Java enter through the static n_ methods. The
 * runtime finds each one through the handler name in a Register attribute, and the method turns
 * raw JNI handles into managed peers before dispatching to the virtual or abstract member. Calls
 * from managed code go the other way through the shared _members table, which caches the class and
 * method lookups. InAppCallbackInvoker covers Java objects of this abstract type that have no
 * managed subclass.
 */
using System;
using Android.Runtime;
using Android.Content;
using Com.Eltevan.Android.Inapp.Models;
using Com.Eltevan.Android.Commons.Models;
using Java.Interop;
using Org.Json;

namespace Com.Eltevan.Android.Inapp.Callbacks
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is built for this type because the Java class
    /// already exists, so the registered path must match that class exactly for JNI lookups to
    /// succeed.
    /// </summary>
    [Register("com/eltevan/android/inapp/callbacks/InAppCallback", DoNotGenerateAcw = true)]
    public abstract class InAppCallback : Com.Eltevan.Android.Commons.Callbacks.BaseCallback
    {
        /// <summary>
        /// Caches the JNI class reference and method IDs that every call below uses; it is keyed to
        /// InAppCallback, so ManagedPeerType reports this type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/eltevan/android/inapp/callbacks/InAppCallback", typeof(InAppCallback));

        /// <summary>
        /// One cached delegate per Java callback, filled lazily by the Get...Handler methods and
        /// shared by all instances.
        /// </summary>
        private static Delegate cb_onFail_Lcom_eltevan_android_commons_models_Error_;
        private static Delegate cb_onSuccess_Lcom_eltevan_android_inapp_models_InApp_;
        private static Delegate cb_onSuccess_Lorg_json_JSONObject_;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this lets the runtime tell whether this object is exactly
        /// the bound type or a managed subclass; for a subclass, the virtual invokes below call
        /// Java non-virtually, so a base call from an override does not loop back into managed
        /// code.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer says whether this peer
        /// takes over the given reference.
        /// </summary>
        protected InAppCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe InAppCallback(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object already backs this peer, so constructing a
            // second Java instance is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // The runtime type is passed so a managed subclass gets a Java object of its own
                // class; SetHandle must come before FinishCreateInstance, which completes
                // construction against that handle.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // Keeps context reachable until the JNI call returns, so its Java reference cannot
                // be released by collection while the raw handle is still in use.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Builds the JNI entry point for onFail once and reuses it; the runtime reaches this
        /// method by the name given in OnFail's Register attribute.
        /// </summary>
        static Delegate GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler()
        {
            if (cb_onFail_Lcom_eltevan_android_commons_models_Error_ == null)
                cb_onFail_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnFail_Lcom_eltevan_android_commons_models_Error_));
            return cb_onFail_Lcom_eltevan_android_commons_models_Error_;
        }

        static void n_OnFail_Lcom_eltevan_android_commons_models_Error_(IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            // Both handles belong to the incoming JNI call, so DoNotTransfer looks up the peers
            // without taking ownership; the call then goes to the most derived managed OnFail.
            InAppCallback __this = global::Java.Lang.Object.GetObject<InAppCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Error error = global::Java.Lang.Object.GetObject<Error>(native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnFail(error);
        }

        [Register("onFail", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler")]
        public override unsafe void OnFail(Error error)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null error is sent to Java as a null reference.
                __args[0] = new JniArgumentValue(error == null ? IntPtr.Zero : error.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onFail.(Lcom/eltevan/android/commons/models/Error;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(error);
            }
        }

        /// <summary>
        /// Every managed subclass must handle the InApp result, which Java delivers through
        /// n_OnSuccess_Lcom_eltevan_android_inapp_models_InApp_.
        /// </summary>
        [Register("onSuccess", "(Lcom/eltevan/android/inapp/models/InApp;)V", "GetOnSuccess_Lcom_eltevan_android_inapp_models_InApp_Handler")]
        public abstract void OnSuccess(InApp p0);

        static Delegate GetOnSuccess_Lcom_eltevan_android_inapp_models_InApp_Handler()
        {
            if (cb_onSuccess_Lcom_eltevan_android_inapp_models_InApp_ == null)
                cb_onSuccess_Lcom_eltevan_android_inapp_models_InApp_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnSuccess_Lcom_eltevan_android_inapp_models_InApp_));
            return cb_onSuccess_Lcom_eltevan_android_inapp_models_InApp_;
        }

        static void n_OnSuccess_Lcom_eltevan_android_inapp_models_InApp_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            InAppCallback __this = global::Java.Lang.Object.GetObject<InAppCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            InApp p0 = global::Java.Lang.Object.GetObject<InApp>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess(p0);
        }

        static Delegate GetOnSuccess_Lorg_json_JSONObject_Handler()
        {
            if (cb_onSuccess_Lorg_json_JSONObject_ == null)
                cb_onSuccess_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnSuccess_Lorg_json_JSONObject_));
            return cb_onSuccess_Lorg_json_JSONObject_;
        }

        static void n_OnSuccess_Lorg_json_JSONObject_(IntPtr jnienv, IntPtr native__this, IntPtr native_json)
        {
            InAppCallback __this = global::Java.Lang.Object.GetObject<InAppCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JSONObject json = global::Java.Lang.Object.GetObject<JSONObject>(native_json, JniHandleOwnership.DoNotTransfer);
            __this.OnSuccess(json);
        }

        [Register("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler")]
        public override unsafe void OnSuccess(JSONObject json)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(json == null ? IntPtr.Zero : json.Handle);

                // Overrides the base callback's JSON overload by calling Java's
                // onSuccess(JSONObject) on this object; when a subclass override calls base, the
                // threshold check sends this to the Java implementation instead of back to the
                // override.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSuccess.(Lorg/json/JSONObject;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(json);
            }
        }
    }

    /// <summary>
    /// Concrete peer the runtime can create for a Java InAppCallback whose class has no managed
    /// subclass, filling in the abstract member by forwarding it to Java.
    /// </summary>
    [Register("com/eltevan/android/inapp/callbacks/InAppCallback", DoNotGenerateAcw = true)]
    internal class InAppCallbackInvoker : InAppCallback
    {
        /// <summary>
        /// Keyed to the invoker type, so ThresholdType matches this object's own runtime type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/eltevan/android/inapp/callbacks/InAppCallback", typeof(InAppCallbackInvoker));

        public InAppCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        [Register("onSuccess", "(Lcom/eltevan/android/inapp/models/InApp;)V", "GetOnSuccess_Lcom_eltevan_android_inapp_models_InApp_Handler")]
        public override unsafe void OnSuccess(InApp p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                // InvokeAbstractVoidMethod dispatches virtually, so the Java object's concrete
                // class runs its own onSuccess.
                _members.InstanceMethods.InvokeAbstractVoidMethod("onSuccess.(Lcom/eltevan/android/inapp/models/InApp;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }
    }
}
