/*
 * Wraps a Java inbox-authentication request so C# can create it from an Android Context, read or
 * replace the JSON object it holds, and obtain the request produced by the Java postInboxAuth
 * method. Every member forwards to the Java method named in its Register attribute through the
 * static member table, so all request logic stays on the Java side. The class extends BaseRequest,
 * letting instances travel wherever that base type is accepted.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Api.Request
{
    [global::Android.Runtime.Register ("com/eltevan/android/inbox/api/request/InboxAuthenticationRequest", DoNotGenerateAcw=true)]
    public sealed class InboxAuthenticationRequest : global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest {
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

        internal InboxAuthenticationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java object through its one-argument constructor; the base call starts the
        /// wrapper with no handle so the body below can bind one.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe InboxAuthenticationRequest (global::Android.Content.Context? context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a handle is already bound, which avoids creating a second Java
            // object for the same wrapper.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null context reaches Java as a null reference because its handle is
                    // replaced by IntPtr.Zero.
                    __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    // StartCreateInstance yields a local reference, SetHandle takes ownership of
                    // it with TransferLocalRef, and only after that binding does
                    // FinishCreateInstance complete construction.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
                } finally {
                    // Keeps the Context wrapper reachable until the JNI call has stopped using its
                    // raw handle.
                    global::System.GC.KeepAlive (context);
                }
        }

        public unsafe global::Org.Json.JSONObject? Json {
            [Register ("getJson", "()Lorg/json/JSONObject;", "")] get {
                const string __id = "getJson.()Lorg/json/JSONObject;";
                // Calls getJson on the Java object; GetObject then wraps the returned local
                // reference and releases it through TransferLocalRef.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setJson", "(Lorg/json/JSONObject;)V", "")] set {
                const string __id = "setJson.(Lorg/json/JSONObject;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Assigning null clears the Java field's value by sending IntPtr.Zero.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Holds the JSONObject wrapper alive for the duration of the call that reads
                    // its handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Returns whatever object the Java postInboxAuth method produces, typed only as the shared
        /// BaseRequest.
        /// </summary>
        [Register ("postInboxAuth", "()Lcom/eltevan/android/commons/api/requests/BaseRequest;", "")]
        public unsafe global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? PostInboxAuth ()
        {
            const string __id = "postInboxAuth.()Lcom/eltevan/android/commons/api/requests/BaseRequest;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Per-class table that resolves the Java class and looks up method IDs from the signature
        /// strings used in this file.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/api/request/InboxAuthenticationRequest", typeof (InboxAuthenticationRequest));

    }
}
