/*
 * Wraps a Java inbox-authentication response built from an Android Context and a BaseCallback.
 * Apart from the JNI plumbing shared by the wrappers here, it exposes only a constructor, so
 * handling of the server reply happens on the Java side and presumably reaches the caller through
 * the callback. It extends BaseResponse, so it can be passed wherever that type is expected.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Api.Response
{
    [global::Android.Runtime.Register ("com/eltevan/android/inbox/api/response/InboxAuthenticationResponse", DoNotGenerateAcw=true)]
    public sealed class InboxAuthenticationResponse : global::Com.Eltevan.Android.Commons.Api.Responses.BaseResponse {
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

        internal InboxAuthenticationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Constructs the Java object with a two-argument constructor; the wrapper starts without a
        /// handle so the body can bind one.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
        public unsafe InboxAuthenticationResponse (global::Android.Content.Context? context, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback? callback)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Stops early when a handle is already bound, so no second Java object is created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // Each argument is sent as its handle, or as IntPtr.Zero when null, so both
                    // context and callback may reach Java as null.
                    __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", this.GetType (), __args);
                    // Adopts the new local reference before FinishCreateInstance runs, binding
                    // this wrapper to the Java object.
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", this, __args);
                } finally {
                    // Both wrappers are held alive until the JNI call has finished with their raw
                    // handles.
                    global::System.GC.KeepAlive (context);
                    global::System.GC.KeepAlive (callback);
                }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/api/response/InboxAuthenticationResponse", typeof (InboxAuthenticationResponse));

    }
}
