/*
 * Wraps a Java response object built from an Android Context and a callback. Apart from the
 * wrapping plumbing, its only member is the constructor that creates the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Eltevan.Android.Commons.Api.Responses;
using Com.Eltevan.Android.Commons.Callbacks;

namespace Com.Eltevan.Android.Inapp.Api.Responses 
{
    [global::Android.Runtime.RegisterAttribute ("com/eltevan/android/inapp/api/responses/InAppResponse", DoNotGenerateAcw=true)]
    public class InAppResponse : global::Com.Eltevan.Android.Commons.Api.Responses.BaseResponse
    {
        /// <summary>
        /// Member table for the response class; the handle properties and the constructor resolve
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inapp/api/responses/InAppResponse", typeof (InAppResponse));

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

        /// <summary>
        /// Protected wrap constructor for an existing Java object; transfer says whether the
        /// reference is taken over.
        /// </summary>
        protected InAppResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
        public unsafe InAppResponse (global::Android.Content.Context context, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a peer already exists, leaving context and callback unused.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Context goes first and callback second, matching the JNI signature; a null for
                // either becomes a Java null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", GetType (), __args);
                // From here the wrapper owns the new local reference; FinishCreateInstance then
                // runs the Java constructor with the same two arguments.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", this, __args);
            } finally {
                // Both wrappers stay alive until the Java constructor has read their handles.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (callback);
            }
        }
    }
}
