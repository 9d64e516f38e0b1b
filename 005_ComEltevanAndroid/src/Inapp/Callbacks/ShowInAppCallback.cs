/*
 * Binds a Java callback that reports on an in-app message shown in a WebView: clicks, closing,
 * dismissal, load and failure. Managed subclasses may override the three parameterless
 * notifications and must implement OnLoad and OnFail. When Java raises an event, it enters one of
 * the static n_ methods, whose delegate is built once by the matching Get...Handler and found
 * through the handler name in the member's Register attribute. The n_ methods turn JNI strings and
 * the WebView handle into managed values before dispatching. ShowInAppCallbackInvoker wraps Java
 * instances that lack a managed subclass, passing the two abstract calls through to Java.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Webkit;
using Java.Interop;

namespace Com.Eltevan.Android.Inapp.Callbacks
{
    [Register("com/eltevan/android/inapp/callbacks/ShowInAppCallback", DoNotGenerateAcw = true)]
    public abstract class ShowInAppCallback : Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class and method IDs that every call in ShowInAppCallback uses.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/eltevan/android/inapp/callbacks/ShowInAppCallback", typeof(ShowInAppCallback));

        /// <summary>
        /// Lazily created JNI entry points for the three parameterless events; because they are
        /// static, one delegate serves every instance.
        /// </summary>
        private static Delegate cb_didClicked;
        private static Delegate cb_didClosed;
        private static Delegate cb_didDismissed;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType, this decides whether the virtual invokes below call Java virtually
        /// (exact bound type) or non-virtually (managed subclass), which keeps a base call from
        /// re-entering an override.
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
        /// Used when the runtime wraps a Java object that already exists; transfer controls
        /// ownership of that reference.
        /// </summary>
        protected ShowInAppCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ShowInAppCallback() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object already backs this peer, so no new one is
            // constructed.
            if (Handle != IntPtr.Zero)
                return;

            // The Java constructor takes no parameters, so null replaces the argument array and
            // there is nothing to keep alive.
            JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate GetDidClickedHandler()
        {
            if (cb_didClicked == null)
                cb_didClicked = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_DidClicked));
            return cb_didClicked;
        }

        static void n_DidClicked(IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the peer for the Java object without taking ownership of the handle, then
            // calls the most derived managed DidClicked.
            ShowInAppCallback __this = global::Java.Lang.Object.GetObject<ShowInAppCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DidClicked();
        }

        [Register("didClicked", "()V", "GetDidClickedHandler")]
        public virtual unsafe void DidClicked()
        {
            // When this is reached through base from a managed override, the threshold check makes
            // it a non-virtual Java call, so the override is not re-entered.
            _members.InstanceMethods.InvokeVirtualVoidMethod("didClicked.()V", this, null);
        }

        static Delegate GetDidClosedHandler()
        {
            if (cb_didClosed == null)
                cb_didClosed = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_DidClosed));
            return cb_didClosed;
        }

        static void n_DidClosed(IntPtr jnienv, IntPtr native__this)
        {
            // Same dispatch as n_DidClicked, for the close event.
            ShowInAppCallback __this = global::Java.Lang.Object.GetObject<ShowInAppCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DidClosed();
        }

        [Register("didClosed", "()V", "GetDidClosedHandler")]
        public virtual unsafe void DidClosed()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("didClosed.()V", this, null);
        }

        static Delegate GetDidDismissedHandler()
        {
            if (cb_didDismissed == null)
                cb_didDismissed = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_DidDismissed));
            return cb_didDismissed;
        }

        static void n_DidDismissed(IntPtr jnienv, IntPtr native__this)
        {
            // Same dispatch as n_DidClicked, for the dismiss event.
            ShowInAppCallback __this = global::Java.Lang.Object.GetObject<ShowInAppCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DidDismissed();
        }

        [Register("didDismissed", "()V", "GetDidDismissedHandler")]
        public virtual unsafe void DidDismissed()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("didDismissed.()V", this, null);
        }

        [Register("onFail", "(Ljava/lang/String;Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnFail_Ljava_lang_String_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
        public abstract unsafe void OnFail(string p0, WebView p1, string p2);
        private static Delegate cb_onFail_Ljava_lang_String_Landroid_webkit_WebView_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetOnFail_Ljava_lang_String_Landroid_webkit_WebView_Ljava_lang_String_Handler()
        {
            if (cb_onFail_Ljava_lang_String_Landroid_webkit_WebView_Ljava_lang_String_ == null)
                cb_onFail_Ljava_lang_String_Landroid_webkit_WebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_V(n_OnFail_Ljava_lang_String_Landroid_webkit_WebView_Ljava_lang_String_));
            return cb_onFail_Ljava_lang_String_Landroid_webkit_WebView_Ljava_lang_String_;
        }

        static void n_OnFail_Ljava_lang_String_Landroid_webkit_WebView_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            ShowInAppCallback __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString with DoNotTransfer copies the Java text into a managed string and leaves
            // the caller's reference untouched.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The WebView peer is looked up, not owned, for the same reason as this object's
            // handle.
            global::Android.Webkit.WebView p1 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnFail(p0, p1, p2);
        }
#pragma warning restore 0169

        [Register("onLoad", "(Ljava/lang/String;Landroid/webkit/WebView;)V", "GetOnLoad_Ljava_lang_String_Landroid_webkit_WebView_Handler")]
        public abstract unsafe void OnLoad(string p0, global::Android.Webkit.WebView p1);
        private static Delegate cb_onLoad_Ljava_lang_String_Landroid_webkit_WebView_;
#pragma warning disable 0169
        static Delegate GetOnLoad_Ljava_lang_String_Landroid_webkit_WebView_Handler()
        {
            if (cb_onLoad_Ljava_lang_String_Landroid_webkit_WebView_ == null)
                cb_onLoad_Ljava_lang_String_Landroid_webkit_WebView_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_OnLoad_Ljava_lang_String_Landroid_webkit_WebView_));
            return cb_onLoad_Ljava_lang_String_Landroid_webkit_WebView_;
        }

        static void n_OnLoad_Ljava_lang_String_Landroid_webkit_WebView_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Mirrors the OnFail entry point, with one string instead of two.
            ShowInAppCallback __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.Webkit.WebView p1 = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebView>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnLoad(p0, p1);
        }
#pragma warning restore 0169
    }

    /// <summary>
    /// Concrete peer for Java ShowInAppCallback objects with no managed subclass; only the two
    /// abstract members need forwarding, since the virtual ones already call Java.
    /// </summary>
    [Register("com/eltevan/android/inapp/callbacks/ShowInAppCallback", DoNotGenerateAcw = true)]
    internal class ShowInAppCallbackInvoker : ShowInAppCallback
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/eltevan/android/inapp/callbacks/ShowInAppCallback", typeof(ShowInAppCallbackInvoker));

        public ShowInAppCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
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

        [Register("onFail", "(Ljava/lang/String;Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnFail_Ljava_lang_String_Landroid_webkit_WebView_Ljava_lang_String_Handler")]
        public override unsafe void OnFail(string p0, WebView p1, string p2)
        {
            // Each managed string becomes a new Java local reference before the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue(native_p2);
                // InvokeAbstractVoidMethod calls the Java method virtually, so the Java object's
                // own implementation runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod("onFail.(Ljava/lang/String;Landroid/webkit/WebView;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Both string references are deleted even if the Java call throws, so repeated
                // calls on one thread do not pile up local references.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p2);
                // Keeps p1 alive until Java has finished with its raw handle.
                GC.KeepAlive(p1);
            }
        }

        [Register("onLoad", "(Ljava/lang/String;Landroid/webkit/WebView;)V", "GetOnLoad_Ljava_lang_String_Landroid_webkit_WebView_Handler")]
        public override unsafe void OnLoad(string p0, WebView p1)
        {
            // Same reference handling as OnFail, with a single string.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : p1.Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod("onLoad.(Ljava/lang/String;Landroid/webkit/WebView;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p1);
            }
        }
    }
}
