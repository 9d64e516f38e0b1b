/*
 * Wraps a Java inbox client object so C# code can call it. Each public method packs its request
 * and callback handles into JNI arguments and calls the Java method of the same name on the
 * wrapped object. The C# call returns nothing, and the callback is handed to Java unchanged. All
 * members share the static _members table, which resolves the Java class and looks up each method
 * from its name-and-signature string. An instance can be used only once Handle refers to a Java
 * object, either taken over by the handle constructor or created by the parameterless constructor.
 */
using Android.Runtime;
using Com.Eltevan.Android.Commons.Callbacks;
using Com.Eltevan.Android.Commons.Api;
using Com.Eltevan.Android.Inbox.Api.Request;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Eltevan.Android.Inbox.Api
{
	/// <summary>
	/// The Register name ties this type to the Java class, so the runtime maps Java instances of
	/// that class to InboxClient. DoNotGenerateAcw means no Java wrapper class is produced, so the
	/// existing Java class is used directly.
	/// </summary>
	[global::Android.Runtime.Register("com/eltevan/android/inbox/api/InboxClient", DoNotGenerateAcw=true)]
	public sealed class InboxClient : BaseClient
	{
		/// <summary>
		/// Raw JNI handle of the Java class for other code in this assembly. It reads the same
		/// table as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared static table, so JNI calls made by the base class resolve against
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let Java.Lang.Object tell whether the current
		/// object is exactly this bound type or a managed type derived from it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java InboxClient reaches C#. It wraps the existing handle, and transfer says
		/// whether this peer takes over the JNI reference or only borrows it.
		/// </summary>
		internal InboxClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inbox.api']/class[@name='InboxClient']/constructor[@name='InboxClient' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InboxClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above passes a zero handle, so a nonzero Handle here means a Java
			// object is already attached. Creating another one would replace it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Start and Finish split creation so the new handle can be attached between them.
				// The pair must run in this order with the same "()V" signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef hands the JNI local reference to this peer, which takes
				// ownership and ties the Java object to this C# instance before
				// FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.api']/class[@name='InboxClient']/method[@name='getInbox' and count(parameter)=2 and parameter[1][@type='com.eltevan.android.inbox.api.request.InboxPushRequest'] and parameter[2][@type='com.eltevan.android.commons.callbacks.BaseCallback']]"
		[global::Android.Runtime.Register ("getInbox", "(Lcom/eltevan/android/inbox/api/request/InboxPushRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public unsafe void GetInbox (global::Com.Eltevan.Android.Inbox.Api.Request.InboxPushRequest pushRequest, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			// The id has the form "name.signature". _members uses it to resolve the Java method
			// ID, which is kept and reused on later calls.
			const string __id = "getInbox.(Lcom/eltevan/android/inbox/api/request/InboxPushRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				// Two JNI argument slots on the stack, in Java parameter order: request first,
				// then callback. Nothing needs freeing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null request is passed as a zero handle, which Java receives as null. What
				// happens with null is then up to the Java method.
				__args [0] = new JniArgumentValue ((pushRequest == null) ? IntPtr.Zero : pushRequest.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				// The non-virtual call runs InboxClient's own Java getInbox on this object. This
				// class is sealed, so there is no override to reach.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both peers reachable until the JNI call has returned. Otherwise the
				// collector could finalize them mid-call and release handles that Java is still
				// using.
				GC.KeepAlive (pushRequest);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.api']/class[@name='InboxClient']/method[@name='getInboxCounter' and count(parameter)=2 and parameter[1][@type='com.eltevan.android.inbox.api.request.InboxCountersRequest'] and parameter[2][@type='com.eltevan.android.commons.callbacks.BaseCallback']]"
		[global::Android.Runtime.Register ("getInboxCounter", "(Lcom/eltevan/android/inbox/api/request/InboxCountersRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public unsafe void GetInboxCounter (global::Com.Eltevan.Android.Inbox.Api.Request.InboxCountersRequest request, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			// Same pattern as GetInbox, with an InboxCountersRequest as the first argument and
			// this id selecting getInboxCounter.
			const string __id = "getInboxCounter.(Lcom/eltevan/android/inbox/api/request/InboxCountersRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (request);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.api']/class[@name='InboxClient']/method[@name='getInboxPushWithSendingId' and count(parameter)=2 and parameter[1][@type='com.eltevan.android.inbox.api.request.InboxPushRequest'] and parameter[2][@type='com.eltevan.android.commons.callbacks.BaseCallback']]"
		[global::Android.Runtime.Register ("getInboxPushWithSendingId", "(Lcom/eltevan/android/inbox/api/request/InboxPushRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public unsafe void GetInboxPushWithSendingId (global::Com.Eltevan.Android.Inbox.Api.Request.InboxPushRequest pushRequest, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			// getInboxPushWithSendingId has the same parameter types as getInbox, so only the name
			// in this id tells the two calls apart.
			const string __id = "getInboxPushWithSendingId.(Lcom/eltevan/android/inbox/api/request/InboxPushRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((pushRequest == null) ? IntPtr.Zero : pushRequest.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (pushRequest);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.api']/class[@name='InboxClient']/method[@name='postInboxAuth' and count(parameter)=2 and parameter[1][@type='com.eltevan.android.inbox.api.request.InboxAuthenticationRequest'] and parameter[2][@type='com.eltevan.android.commons.callbacks.BaseCallback']]"
		[global::Android.Runtime.Register ("postInboxAuth", "(Lcom/eltevan/android/inbox/api/request/InboxAuthenticationRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public unsafe void PostInboxAuth (global::Com.Eltevan.Android.Inbox.Api.Request.InboxAuthenticationRequest request, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			// Takes an InboxAuthenticationRequest. The signature text must match the Java
			// declaration exactly, or method lookup fails when the call is made.
			const string __id = "postInboxAuth.(Lcom/eltevan/android/inbox/api/request/InboxAuthenticationRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (request);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.api']/class[@name='InboxClient']/method[@name='putInboxPush' and count(parameter)=2 and parameter[1][@type='com.eltevan.android.inbox.api.request.InboxPushRequest'] and parameter[2][@type='com.eltevan.android.commons.callbacks.BaseCallback']]"
		[global::Android.Runtime.Register ("putInboxPush", "(Lcom/eltevan/android/inbox/api/request/InboxPushRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public unsafe void PutInboxPush (global::Com.Eltevan.Android.Inbox.Api.Request.InboxPushRequest pushRequest, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			// putInboxPush and putInboxPushWithSendingId also share one signature and differ only
			// by the method name in the id.
			const string __id = "putInboxPush.(Lcom/eltevan/android/inbox/api/request/InboxPushRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((pushRequest == null) ? IntPtr.Zero : pushRequest.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (pushRequest);
				GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.api']/class[@name='InboxClient']/method[@name='putInboxPushWithSendingId' and count(parameter)=2 and parameter[1][@type='com.eltevan.android.inbox.api.request.InboxPushRequest'] and parameter[2][@type='com.eltevan.android.commons.callbacks.BaseCallback']]"
		[global::Android.Runtime.Register ("putInboxPushWithSendingId", "(Lcom/eltevan/android/inbox/api/request/InboxPushRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public unsafe void PutInboxPushWithSendingId (global::Com.Eltevan.Android.Inbox.Api.Request.InboxPushRequest pushRequest, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			// Null arguments, argument order and GC.KeepAlive behave as in GetInbox.
			const string __id = "putInboxPushWithSendingId.(Lcom/eltevan/android/inbox/api/request/InboxPushRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((pushRequest == null) ? IntPtr.Zero : pushRequest.Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (pushRequest);
				GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// One table per class, built from the Java class name and typeof(InboxClient) and read by
		/// every member above. The name must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/api/InboxClient", typeof (InboxClient));
	}
}
