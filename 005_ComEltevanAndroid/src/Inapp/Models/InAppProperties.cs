/*
 * Wraps a Java model that exposes an in-app message's action, content URL and show time,
 * constructed from one untyped Java object. Each property getter calls the matching Java getter
 * through the shared _members table. The static n_ methods and cached delegates let Java call back
 * into a managed subclass that overrides a property, and they return object and string results as
 * fresh JNI references. GetContentUrlFromJson is a static Java call that needs no instance.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using Org.Json;

namespace Com.Eltevan.Android.Inapp.Models
{
    [Register("com/eltevan/android/inapp/models/InAppProperties", DoNotGenerateAcw = true)]
    public class InAppProperties : Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class and method IDs used by the getters, the constructor and the static
        /// method.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/eltevan/android/inapp/models/InAppProperties", typeof(InAppProperties));

        private static Delegate cb_getAction;
        private static Delegate cb_getContentUrl;
        private static Delegate cb_getShowTime;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected InAppProperties(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/Object;)V", "")]
        public unsafe InAppProperties(Java.Lang.Object obj) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null obj is sent to the Java constructor as a null reference.
                __args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Object;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(obj);
            }
        }

        static Delegate GetGetActionHandler()
        {
            if (cb_getAction == null)
                cb_getAction = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAction));
            return cb_getAction;
        }

        static IntPtr n_GetAction(IntPtr jnienv, IntPtr native__this)
        {
            InAppProperties __this = global::Java.Lang.Object.GetObject<InAppProperties>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java needs a reference it can own on return, so ToLocalJniHandle hands back a new
            // local reference to the action object.
            return JNIEnv.ToLocalJniHandle(__this.Action);
        }

        public virtual unsafe InAppAction Action
        {
            [Register("getAction", "()Lcom/eltevan/android/inapp/models/InAppAction;", "GetGetActionHandler")]
            get {
                // The Java call returns a local reference; TransferLocalRef lets the managed peer
                // take it over and release it, so reading Action does not leak a reference each
                // time.
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getAction.()Lcom/eltevan/android/inapp/models/InAppAction;", this, null);
                return global::Java.Lang.Object.GetObject<InAppAction>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetContentUrlHandler()
        {
            if (cb_getContentUrl == null)
                cb_getContentUrl = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContentUrl));
            return cb_getContentUrl;
        }

        static IntPtr n_GetContentUrl(IntPtr jnienv, IntPtr native__this)
        {
            InAppProperties __this = global::Java.Lang.Object.GetObject<InAppProperties>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a Java string for the managed value, which Java receives as the
            // method's return.
            return JNIEnv.NewString(__this.ContentUrl);
        }

        public virtual unsafe string ContentUrl
        {
            [Register("getContentUrl", "()Ljava/lang/String;", "GetGetContentUrlHandler")]
            get {
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getContentUrl.()Ljava/lang/String;", this, null);
                // GetString copies the text and, because of TransferLocalRef, deletes the local
                // reference the call returned.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetShowTimeHandler()
        {
            if (cb_getShowTime == null)
                cb_getShowTime = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetShowTime));
            return cb_getShowTime;
        }

        static int n_GetShowTime(IntPtr jnienv, IntPtr native__this)
        {
            InAppProperties __this = global::Java.Lang.Object.GetObject<InAppProperties>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // An int crosses JNI as a plain value, so no reference handling is needed in either
            // direction.
            return __this.ShowTime;
        }

        public virtual unsafe int ShowTime
        {
            [Register("getShowTime", "()I", "GetGetShowTimeHandler")]
            get {
                int __ret = _members.InstanceMethods.InvokeVirtualInt32Method("getShowTime.()I", this, null);
                return __ret;
            }
        }

        [Register("getContentUrlFromJson", "(Lorg/json/JSONObject;)Ljava/lang/String;", "")]
        public static unsafe string GetContentUrlFromJson(JSONObject json)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(json == null ? IntPtr.Zero : json.Handle);
                // A static call needs no instance, so it goes through StaticMethods with only the
                // JSON argument.
                JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod("getContentUrlFromJson.(Lorg/json/JSONObject;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps json alive until the static Java call has used its handle.
                GC.KeepAlive(json);
            }
        }

        /// <summary>
        /// Mirrors the Java constant PROPERTIES; as a C# const, its value is copied into calling
        /// code when that code is compiled.
        /// </summary>
        [Register("PROPERTIES")]
        protected const string Properties = "properties";
    }
}
