/*
 * Binds an abstract Java callback derived from BaseCallback that adds notification-specific
 * results. Java calls arrive through static n_ handlers, which look up the managed peer and
 * argument and call the matching C# method. OnError and OnSuccess(InboxNotification) are abstract
 * and must be implemented by a subclass. OnFail and OnSuccess(JSONObject) override BaseCallback
 * members, and unless a subclass overrides them, they call the Java implementation. Each handler
 * delegate is built on first request and cached in a static field. The Invoker class forwards the
 * two abstract methods to Java for Java-side instances that have no C# subclass.
 */
using Android.Content;
using Android.Runtime;
using Com.Eltevan.Android.Commons.Callbacks;
using Com.Eltevan.Android.Commons.Models;
using Com.Eltevan.Android.Inbox.Models;
using Java.Interop;
using Java.Lang;
using Org.Json;
using System;
namespace Com.Eltevan.Android.Inbox.Callbacks
{
	/// <summary>
	/// Ties this type to the Java class name. No Java wrapper class is produced for the type
	/// itself.
	/// </summary>
	[global::Android.Runtime.Register("com/eltevan/android/inbox/callbacks/InboxNotificationsCallback", DoNotGenerateAcw = true)]
	public abstract class InboxNotificationsCallback : BaseCallback
	{
		/// <summary>
		/// JNI handle of the Java class, taken from the static table declared at the end of the
		/// class.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object for subclasses and the Invoker. The abstract class cannot
		/// be created directly.
		/// </summary>
		protected InboxNotificationsCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object taking an Android Context, then attaches it to this peer.
		/// </summary>
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe InboxNotificationsCallback(global::Android.Content.Context context) :
			base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this peer, so creation
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null context is sent as a zero handle, which Java receives as null.
				__args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", this.GetType(), __args);
				// Ownership of the new local reference passes to this peer before the Java
				// constructor is finished.
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
			}
			finally
			{
				global::System.GC.KeepAlive(context);
			}
		}

		/// <summary>
		/// Reads the Context from the Java object through getContext.
		/// </summary>
		public unsafe global::Android.Content.Context Context
		{
			[global::Android.Runtime.Register("getContext", "()Landroid/content/Context;", "")]
			get
			{
				const string __id = "getContext.()Landroid/content/Context;";
				// GetObject takes over the local reference returned by Java, so nothing is left to
				// delete afterwards.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for onError, created only on first request.
		/// </summary>
		static Delegate cb_onError_Lcom_eltevan_android_commons_models_Error_;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnError's Register attribute so the runtime can connect Java's onError to the
		/// C# override.
		/// </summary>
		static Delegate GetOnError_Lcom_eltevan_android_commons_models_Error_Handler ()
		{
			if (cb_onError_Lcom_eltevan_android_commons_models_Error_ == null)
				cb_onError_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_eltevan_android_commons_models_Error_);
			return cb_onError_Lcom_eltevan_android_commons_models_Error_;
		}

		/// <summary>
		/// Runs when Java calls onError on an object whose C# type overrides OnError.
		/// </summary>
		static void n_OnError_Lcom_eltevan_android_commons_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrows the caller's references with DoNotTransfer. The Java side keeps ownership.
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxNotificationsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxNotificationsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Eltevan.Android.Commons.Models.Error p0 = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Error> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the subclass's OnError. For an Invoker instance, this goes back into
			// Java.
			__this.OnError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onFail. This class keeps its own copy, separate from any in
		/// BaseCallback.
		/// </summary>
		static Delegate cb_onFail_Lcom_eltevan_android_commons_models_Error_;
#pragma warning disable 0169
		static Delegate GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler()
		{
			if (cb_onFail_Lcom_eltevan_android_commons_models_Error_ == null)
				cb_onFail_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnFail_Lcom_eltevan_android_commons_models_Error_);
			return cb_onFail_Lcom_eltevan_android_commons_models_Error_;
		}

		/// <summary>
		/// The argument is named error here, but the handling is the same as in the other handlers.
		/// </summary>
		static void n_OnFail_Lcom_eltevan_android_commons_models_Error_(IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxNotificationsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxNotificationsCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Eltevan.Android.Commons.Models.Error error = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Error>(native_error, JniHandleOwnership.DoNotTransfer);
			// A virtual call. If the subclass has not overridden OnFail, it lands in the override
			// below and is sent on to Java.
			__this.OnFail(error);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides BaseCallback.OnFail so that C# callers reach the Java onFail of this class.
		/// </summary>
		[global::Android.Runtime.Register ("onFail", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler")]
		public override unsafe void OnFail (global::Com.Eltevan.Android.Commons.Models.Error error)
		{
			const string __id = "onFail.(Lcom/eltevan/android/commons/models/Error;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : error.Handle);
				// For a C# subclass instance, InvokeVirtualVoidMethod calls this Java class's
				// onFail non-virtually. As a result, base.OnFail from an override reaches the Java
				// code instead of calling back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Cached delegate for onSuccess with a single InboxNotification argument.
		/// </summary>
		static Delegate cb_onSuccess_Lcom_eltevan_android_inbox_models_InboxNotification_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lcom_eltevan_android_inbox_models_InboxNotification_Handler()
		{
			if (cb_onSuccess_Lcom_eltevan_android_inbox_models_InboxNotification_ == null)
				cb_onSuccess_Lcom_eltevan_android_inbox_models_InboxNotification_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnSuccess_Lcom_eltevan_android_inbox_models_InboxNotification_);
			return cb_onSuccess_Lcom_eltevan_android_inbox_models_InboxNotification_;
		}

		/// <summary>
		/// Converts the Java notification into its managed peer before dispatch.
		/// </summary>
		static void n_OnSuccess_Lcom_eltevan_android_inbox_models_InboxNotification_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxNotificationsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxNotificationsCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Eltevan.Android.Inbox.Models.InboxNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Models.InboxNotification>(native_p0, JniHandleOwnership.DoNotTransfer);
			// This goes to the abstract OnSuccess(InboxNotification), which every concrete
			// subclass must implement.
			__this.OnSuccess(p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the JSONObject overload of onSuccess. The key differs from the
		/// InboxNotification one because the signatures differ.
		/// </summary>
		static Delegate cb_onSuccess_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onSuccess_Lorg_json_JSONObject_ == null)
				cb_onSuccess_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lorg_json_JSONObject_);
			return cb_onSuccess_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Receives the Java JSONObject and looks up its managed peer without taking ownership.
		/// </summary>
		static void n_OnSuccess_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxNotificationsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxNotificationsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject json = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_json, JniHandleOwnership.DoNotTransfer);
			// Overload resolution picks OnSuccess(JSONObject) because json has that static type.
			__this.OnSuccess (json);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides BaseCallback's JSONObject handler and forwards it to the Java implementation
		/// unless a subclass overrides it.
		/// </summary>
		[global::Android.Runtime.Register ("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler")]
		public override unsafe void OnSuccess (global::Org.Json.JSONObject json)
		{
			const string __id = "onSuccess.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JSONObject is cast to Java.Lang.Object to read its JNI handle, and a null json
				// is sent as null.
				__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				// As in OnFail, a C# subclass that calls base.OnSuccess(json) reaches the Java
				// method rather than its own override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (json);
			}
		}

		/// <summary>
		/// Must be implemented by a C# subclass. The handler getter named here lets Java's onError
		/// reach it.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnError_Lcom_eltevan_android_commons_models_Error_Handler")]
		public abstract void OnError (global::Com.Eltevan.Android.Commons.Models.Error p0);
		/// <summary>
		/// Has the same Java name as the JSONObject overload, and only the signature separates the
		/// two registrations.
		/// </summary>
		[global::Android.Runtime.Register ("onSuccess", "(Lcom/eltevan/android/inbox/models/InboxNotification;)V", "GetOnSuccess_Lcom_eltevan_android_inbox_models_InboxNotification_Handler")]
		public abstract void OnSuccess (global::Com.Eltevan.Android.Inbox.Models.InboxNotification p0);

		/// <summary>
		/// Static table read by every member of this class. The Invoker keeps its own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/eltevan/android/inbox/callbacks/InboxNotificationsCallback", typeof(InboxNotificationsCallback));
	}

	[global::Android.Runtime.Register("com/eltevan/android/inbox/callbacks/InboxNotificationsCallback", DoNotGenerateAcw = true)]
	internal class InboxNotificationsCallbackInvoker : InboxNotificationsCallback {

		public InboxNotificationsCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {   }

		/// <summary>
		/// Keyed to the Invoker type, so ThresholdType reports the Invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/callbacks/InboxNotificationsCallback", typeof (InboxNotificationsCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Sends OnError to Java, which runs the Java implementation of the object behind this
		/// handle.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnError_Lcom_eltevan_android_commons_models_Error_Handler")]
		public override unsafe void OnError (global::Com.Eltevan.Android.Commons.Models.Error p0)
		{
			const string __id = "onError.(Lcom/eltevan/android/commons/models/Error;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// A virtual dispatch on the Java side, because the method is abstract in the Java
				// class.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Forwards OnSuccess with a notification to the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("onSuccess", "(Lcom/eltevan/android/inbox/models/InboxNotification;)V", "GetOnSuccess_Lcom_eltevan_android_inbox_models_InboxNotification_Handler")]
		public override unsafe void OnSuccess (global::Com.Eltevan.Android.Inbox.Models.InboxNotification p0)
		{
			const string __id = "onSuccess.(Lcom/eltevan/android/inbox/models/InboxNotification;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// A null notification is passed as a zero handle. KeepAlive in finally keeps the
				// peer alive until Java returns.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
