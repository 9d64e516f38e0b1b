/*
 * Exposes a Java class of static helpers to .NET through JNI. The helpers cover getting push
 * tokens, asking whether Google services or Harmony are enabled, registering and unregistering
 * alarm, location, night, statistics and combined services, and handing on a Push. Each wrapper
 * packs its arguments into a stack-allocated JNI array and calls the static method through the
 * shared _members table by its name-and-signature string. It then deletes any Java strings it
 * created and keeps managed arguments alive until Java returns. The nested IPushTokenCallback is
 * the callback type GetHMSPushToken takes; its invoker routes Java's onSuccess and onFail to
 * managed implementations and forwards managed calls to Java ones.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Utils
{

    [global::Android.Runtime.Register ("com/eltevan/android/utils/ServiceUtils", DoNotGenerateAcw=true)]
    public class ServiceUtils : global::Java.Lang.Object
    {
        /// <summary>
        /// Java class handle from _members, reused by ThresholdClass.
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

        protected ServiceUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// One table shared by all static and instance members; method lookups run against the Java
        /// class named here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/utils/ServiceUtils", typeof (ServiceUtils));

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ServiceUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Keeps an already attached Java object instead of creating a second one.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                // GetType() lets a managed subclass create its own Java type; the local reference
                // is then owned by this wrapper.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='getHMSPushToken' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.eltevan.android.utils.ServiceUtils.PushTokenCallback']]"
        [global::Android.Runtime.Register ("getHMSPushToken", "(Landroid/content/Context;Lcom/eltevan/android/utils/ServiceUtils$PushTokenCallback;)V", "")]
        public static unsafe void GetHMSPushToken (global::Android.Content.Context? context, global::Com.Eltevan.Android.Utils.ServiceUtils.IPushTokenCallback? callback)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Null arguments become null Java references; no managed check is made.
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Casting to Java.Lang.Object means a managed callback must derive from it,
                // otherwise the cast throws InvalidCastException before Java is called.
                __args [1] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                // The signature names the nested Java type ServiceUtils$PushTokenCallback, with $
                // separating outer and nested class as JNI requires.
                _members.StaticMethods.InvokeVoidMethod ("getHMSPushToken.(Landroid/content/Context;Lcom/eltevan/android/utils/ServiceUtils$PushTokenCallback;)V", __args);
            } finally {
                GC.KeepAlive (context);
                // Both wrappers stay reachable at least until the Java call returns.
                GC.KeepAlive (callback);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='getPushToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register ("getPushToken", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string? GetPushToken (global::Android.Content.Context? context)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The context is the only argument; a null one is sent as a null reference.
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("getPushToken.(Landroid/content/Context;)Ljava/lang/String;", __args);
                // The returned Java string is copied into a managed string and its local reference
                // released; null stays null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='isGoogleServicesEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register ("isGoogleServicesEnabled", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsGoogleServicesEnabled (global::Android.Content.Context? context)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // The boolean comes straight from Java with no managed processing.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isGoogleServicesEnabled.(Landroid/content/Context;)Z", __args);
                return __rm;
            } finally {
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='isHarmonyEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register ("isHarmonyEnabled", "(Landroid/content/Context;)Z", "")]
        public static unsafe bool IsHarmonyEnabled (global::Android.Content.Context? context)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Same pattern as IsGoogleServicesEnabled, against the Java method
                // isHarmonyEnabled.
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isHarmonyEnabled.(Landroid/content/Context;)Z", __args);
                return __rm;
            } finally {
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='newPush' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.eltevan.android.commons.models.Push']]"
        [global::Android.Runtime.Register ("newPush", "(Landroid/content/Context;Lcom/eltevan/android/commons/models/Push;)V", "")]
        public static unsafe void NewPush (global::Android.Content.Context? context, global::Com.Eltevan.Android.Commons.Models.Push? push)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // A null push is sent as a null reference.
                __args [1] = new JniArgumentValue (push == null ? IntPtr.Zero : ((global::Java.Lang.Object) push).Handle);
                _members.StaticMethods.InvokeVoidMethod ("newPush.(Landroid/content/Context;Lcom/eltevan/android/commons/models/Push;)V", __args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (push);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='registerAlarmService' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
        [global::Android.Runtime.Register ("registerAlarmService", "(Landroid/content/Context;Ljava/lang/String;J)V", "")]
        public static unsafe void RegisterAlarmService (global::Android.Content.Context? context, string? action, long timeRepeating)
        {
            // The action becomes a Java string local reference, deleted in the finally block even
            // if the call throws.
            IntPtr native_action = JNIEnv.NewString (action);
            try {
                // Three slots, filled in signature order: context, action, timeRepeating.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_action);
                // timeRepeating goes over unchanged as a Java long, J in the signature; its unit
                // is decided on the Java side.
                __args [2] = new JniArgumentValue (timeRepeating);
                _members.StaticMethods.InvokeVoidMethod ("registerAlarmService.(Landroid/content/Context;Ljava/lang/String;J)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_action);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='registerLocationService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register ("registerLocationService", "(Landroid/content/Context;)V", "")]
        public static unsafe void RegisterLocationService (global::Android.Content.Context? context)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // The only argument is the context; a null one reaches Java as null.
                _members.StaticMethods.InvokeVoidMethod ("registerLocationService.(Landroid/content/Context;)V", __args);
            } finally {
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='registerNightService' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.eltevan.android.Configuration']]"
        [global::Android.Runtime.Register ("registerNightService", "(Landroid/content/Context;Lcom/eltevan/android/Configuration;)V", "")]
        public static unsafe void RegisterNightService (global::Android.Content.Context? context, global::Com.Eltevan.Android.Configuration? configuration)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
                // Context first, configuration second, matching the order in the signature string.
                _members.StaticMethods.InvokeVoidMethod ("registerNightService.(Landroid/content/Context;Lcom/eltevan/android/Configuration;)V", __args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (configuration);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='registerPushToken' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("registerPushToken", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        public static unsafe void RegisterPushToken (global::Android.Content.Context? context, string? pushToken)
        {
            // Local Java string for the token, released in the finally block.
            IntPtr native_pushToken = JNIEnv.NewString (pushToken);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_pushToken);
                _members.StaticMethods.InvokeVoidMethod ("registerPushToken.(Landroid/content/Context;Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_pushToken);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='registerServices' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.eltevan.android.Configuration'] and parameter[3][@type='com.eltevan.android.Configuration']]"
        [global::Android.Runtime.Register ("registerServices", "(Landroid/content/Context;Lcom/eltevan/android/Configuration;Lcom/eltevan/android/Configuration;)V", "")]
        public static unsafe void RegisterServices (global::Android.Content.Context? context, global::Com.Eltevan.Android.Configuration? configuration, global::Com.Eltevan.Android.Configuration? remoteConfiguration)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (configuration == null ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
                // Both configurations have the same Java type, so swapping configuration and
                // remoteConfiguration would still match the signature; the order must be kept by
                // hand.
                __args [2] = new JniArgumentValue (remoteConfiguration == null ? IntPtr.Zero : ((global::Java.Lang.Object) remoteConfiguration).Handle);
                _members.StaticMethods.InvokeVoidMethod ("registerServices.(Landroid/content/Context;Lcom/eltevan/android/Configuration;Lcom/eltevan/android/Configuration;)V", __args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (configuration);
                // All three wrappers stay reachable until Java returns.
                GC.KeepAlive (remoteConfiguration);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='registerStatistics' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
        [global::Android.Runtime.Register ("registerStatistics", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
        public static unsafe void RegisterStatistics (global::Android.Content.Context? context, global::Android.Content.Intent? intent)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // The Intent is passed by handle as is; null becomes a null reference.
                _members.StaticMethods.InvokeVoidMethod ("registerStatistics.(Landroid/content/Context;Landroid/content/Intent;)V", __args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (intent);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils']/method[@name='unregisterLocationService' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register ("unregisterLocationService", "(Landroid/content/Context;)V", "")]
        public static unsafe void UnregisterLocationService (global::Android.Content.Context? context)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Mirrors RegisterLocationService with the same single context argument.
                _members.StaticMethods.InvokeVoidMethod ("unregisterLocationService.(Landroid/content/Context;)V", __args);
            } finally {
                GC.KeepAlive (context);
            }
        }
        // Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ServiceUtils.PushTokenCallback']"
        [global::Android.Runtime.Register ("com/eltevan/android/utils/ServiceUtils$PushTokenCallback", DoNotGenerateAcw=true)]
        internal class IPushTokenCallbackInvoker : global::Java.Lang.Object, global::Com.Eltevan.Android.Utils.ServiceUtils.IPushTokenCallback
        {
            /// <summary>
            /// Per-instance global reference to the wrapped object's own Java class, taken in the
            /// constructor and released in Dispose. The forwarding methods look up method IDs on
            /// it, so calls reach the object's actual implementation.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Class of the PushTokenCallback interface itself; Validate checks handles against it
            /// before any wrapper is built.
            /// </summary>
            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the runtime class of this object, not the interface class held in
            /// java_class_ref.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/utils/ServiceUtils$PushTokenCallback", typeof (IPushTokenCallbackInvoker));

            /// <summary>
            /// Returns the managed peer already bound to the handle, or a new wrapper, typed as the
            /// interface; new hides the base GetObject.
            /// </summary>
            public static new global::Com.Eltevan.Android.Utils.ServiceUtils.IPushTokenCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Utils.ServiceUtils.IPushTokenCallback> (handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, before the handle is taken, so an object that
            /// doesn't implement PushTokenCallback throws InvalidCastException naming both types
            /// and is never wrapped.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.eltevan.android.utils.ServiceUtils.PushTokenCallback"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference before the base releases the handle; zeroing it
            /// makes a repeated Dispose skip the delete.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            public IPushTokenCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference, valid only for the current JNI frame;
                // it's promoted to a global one kept for the wrapper's lifetime, and the local is
                // freed at once.
                var lrefClass = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (lrefClass);
                JNIEnv.DeleteLocalRef (lrefClass);
            }

            /// <summary>
            /// Delegate registered for Java's onFail, held in a static field so it stays reachable
            /// while native code may call it.
            /// </summary>
            static Delegate? cb_onFail_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// No C# code here calls this getter; it is named in the Register attribute on
            /// IPushTokenCallback.OnFail.
            /// </summary>
            static Delegate GetOnFail_Ljava_lang_String_Handler ()
            {
                // Built on the first request and reused after that.
                if (cb_onFail_Ljava_lang_String_ == null)
                    cb_onFail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFail_Ljava_lang_String_);
                return cb_onFail_Ljava_lang_String_;
            }

            /// <summary>
            /// Runs when Java calls onFail on a managed implementation. It looks up the managed
            /// object behind native__this and converts the string, both with DoNotTransfer because
            /// JNI owns those references, then calls OnFail.
            /// </summary>
            static void n_OnFail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Eltevan.Android.Utils.ServiceUtils.IPushTokenCallback __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Utils.ServiceUtils.IPushTokenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A null Java string arrives as a null managed string.
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnFail (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cache of the onFail method ID; zero means it hasn't been looked up yet.
            /// </summary>
            IntPtr id_onFail_Ljava_lang_String_;
            public unsafe void OnFail (string? p0)
            {
                // Looked up on class_ref, the object's runtime class, on the first call only.
                if (id_onFail_Ljava_lang_String_ == IntPtr.Zero)
                    id_onFail_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFail", "(Ljava/lang/String;)V");
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Calls the Java object's onFail with the new string; the local string reference
                // is deleted after the call returns.
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFail_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

            /// <summary>
            /// Delegate for Java's onSuccess, cached and kept reachable the same way as the onFail
            /// one.
            /// </summary>
            static Delegate? cb_onSuccess_Ljava_lang_String_;
#pragma warning disable 0169
            /// <summary>
            /// Like the onFail getter, reached only through the name in the Register attribute on
            /// IPushTokenCallback.OnSuccess.
            /// </summary>
            static Delegate GetOnSuccess_Ljava_lang_String_Handler ()
            {
                if (cb_onSuccess_Ljava_lang_String_ == null)
                    cb_onSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_String_);
                return cb_onSuccess_Ljava_lang_String_;
            }

            /// <summary>
            /// Mirrors n_OnFail: finds the managed peer, converts the string without taking
            /// ownership, then calls OnSuccess.
            /// </summary>
            static void n_OnSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Eltevan.Android.Utils.ServiceUtils.IPushTokenCallback __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Utils.ServiceUtils.IPushTokenCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnSuccess (p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Per-instance cache of the onSuccess method ID, filled on the first call.
            /// </summary>
            IntPtr id_onSuccess_Ljava_lang_String_;
            public unsafe void OnSuccess (string? p0)
            {
                if (id_onSuccess_Ljava_lang_String_ == IntPtr.Zero)
                    id_onSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/String;)V");
                // The managed string is copied into a new Java string local reference for the
                // call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Dispatches to the Java implementation of onSuccess, then the string's local
                // reference is freed.
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSuccess_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_p0);
            }

        }

        /// <summary>
        /// Managed form of the Java PushTokenCallback; the Register attribute names
        /// IPushTokenCallbackInvoker as the type that wraps Java implementations.
        /// </summary>
        [global::Android.Runtime.Register ("com/eltevan/android/utils/ServiceUtils$PushTokenCallback", "", "Com.Eltevan.Android.Utils.ServiceUtils/IPushTokenCallbackInvoker")]
        public interface IPushTokenCallback : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// The handler string names GetOnFail_Ljava_lang_String_Handler in the invoker inside
            /// sdk.AndroidBinding; renaming that method, the invoker or the assembly breaks the
            /// link from Java to managed code.
            /// </summary>
            [global::Android.Runtime.Register ("onFail", "(Ljava/lang/String;)V", "GetOnFail_Ljava_lang_String_Handler:Com.Eltevan.Android.Utils.ServiceUtils/IPushTokenCallbackInvoker, sdk.AndroidBinding")]
            void OnFail (string? p0);

            /// <summary>
            /// Linked to GetOnSuccess_Ljava_lang_String_Handler the same way as OnFail.
            /// </summary>
            [global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Com.Eltevan.Android.Utils.ServiceUtils/IPushTokenCallbackInvoker, sdk.AndroidBinding")]
            void OnSuccess (string? p0);

        }
    }
}
