/*
 * Gives C# a concrete type for a Java BaseCallback object that has no managed subclass of its own.
 * Both overrides forward to the Java methods instead of running C# code. The class registers under
 * the same Java class name as BaseCallback but keeps its own member table keyed to
 * BaseCallbackInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Callbacks {
	[global::Android.Runtime.Register ("com/eltevan/android/commons/callbacks/BaseCallback", DoNotGenerateAcw=true)]
	internal partial class BaseCallbackInvoker : BaseCallback {
		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer owns the handle.
		/// </summary>
		public BaseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returns the invoker's own table, so lookups use BaseCallbackInvoker as the managed type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.callbacks']/class[@name='BaseCallback']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onFail", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler")]
		public override unsafe void OnFail (Com.Eltevan.Android.Commons.Models.Error? p0)
		{
			const string __id = "onFail.(Lcom/eltevan/android/commons/models/Error;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Runs the Java onFail of the wrapped object; a null p0 is sent as a zero handle,
				// and p0 stays alive until the call returns.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.callbacks']/class[@name='BaseCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler")]
		public override unsafe void OnSuccess (Org.Json.JSONObject? p0)
		{
			const string __id = "onSuccess.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same forwarding for onSuccess with a JSONObject argument.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same JNI class name as BaseCallback, but paired with typeof(BaseCallbackInvoker).
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/commons/callbacks/BaseCallback", typeof (BaseCallbackInvoker));
	}
}
