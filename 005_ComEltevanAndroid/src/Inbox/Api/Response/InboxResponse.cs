/*
 * Wraps a Java inbox response built from an Android Context and a BaseCallback, and exposes one
 * helper that reads an external id out of a JSONObject. Each member forwards through the static
 * member table to the Java method named in its Register attribute. Returned Java strings are
 * converted to managed strings and their local references released in the same step.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Api.Response
{
    [global::Android.Runtime.Register ("com/eltevan/android/inbox/api/response/InboxResponse", DoNotGenerateAcw=true)]
    public sealed class InboxResponse : global::Com.Eltevan.Android.Commons.Api.Responses.BaseResponse {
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

        internal InboxResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates the Java object with its Context-and-callback constructor, starting the wrapper
        /// without a handle.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
        public unsafe InboxResponse (global::Android.Content.Context? context, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback? callback)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An already-bound handle means the Java object exists, so construction is not
            // repeated.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    // Null context or callback is sent as IntPtr.Zero, which Java receives as
                    // null.
                    __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", this.GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", this, __args);
                } finally {
                    // Keeps both argument wrappers alive until the constructor call has finished
                    // with them.
                    global::System.GC.KeepAlive (context);
                    global::System.GC.KeepAlive (callback);
                }
        }

        /// <summary>
        /// Asks the Java side to pull the external id from the given JSON and returns it as a C#
        /// string.
        /// </summary>
        [Register ("getExternalIdFromJson", "(Lorg/json/JSONObject;)Ljava/lang/String;", "")]
        public unsafe string? GetExternalIdFromJson (global::Org.Json.JSONObject? json)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null json is forwarded as IntPtr.Zero, so the Java method decides how null
                // input is handled.
                __args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getExternalIdFromJson.(Lorg/json/JSONObject;)Ljava/lang/String;", this, __args);
                // GetString copies the Java string into a managed string and, through
                // TransferLocalRef, frees the returned local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the JSONObject wrapper alive until the Java call has stopped using its
                // handle.
                global::System.GC.KeepAlive (json);
            }
        }

        /// <summary>
        /// Per-class table that resolves this Java class and its method IDs from the signature
        /// strings used above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/api/response/InboxResponse", typeof (InboxResponse));

    }
}
