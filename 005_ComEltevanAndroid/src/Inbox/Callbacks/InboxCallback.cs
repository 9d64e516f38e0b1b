/*
 * Binds the Java inbox callback class, which extends BaseCallback and reports a result as an
 * Inbox, as a JSONObject, or as an Error through onError or onFail. Calls from Java on a managed
 * subclass arrive through four cached delegates. Each delegate wraps a static n_ method that finds
 * the managed peer, converts the argument and calls the matching abstract or virtual method. The
 * OnFail and JSONObject OnSuccess overrides go the other way and invoke the Java methods
 * virtually. A managed instance creates its Java object in the Context constructor, and the
 * invoker covers Java instances without a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Callbacks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCallback']"
	[Register ("com/eltevan/android/inbox/callbacks/InboxCallback", DoNotGenerateAcw=true)]
	public abstract class InboxCallback : global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onError", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnError_Lcom_eltevan_android_commons_models_Error_Handler")]
		public abstract void OnError (global::Com.Eltevan.Android.Commons.Models.Error p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.inbox.Inbox']]"
		[Register ("onSuccess", "(Lcom/eltevan/android/inbox/Inbox;)V", "GetOnSuccess_Lcom_eltevan_android_inbox_Inbox_Handler")]
		public abstract void OnSuccess (global::Com.Eltevan.Android.Inbox.Inbox p0);

		static Delegate? cb_onError_Lcom_eltevan_android_commons_models_Error_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onError; it creates the delegate over n_OnError once and reuses it on
		/// every later request.
		/// </summary>
		static Delegate GetOnError_Lcom_eltevan_android_commons_models_Error_Handler ()
		{
			if (cb_onError_Lcom_eltevan_android_commons_models_Error_ == null)
				cb_onError_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_eltevan_android_commons_models_Error_);
			return cb_onError_Lcom_eltevan_android_commons_models_Error_;
		}

		static void n_OnError_Lcom_eltevan_android_commons_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both lookups borrow the JNI references through DoNotTransfer, so the references stay
			// owned by the Java caller's frame.
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Eltevan.Android.Commons.Models.Error? p0 = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Error> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// OnError is abstract here, so this always lands in the subclass's or the invoker's
			// implementation.
			__this.OnError (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onFail_Lcom_eltevan_android_commons_models_Error_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the OnFail override's Register attribute, so a Java onFail call on a
		/// managed subclass comes in through n_OnFail.
		/// </summary>
		static Delegate GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler ()
		{
			if (cb_onFail_Lcom_eltevan_android_commons_models_Error_ == null)
				cb_onFail_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFail_Lcom_eltevan_android_commons_models_Error_);
			return cb_onFail_Lcom_eltevan_android_commons_models_Error_;
		}

		static void n_OnFail_Lcom_eltevan_android_commons_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Eltevan.Android.Commons.Models.Error? error = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Error> (native_error, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call: a managed subclass that overrides OnFail receives the error, and
			// otherwise InboxCallback's own OnFail below runs.
			__this.OnFail (error);
		}
#pragma warning restore 0169

		static Delegate? cb_onSuccess_Lcom_eltevan_android_inbox_Inbox_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Inbox overload of onSuccess; its name carries the Inbox signature,
		/// which keeps it apart from the JSONObject overload's connector.
		/// </summary>
		static Delegate GetOnSuccess_Lcom_eltevan_android_inbox_Inbox_Handler ()
		{
			if (cb_onSuccess_Lcom_eltevan_android_inbox_Inbox_ == null)
				cb_onSuccess_Lcom_eltevan_android_inbox_Inbox_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lcom_eltevan_android_inbox_Inbox_);
			return cb_onSuccess_Lcom_eltevan_android_inbox_Inbox_;
		}

		static void n_OnSuccess_Lcom_eltevan_android_inbox_Inbox_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java Inbox argument without taking ownership; the ! adds no null check at
			// run time.
			global::Com.Eltevan.Android.Inbox.Inbox? p0 = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Inbox> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onSuccess_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the JSONObject overload, which the OnSuccess override below names in its
		/// Register attribute.
		/// </summary>
		static Delegate GetOnSuccess_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onSuccess_Lorg_json_JSONObject_ == null)
				cb_onSuccess_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lorg_json_JSONObject_);
			return cb_onSuccess_Lorg_json_JSONObject_;
		}

		static void n_OnSuccess_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the argument to the platform's Org.Json.JSONObject wrapper before the call.
			global::Org.Json.JSONObject? json = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_json, JniHandleOwnership.DoNotTransfer)!;
			// The argument's static JSONObject type makes overload resolution pick the JSONObject
			// OnSuccess, not the abstract Inbox one.
			__this.OnSuccess (json);
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle for the Java InboxCallback class, read from _members.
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
		/// Paired with ThresholdType so the runtime can tell an exact InboxCallback instance from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference and passes it on to BaseCallback; InboxCallbackInvoker
		/// chains to this constructor.
		/// </summary>
		protected InboxCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer-member record for the Java class; the constructor, the Context property and both
		/// overrides resolve their JNI methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/callbacks/InboxCallback", typeof (InboxCallback));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCallback']/constructor[@name='InboxCallback' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe InboxCallback (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the instance already has a Java handle, as when Java built the
			// object and this peer was attached to it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Context is passed as a Java null; otherwise its existing handle is reused
				// without a new reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a managed subclass start the Java class registered for it
				// rather than InboxCallback itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The wrapper adopts the new local reference before the next step runs the Java
				// constructor, so the pairing exists during that constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until both creation steps have finished with its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe global::Android.Content.Context? Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCallback']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Non-virtual call, so InboxCallback's own getContext runs even when a Java
				// subclass overrides it; null stands for the empty argument list.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned wrapper takes ownership of the local reference that Java returned.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCallback']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onFail", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler")]
		public override unsafe void OnFail (global::Com.Eltevan.Android.Commons.Models.Error? error)
		{
			// Key made of the name and JNI signature of the Java onFail method.
			const string __id = "onFail.(Lcom/eltevan/android/commons/models/Error;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				// Virtual JNI call, so an override of onFail in the Java object's class runs in
				// place of InboxCallback's own body.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps error reachable until Java returns, so its handle stays valid for the
				// whole call.
				global::System.GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler")]
		public override unsafe void OnSuccess (global::Org.Json.JSONObject? json)
		{
			const string __id = "onSuccess.(Lorg/json/JSONObject;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null json reaches Java as null; otherwise the wrapper's handle is passed
				// without creating a new reference.
				__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				// Virtual, like OnFail, so the most derived onSuccess(JSONObject) of the Java
				// object's class is the one invoked.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (json);
			}
		}

	}

	/// <summary>
	/// Used for Java InboxCallback objects that have no managed subclass; it supplies bodies for
	/// the two methods InboxCallback leaves abstract and inherits the rest.
	/// </summary>
	[global::Android.Runtime.Register ("com/eltevan/android/inbox/callbacks/InboxCallback", DoNotGenerateAcw=true)]
	internal class InboxCallbackInvoker : InboxCallback {
		public InboxCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Keyed to the invoker type but naming the same Java class, so its method lookups resolve
		/// on InboxCallback.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/callbacks/InboxCallback", typeof (InboxCallbackInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onError", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnError_Lcom_eltevan_android_commons_models_Error_Handler")]
		public override unsafe void OnError (global::Com.Eltevan.Android.Commons.Models.Error p0)
		{
			const string __id = "onError.(Lcom/eltevan/android/commons/models/Error;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The abstract-method invocation dispatches on the Java object, reaching whichever
				// class implements onError.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.inbox.Inbox']]"
		[Register ("onSuccess", "(Lcom/eltevan/android/inbox/Inbox;)V", "GetOnSuccess_Lcom_eltevan_android_inbox_Inbox_Handler")]
		public override unsafe void OnSuccess (global::Com.Eltevan.Android.Inbox.Inbox p0)
		{
			const string __id = "onSuccess.(Lcom/eltevan/android/inbox/Inbox;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Passes the Inbox wrapper's handle, or a Java null when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
