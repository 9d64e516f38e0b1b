/*
 * Binds the Java counters callback class, a BaseCallback subclass whose implementations receive
 * InboxCounters on success and an Error through onError or onFail. Like InboxCallback, it takes
 * Java calls on a managed subclass through cached delegates and static n_ handlers that look up
 * the managed peer and forward the converted argument. In the other direction, OnFail and the
 * JSONObject OnSuccess call the Java methods virtually. The Context constructor creates the Java
 * object for a new managed instance, and the invoker wraps Java objects with no managed subclass
 * and forwards the two abstract methods to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Callbacks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCountersCallback']"
	[Register ("com/eltevan/android/inbox/callbacks/InboxCountersCallback", DoNotGenerateAcw=true)]
	public abstract class InboxCountersCallback : global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCountersCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onError", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnError_Lcom_eltevan_android_commons_models_Error_Handler")]
		public abstract void OnError (global::Com.Eltevan.Android.Commons.Models.Error p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCountersCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.inbox.models.InboxCounters']]"
		[Register ("onSuccess", "(Lcom/eltevan/android/inbox/models/InboxCounters;)V", "GetOnSuccess_Lcom_eltevan_android_inbox_models_InboxCounters_Handler")]
		public abstract void OnSuccess (global::Com.Eltevan.Android.Inbox.Models.InboxCounters p0);

		static Delegate? cb_onError_Lcom_eltevan_android_commons_models_Error_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the onError delegate and builds it around n_OnError only when the cache field is
		/// still null.
		/// </summary>
		static Delegate GetOnError_Lcom_eltevan_android_commons_models_Error_Handler ()
		{
			if (cb_onError_Lcom_eltevan_android_commons_models_Error_ == null)
				cb_onError_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_eltevan_android_commons_models_Error_);
			return cb_onError_Lcom_eltevan_android_commons_models_Error_;
		}

		static void n_OnError_Lcom_eltevan_android_commons_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed receiver for the Java handle without taking over the caller's
			// local reference.
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxCountersCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxCountersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Eltevan.Android.Commons.Models.Error? p0 = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Error> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Lands in the subclass's or the invoker's OnError, since the method has no body in
			// this class.
			__this.OnError (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onFail_Lcom_eltevan_android_commons_models_Error_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named by the OnFail override's Register attribute; it caches the delegate that
		/// routes Java onFail calls into n_OnFail.
		/// </summary>
		static Delegate GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler ()
		{
			if (cb_onFail_Lcom_eltevan_android_commons_models_Error_ == null)
				cb_onFail_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFail_Lcom_eltevan_android_commons_models_Error_);
			return cb_onFail_Lcom_eltevan_android_commons_models_Error_;
		}

		static void n_OnFail_Lcom_eltevan_android_commons_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxCountersCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxCountersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Eltevan.Android.Commons.Models.Error? error = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Error> (native_error, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch: a managed override of OnFail receives the error, and without one
			// the OnFail defined below forwards it to Java.
			__this.OnFail (error);
		}
#pragma warning restore 0169

		static Delegate? cb_onSuccess_Lcom_eltevan_android_inbox_models_InboxCounters_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the InboxCounters overload of onSuccess, kept separate from the JSONObject
		/// overload by the signature in its name.
		/// </summary>
		static Delegate GetOnSuccess_Lcom_eltevan_android_inbox_models_InboxCounters_Handler ()
		{
			if (cb_onSuccess_Lcom_eltevan_android_inbox_models_InboxCounters_ == null)
				cb_onSuccess_Lcom_eltevan_android_inbox_models_InboxCounters_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lcom_eltevan_android_inbox_models_InboxCounters_);
			return cb_onSuccess_Lcom_eltevan_android_inbox_models_InboxCounters_;
		}

		static void n_OnSuccess_Lcom_eltevan_android_inbox_models_InboxCounters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxCountersCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxCountersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Borrows the Java InboxCounters reference through DoNotTransfer; the ! does not check
			// for null at run time.
			global::Com.Eltevan.Android.Inbox.Models.InboxCounters? p0 = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Models.InboxCounters> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the abstract InboxCounters overload, which a subclass or the invoker must
			// implement.
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onSuccess_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the JSONObject overload of onSuccess, named by the override further down.
		/// </summary>
		static Delegate GetOnSuccess_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onSuccess_Lorg_json_JSONObject_ == null)
				cb_onSuccess_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lorg_json_JSONObject_);
			return cb_onSuccess_Lorg_json_JSONObject_;
		}

		static void n_OnSuccess_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxCountersCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxCountersCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming reference in the platform's Org.Json.JSONObject type.
			global::Org.Json.JSONObject? json = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_json, JniHandleOwnership.DoNotTransfer)!;
			// Resolves to the JSONObject overload because of the argument's static type, so a
			// managed override of that overload gets the call.
			__this.OnSuccess (json);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle for the Java counters callback class, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell an exact InboxCountersCallback from
		/// an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, passing it on to BaseCallback; the invoker's
		/// constructor chains here.
		/// </summary>
		protected InboxCountersCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Names the Java class for this type; the constructor and both overrides find their JNI
		/// methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/callbacks/InboxCountersCallback", typeof (InboxCountersCallback));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCountersCallback']/constructor[@name='InboxCountersCallback' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe InboxCountersCallback (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that already exists means the Java object was made first, as when Java
			// created it, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes a Java null for a null context, or else the Context wrapper's existing
				// handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() makes a managed subclass start an instance of the Java class
				// registered for that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// TransferLocalRef gives the new local reference to this wrapper before the Java
				// constructor runs in the next step.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments, now that the
				// managed peer and its handle are paired.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until both creation steps are done with its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCountersCallback']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onFail", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler")]
		public override unsafe void OnFail (global::Com.Eltevan.Android.Commons.Models.Error? error)
		{
			// Lookup key: the onFail name joined to its JNI signature.
			const string __id = "onFail.(Lcom/eltevan/android/commons/models/Error;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				// Virtual JNI call, so an onFail override in the Java object's class runs in place
				// of this class's own body.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Ensures the error wrapper outlives the JNI call that reads its handle.
				global::System.GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCountersCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler")]
		public override unsafe void OnSuccess (global::Org.Json.JSONObject? json)
		{
			const string __id = "onSuccess.(Lorg/json/JSONObject;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null json is sent as a Java null; otherwise the existing handle goes through
				// without a new reference.
				__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				// Dispatches virtually like OnFail, so the most derived Java onSuccess(JSONObject)
				// runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps json reachable until Java has returned.
				global::System.GC.KeepAlive (json);
			}
		}

	}

	/// <summary>
	/// Wraps a Java InboxCountersCallback that has no managed subclass, giving bodies to the two
	/// methods left abstract above.
	/// </summary>
	[global::Android.Runtime.Register ("com/eltevan/android/inbox/callbacks/InboxCountersCallback", DoNotGenerateAcw=true)]
	internal class InboxCountersCallbackInvoker : InboxCountersCallback {
		public InboxCountersCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to the invoker type while naming the same Java class, so lookups resolve on that
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/callbacks/InboxCountersCallback", typeof (InboxCountersCallbackInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCountersCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onError", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnError_Lcom_eltevan_android_commons_models_Error_Handler")]
		public override unsafe void OnError (global::Com.Eltevan.Android.Commons.Models.Error p0)
		{
			const string __id = "onError.(Lcom/eltevan/android/commons/models/Error;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Sends a Java null for a null Error, or else the wrapper's current handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Abstract-method invocation dispatches on the Java object, so whichever Java
				// class implements onError receives the call.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCountersCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.inbox.models.InboxCounters']]"
		[Register ("onSuccess", "(Lcom/eltevan/android/inbox/models/InboxCounters;)V", "GetOnSuccess_Lcom_eltevan_android_inbox_models_InboxCounters_Handler")]
		public override unsafe void OnSuccess (global::Com.Eltevan.Android.Inbox.Models.InboxCounters p0)
		{
			const string __id = "onSuccess.(Lcom/eltevan/android/inbox/models/InboxCounters;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null InboxCounters reaches Java as null; otherwise its existing handle is
				// passed.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatches on the Java object's class, which must implement this onSuccess
				// overload.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds the InboxCounters wrapper until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
