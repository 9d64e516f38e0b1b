/*
 * Wraps a Java inbox push request, letting C# set its filters and then obtain request objects from
 * four Java methods that get or put push data, with or without a sending id. The setters cover a
 * status array, date range, external id, page and page size, one or many sending ids, and a status
 * string; each forwards one argument to the Java setter of the same name. Reference arguments
 * become temporary JNI local references freed in finally blocks, while int arguments are passed by
 * value and need no cleanup. All state lives in the Java object, so values set here are visible
 * only through the Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Api.Request
{
    [global::Android.Runtime.Register ("com/eltevan/android/inbox/api/request/InboxPushRequest", DoNotGenerateAcw=true)]
    public sealed class InboxPushRequest : global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest {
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

        internal InboxPushRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates the Java object from a Context; the base call leaves the wrapper unbound so this
        /// body can attach the new handle.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe InboxPushRequest (global::Android.Content.Context? context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means the Java object already exists, so the constructor stops
            // here instead of creating a second one.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null context is forwarded as IntPtr.Zero, which Java receives as null.
                    __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                    // The start step returns a local reference that SetHandle adopts with
                    // TransferLocalRef; FinishCreateInstance then completes construction on the
                    // bound wrapper.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
                } finally {
                    // Keeps the Context wrapper alive until the constructor call no longer needs
                    // its handle.
                    global::System.GC.KeepAlive (context);
                }
        }

        /// <summary>
        /// Reading this property calls getInboxPushRequestWithSendingId on each access and wraps
        /// the result as a BaseRequest.
        /// </summary>
        public unsafe global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? InboxPushRequestWithSendingId {
            [Register ("getInboxPushRequestWithSendingId", "()Lcom/eltevan/android/commons/api/requests/BaseRequest;", "")]
            get {
                const string __id = "getInboxPushRequestWithSendingId.()Lcom/eltevan/android/commons/api/requests/BaseRequest;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls the Java getInboxPushRequest and wraps its returned object; the local reference is
        /// taken over by GetObject.
        /// </summary>
        [Register ("getInboxPushRequest", "()Lcom/eltevan/android/commons/api/requests/BaseRequest;", "")]
        public unsafe global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? GetInboxPushRequest ()
        {
            const string __id = "getInboxPushRequest.()Lcom/eltevan/android/commons/api/requests/BaseRequest;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same pattern as GetInboxPushRequest but calls putInboxPushRequest, returning its result
        /// as a BaseRequest.
        /// </summary>
        [Register ("putInboxPushRequest", "()Lcom/eltevan/android/commons/api/requests/BaseRequest;", "")]
        public unsafe global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? PutInboxPushRequest ()
        {
            const string __id = "putInboxPushRequest.()Lcom/eltevan/android/commons/api/requests/BaseRequest;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Calls putInboxPushRequestWithSendingId; like the other three request methods it takes no
        /// arguments, so whatever it returns depends on values set beforehand.
        /// </summary>
        [Register ("putInboxPushRequestWithSendingId", "()Lcom/eltevan/android/commons/api/requests/BaseRequest;", "")]
        public unsafe global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? PutInboxPushRequestWithSendingId ()
        {
            const string __id = "putInboxPushRequestWithSendingId.()Lcom/eltevan/android/commons/api/requests/BaseRequest;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register ("setAllStatus", "([Lcom/eltevan/android/inbox/models/InboxStatus;)V", "")]
        public unsafe void SetAllStatus (global::Com.Eltevan.Android.Inbox.Models.InboxStatus[]? allStatus)
        {
            const string __id = "setAllStatus.([Lcom/eltevan/android/inbox/models/InboxStatus;)V";
            // Copies the managed InboxStatus array into a new Java array passed as a local
            // reference.
            IntPtr native_allStatus = JNIEnv.NewArray (allStatus);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_allStatus);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // For a non-null array, elements are copied back from the Java array so changes
                // made on the Java side show up in the caller's array, and then the local
                // reference is freed.
                if (allStatus != null) {
                    JNIEnv.CopyArray (native_allStatus, allStatus);
                    JNIEnv.DeleteLocalRef (native_allStatus);
                }
                // Keeps the managed array and its elements alive until the copy-back finishes.
                global::System.GC.KeepAlive (allStatus);
            }
        }

        [Register ("setDateFrom", "(Ljava/lang/String;)V", "")]
        public unsafe void SetDateFrom (string? dateFrom)
        {
            const string __id = "setDateFrom.(Ljava/lang/String;)V";
            // Makes a Java string from dateFrom; the local reference lives only for this call.
            IntPtr native_dateFrom = JNIEnv.NewString (dateFrom);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_dateFrom);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Released in finally so the local reference is freed even if setDateFrom throws.
                JNIEnv.DeleteLocalRef (native_dateFrom);
            }
        }

        [Register ("setDateTo", "(Ljava/lang/String;)V", "")]
        public unsafe void SetDateTo (string? dateTo)
        {
            const string __id = "setDateTo.(Ljava/lang/String;)V";
            // dateTo follows the same conversion and release pattern as dateFrom.
            IntPtr native_dateTo = JNIEnv.NewString (dateTo);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_dateTo);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_dateTo);
            }
        }

        [Register ("setExternalId", "(Ljava/lang/String;)V", "")]
        public unsafe void SetExternalId (string? externalId)
        {
            const string __id = "setExternalId.(Ljava/lang/String;)V";
            // Converts the external id to a Java string local reference, deleted after the call.
            IntPtr native_externalId = JNIEnv.NewString (externalId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_externalId);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_externalId);
            }
        }

        /// <summary>
        /// An int needs no JNI reference, so no try/finally is required; any range check happens
        /// only on the Java side.
        /// </summary>
        [Register ("setPage", "(I)V", "")]
        public unsafe void SetPage (int page)
        {
            const string __id = "setPage.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (page);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        [Register ("setPageSize", "(I)V", "")]
        public unsafe void SetPageSize (int pageSize)
        {
            const string __id = "setPageSize.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (pageSize);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Sets a single sending id; SetSendingIds below passes a whole list.
        /// </summary>
        [Register ("setSendingId", "(I)V", "")]
        public unsafe void SetSendingId (int sendingId)
        {
            const string __id = "setSendingId.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (sendingId);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        [Register ("setSendingIds", "(Ljava/util/ArrayList;)V", "")]
        public unsafe void SetSendingIds (global::System.Collections.Generic.IList<global::Java.Lang.Integer?>? sendingIds)
        {
            const string __id = "setSendingIds.(Ljava/util/ArrayList;)V";
            // Turns the managed list of Integer values into a Java list local reference for the
            // ArrayList parameter.
            IntPtr native_sendingIds = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (sendingIds);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_sendingIds);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the list reference and keeps the managed list alive until the call has
                // read it.
                JNIEnv.DeleteLocalRef (native_sendingIds);
                global::System.GC.KeepAlive (sendingIds);
            }
        }

        [Register ("setStatus", "(Ljava/lang/String;)V", "")]
        public unsafe void SetStatus (string? status)
        {
            const string __id = "setStatus.(Ljava/lang/String;)V";
            // The status string crosses as a temporary Java string released in finally.
            IntPtr native_status = JNIEnv.NewString (status);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_status);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_status);
            }
        }

        /// <summary>
        /// Shared table mapping the signature strings above to Java method IDs for this class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/api/request/InboxPushRequest", typeof (InboxPushRequest));

    }
}
