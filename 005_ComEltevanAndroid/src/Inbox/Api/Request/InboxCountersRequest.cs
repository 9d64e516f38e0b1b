/*
 * Wraps a Java request for inbox counters: C# constructs it from an Android Context, may attach an
 * external id with SetExternalId, and reads the InboxCounters property to get the request the Java
 * side builds. Each member is a thin JNI call through the shared member table, so results depend
 * entirely on the Java implementation. Strings cross the boundary as temporary local references
 * that are freed after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Api.Request
{
    [global::Android.Runtime.Register ("com/eltevan/android/inbox/api/request/InboxCountersRequest", DoNotGenerateAcw=true)]
    public sealed class InboxCountersRequest : global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest {
        internal static new IntPtr class_ref {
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

        internal InboxCountersRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Builds the Java object with its Context constructor; the wrapper begins unbound so the
        /// body can attach the new handle.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe InboxCountersRequest (global::Android.Content.Context? context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already present, so no duplicate Java object is
            // made.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    // The new object's local reference is stored by SetHandle between the start
                    // and finish steps, tying the wrapper to it before construction completes.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
                } finally {
                    // Prevents the Context wrapper from being collected while its handle is still
                    // in use by the JNI call.
                    global::System.GC.KeepAlive (context);
                }
        }

        /// <summary>
        /// Each read invokes getInboxCounters on Java and wraps the returned object, so repeated
        /// reads may return different wrappers.
        /// </summary>
        public unsafe global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? InboxCounters {
            [Register ("getInboxCounters", "()Lcom/eltevan/android/commons/api/requests/BaseRequest;", "")]
            get {
                const string __id = "getInboxCounters.()Lcom/eltevan/android/commons/api/requests/BaseRequest;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("setExternalId", "(Ljava/lang/String;)V", "")]
        public unsafe void SetExternalId (string? externalId)
        {
            const string __id = "setExternalId.(Ljava/lang/String;)V";
            // Creates a Java string copy of the argument as a local reference.
            IntPtr native_externalId = JNIEnv.NewString (externalId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_externalId);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the local string reference in finally, so it is released even when the
                // Java call throws.
                JNIEnv.DeleteLocalRef (native_externalId);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/api/request/InboxCountersRequest", typeof (InboxCountersRequest));

    }
}
