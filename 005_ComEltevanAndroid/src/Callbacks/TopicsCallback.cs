/*
 * Wraps an abstract Java callback class that delivers either an array of topics or a JSON object,
 * together with the invoker type the runtime uses to hold Java instances of it. Managed subclasses
 * implement the array form of OnSuccess. Java reaches them through the static handlers, which
 * convert the JNI arguments and call the managed override. The invoker implements the abstract
 * methods by calling straight back into Java, so a Java-created object can be used through the
 * managed abstract type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Callbacks
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='TopicsCallback']"
	[global::Android.Runtime.Register ("com/eltevan/android/callbacks/TopicsCallback", DoNotGenerateAcw=true)]
	public abstract class TopicsCallback : global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback {
		/// <summary>
		/// Member table for the Java class and this abstract managed type, used by the constructor
		/// and by the JSON form of OnSuccess.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/callbacks/TopicsCallback", typeof (TopicsCallback));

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

		/// <summary>
		/// Wraps an existing Java object; the invoker's constructor also comes through here.
		/// </summary>
		protected TopicsCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='TopicsCallback']/constructor[@name='TopicsCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TopicsCallback ()
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, so only managed construction
			// creates one.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor takes no arguments, so null is passed instead of an argument
			// buffer; GetType() selects the Java counterpart of the concrete managed subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Handler delegate for the array callback, built on first request and then cached.
		/// </summary>
		static Delegate? cb_onSuccess_arrayLcom_eltevan_android_models_Topic_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_arrayLcom_eltevan_android_models_Topic_Handler ()
		{
			if (cb_onSuccess_arrayLcom_eltevan_android_models_Topic_ == null)
				cb_onSuccess_arrayLcom_eltevan_android_models_Topic_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_arrayLcom_eltevan_android_models_Topic_);
			return cb_onSuccess_arrayLcom_eltevan_android_models_Topic_;
		}

		/// <summary>
		/// Java-to-managed entry for the topics callback; the receiver and the array stay owned by
		/// Java.
		/// </summary>
		static void n_OnSuccess_arrayLcom_eltevan_android_models_Topic_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Callbacks.TopicsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override receives a managed copy of the Java array's elements.
			var p0 = (global::Com.Eltevan.Android.Models.Topic[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Eltevan.Android.Models.Topic));
			__this.OnSuccess (p0!);
			// Copies the managed elements back so that changes made by the override reach the Java
			// array; this is skipped when Java passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='TopicsCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.models.Topic[]']]"
		[global::Android.Runtime.Register ("onSuccess", "([Lcom/eltevan/android/models/Topic;)V", "GetOnSuccess_arrayLcom_eltevan_android_models_Topic_Handler")]
		public abstract void OnSuccess (global::Com.Eltevan.Android.Models.Topic[]? p0);

		static Delegate? cb_onSuccess_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the JSON form; used when a managed subclass override
		/// is wired to Java.
		/// </summary>
		static Delegate GetOnSuccess_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onSuccess_Lorg_json_JSONObject_ == null)
				cb_onSuccess_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lorg_json_JSONObject_);
			return cb_onSuccess_Lorg_json_JSONObject_;
		}

		static void n_OnSuccess_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Callbacks.TopicsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java object arrives as null despite the ! operator.
			var json = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_json, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (json);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='TopicsCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler")]
		public override unsafe void OnSuccess (global::Org.Json.JSONObject? json)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (json == null ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				// Calls into Java with the JSON handle; the KeepAlive in the finally block keeps
				// json reachable until the call returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSuccess.(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				GC.KeepAlive (json);
			}
		}

	}

	/// <summary>
	/// Concrete wrapper registered for the same Java class, so that a Java object of this abstract
	/// type can still be represented in managed code.
	/// </summary>
	[global::Android.Runtime.Register ("com/eltevan/android/callbacks/TopicsCallback", DoNotGenerateAcw=true)]
	internal class TopicsCallbackInvoker : TopicsCallback {
		/// <summary>
		/// Member table bound to the invoker type, so that ThresholdType matches the runtime type
		/// and calls dispatch virtually to the Java object's own implementation.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/callbacks/TopicsCallback", typeof (TopicsCallbackInvoker));

		public TopicsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='TopicsCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.models.Topic[]']]"
		[global::Android.Runtime.Register ("onSuccess", "([Lcom/eltevan/android/models/Topic;)V", "GetOnSuccess_arrayLcom_eltevan_android_models_Topic_Handler")]
		public override unsafe void OnSuccess (global::Com.Eltevan.Android.Models.Topic[]? p0)
		{
			// Copies p0 into a new Java array that is passed as the only argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invoked as an abstract method, so the call goes to whatever implementation the
				// Java object's class provides.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onSuccess.([Lcom/eltevan/android/models/Topic;)V", this, __args);
			} finally {
				// After the Java call, element changes are copied back into p0 and the local array
				// reference is released; when p0 is null, neither step happens.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='TopicsCallback']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[global::Android.Runtime.Register ("onFail", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler")]
		public override unsafe void OnFail (global::Com.Eltevan.Android.Commons.Models.Error? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards the failure to the Java object's own onFail implementation; p0 is kept
				// alive until the call returns.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onFail.(Lcom/eltevan/android/commons/models/Error;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
