/*
 * Wraps a Java response object. Five protected properties read and write its Java fields callback,
 * context, data, message and statusCode directly through JNI. ProcessData calls the Java
 * processData method, and it is also registered with a handler getter. When Java calls
 * processData, the n_ProcessData bridge converts the raw int, string and JSON handles and calls
 * the virtual managed method, so a C# override runs. The constructor hands a context and a
 * callback to the Java constructor.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Api.Responses {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.api.responses']/class[@name='BaseResponse']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/api/responses/BaseResponse", DoNotGenerateAcw=true)]
	public partial class BaseResponse : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.commons.api.responses']/class[@name='BaseResponse']/field[@name='callback']"
		[Register ("callback")]
		protected global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback? Callback {
			get {
				const string __id = "callback.Lcom/eltevan/android/commons/callbacks/BaseCallback;";
				// GetObjectValue returns a new local reference to the field's current value.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets GetObject take over and release that reference; a null
				// field comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "callback.Lcom/eltevan/android/commons/callbacks/BaseCallback;";
				// ToLocalJniHandle makes a local reference for the value, and the finally deletes
				// it after SetValue; the field then holds the object on the Java side by itself.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.commons.api.responses']/class[@name='BaseResponse']/field[@name='context']"
		[Register ("context")]
		protected global::Android.Content.Context? Context {
			get {
				const string __id = "context.Landroid/content/Context;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same pattern as Callback: the local reference is handed to GetObject, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "context.Landroid/content/Context;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.commons.api.responses']/class[@name='BaseResponse']/field[@name='data']"
		[Register ("data")]
		protected Org.Json.JSONObject? Data {
			get {
				const string __id = "data.Lorg/json/JSONObject;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Same pattern as Callback, typed as JSONObject.
				return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "data.Lorg/json/JSONObject;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.commons.api.responses']/class[@name='BaseResponse']/field[@name='message']"
		[Register ("message")]
		protected string? Message {
			get {
				const string __id = "message.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString builds a C# string from the Java string and releases the local
				// reference.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "message.Ljava/lang/String;";
				// The new text becomes a Java string local reference, deleted in finally once the
				// field has been set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.commons.api.responses']/class[@name='BaseResponse']/field[@name='statusCode']"
		[Register ("statusCode")]
		protected int StatusCode {
			get {
				const string __id = "statusCode.I";
				// A primitive int is read by value, so there is no reference to release, which is
				// why the setter's finally is empty.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			} set {
				const string __id = "statusCode.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.commons.api.responses']/class[@name='BaseResponse']/constructor[@name='BaseResponse' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.eltevan.android.commons.callbacks.BaseCallback']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		protected unsafe BaseResponse (global::Android.Content.Context? context, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback? callback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this peer is already bound to one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments follow the Java constructor order (context, callback); a null argument
				// is sent as a zero handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				// The same signature string and __args must be passed to both StartCreateInstance
				// and FinishCreateInstance.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", this, __args);
			} finally {
				// Keeps context and callback reachable until the Java constructor has used their
				// handles.
				GC.KeepAlive (context);
				GC.KeepAlive (callback);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in ProcessData's Register attribute; it
		/// builds the delegate on first use and caches it, so later requests reuse one instance.
		/// </summary>
		static Delegate GetProcessData_ILjava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_processData_ILjava_lang_String_Lorg_json_JSONObject_ is null)
				cb_processData_ILjava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_ProcessData_ILjava_lang_String_Lorg_json_JSONObject_);
			return cb_processData_ILjava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Entry point when Java calls processData. It finds the managed peer for native__this,
		/// converts the message to a C# string and the JSON handle to a JSONObject using
		/// DoNotTransfer, since Java still owns those references. It then calls the virtual
		/// ProcessData, so an override runs. The ! only silences nullable warnings, and a null JSON
		/// handle still arrives as null.
		/// </summary>
		static void n_ProcessData_ILjava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, int responseCode, IntPtr native_responseMessage, IntPtr native_responseJson)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Commons.Api.Responses.BaseResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? responseMessage = JNIEnv.GetString (native_responseMessage, JniHandleOwnership.DoNotTransfer);
			var responseJson = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_responseJson, JniHandleOwnership.DoNotTransfer)!;
			__this.ProcessData (responseCode, responseMessage, responseJson);
		}
#pragma warning restore 0169
		/// <summary>
		/// Delegate cache for the bridge above; null until the handler getter first runs.
		/// </summary>
		static Delegate? cb_processData_ILjava_lang_String_Lorg_json_JSONObject_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.api.responses']/class[@name='BaseResponse']/method[@name='processData' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("processData", "(ILjava/lang/String;Lorg/json/JSONObject;)V", "GetProcessData_ILjava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void ProcessData (int responseCode, string? responseMessage, Org.Json.JSONObject? responseJson)
		{
			// The id must match the Register signature above.
			const string __id = "processData.(ILjava/lang/String;Lorg/json/JSONObject;)V";
			IntPtr native_responseMessage = JNIEnv.NewString (responseMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (responseCode);
				__args [1] = new JniArgumentValue (native_responseMessage);
				__args [2] = new JniArgumentValue ((responseJson == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseJson).Handle);
				// Calls processData on the Java object behind this peer, passing responseCode by
				// value.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the message reference on every path and keeps responseJson alive until the
				// Java call returns.
				JNIEnv.DeleteLocalRef (native_responseMessage);
				GC.KeepAlive (responseJson);
			}
		}

		/// <summary>
		/// Handle of the Java class object resolved by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes field and method ids resolve against the BaseResponse Java class.
		/// </summary>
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
		/// Wraps an existing Java object; transfer says whether this peer takes ownership.
		/// </summary>
		protected BaseResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Class-wide table used by every field accessor, the constructor and ProcessData.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/commons/api/responses/BaseResponse", typeof (BaseResponse));
	}
}
