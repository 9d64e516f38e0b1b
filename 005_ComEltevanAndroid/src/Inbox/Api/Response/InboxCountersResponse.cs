/*
 * Wraps a Java inbox-counters response, constructed from an Android Context and a BaseCallback.
 * Only the constructor is exposed beyond the shared JNI plumbing, so parsing the counters and
 * reporting them happen inside the Java class. As a BaseResponse subclass, it can be handed to
 * code that accepts that base type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Api.Response
{
    [global::Android.Runtime.Register ("com/eltevan/android/inbox/api/response/InboxCountersResponse", DoNotGenerateAcw=true)]
    public sealed class InboxCountersResponse : global::Com.Eltevan.Android.Commons.Api.Responses.BaseResponse {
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

        internal InboxCountersResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates the Java object through its Context-and-callback constructor; the base call
        /// leaves the wrapper unbound for now.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
        public unsafe InboxCountersResponse (global::Android.Content.Context? context, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback? callback)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle already exists, construction is skipped to avoid a duplicate Java
            // object.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    // A null callback is passed as IntPtr.Zero, so Java receives null rather than
                    // an error here.
                    __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", this.GetType (), __args);
                    // SetHandle takes the local reference from the start step so the wrapper is
                    // bound before construction finishes.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", this, __args);
                } finally {
                    // Keeps context and callback wrappers reachable while the call uses their
                    // handles.
                    global::System.GC.KeepAlive (context);
                    global::System.GC.KeepAlive (callback);
                }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/api/response/InboxCountersResponse", typeof (InboxCountersResponse));

    }
}
