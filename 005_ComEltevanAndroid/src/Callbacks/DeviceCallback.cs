/*
 * Binds the Java callback class DeviceCallback to C#. A managed subclass implements
 * OnSuccess(Device), and Java reaches it through the n_ methods named in the Register attributes.
 * On a Java call, the runtime asks the Get…Handler method for a delegate wrapping the matching n_
 * method, which turns the raw JNI handles into managed peers and calls the C# member. The
 * JSONObject overload also works in the other direction: calling it from C# invokes the Java
 * method through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Callbacks
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='DeviceCallback']"
	[global::Android.Runtime.Register ("com/eltevan/android/callbacks/DeviceCallback", DoNotGenerateAcw=true)]
	public abstract class DeviceCallback : global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback {
		/// <summary>
		/// Member table for the Java class of this abstract callback, which the device calls
		/// (enable, disable, get, log in and out) answer through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/callbacks/DeviceCallback", typeof (DeviceCallback));

		/// <summary>
		/// The member table with which every JNI call in this class looks up its methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this binding's own Java class and managed type,
		/// which the runtime compares with an instance's actual type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: wraps an existing Java instance from its handle, and transfer
		/// says who owns the reference.
		/// </summary>
		protected DeviceCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='DeviceCallback']/constructor[@name='DeviceCallback' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceCallback ()
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java is activating a managed subclass.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than DeviceCallback, so a managed subclass gets a Java
			// object of its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed over to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object that was just allocated.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for the marshaling method, created on the first request and then reused for
		/// every call.
		/// </summary>
		static Delegate? cb_onSuccess_Lcom_eltevan_android_models_Device_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lcom_eltevan_android_models_Device_Handler ()
		{
			// Wraps the n_ method so the runtime can hand it to JNI.
			if (cb_onSuccess_Lcom_eltevan_android_models_Device_ == null)
				cb_onSuccess_Lcom_eltevan_android_models_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lcom_eltevan_android_models_Device_);
			return cb_onSuccess_Lcom_eltevan_android_models_Device_;
		}

		static void n_OnSuccess_Lcom_eltevan_android_models_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer: the references belong to the JNI call, so the managed peers do not
			// take ownership of them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Callbacks.DeviceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java device arrives here as null, which the abstract OnSuccess accepts.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Models.Device> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='DeviceCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.models.Device']]"
		[global::Android.Runtime.Register ("onSuccess", "(Lcom/eltevan/android/models/Device;)V", "GetOnSuccess_Lcom_eltevan_android_models_Device_Handler")]
		public abstract void OnSuccess (global::Com.Eltevan.Android.Models.Device? p0);

		/// <summary>
		/// Handler for the JSONObject overload of onSuccess, which DeviceCallback implements in
		/// Java over the BaseCallback member, as TopicsCallback does.
		/// </summary>
		static Delegate? cb_onSuccess_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Gives the same cached delegate arrangement for the JSONObject overload.
		/// </summary>
		static Delegate GetOnSuccess_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onSuccess_Lorg_json_JSONObject_ == null)
				cb_onSuccess_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lorg_json_JSONObject_);
			return cb_onSuccess_Lorg_json_JSONObject_;
		}

		static void n_OnSuccess_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_json)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Callbacks.DeviceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var json = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_json, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the C# override, so a managed subclass that overrides this overload
			// receives the JSON.
			__this.OnSuccess (json);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='DeviceCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler")]
		public override unsafe void OnSuccess (global::Org.Json.JSONObject? json)
		{
			try {
				// One JNI argument slot on the stack; a null json is passed to Java as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (json == null ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				// Virtual dispatch, so the Java class's own onSuccess(JSONObject) runs; the id is
				// the method name plus its JNI signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSuccess.(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps json's peer, and so its Java handle, alive until the Java call has
				// returned.
				GC.KeepAlive (json);
			}
		}

	}
}
