/*
 * Abstract binding for a Java callback with two methods: OnSuccess receives a JSONObject and
 * OnFail receives an Error. Subclasses implement both in C#. Each method is registered with a
 * handler getter that supplies a cached delegate. When Java calls onSuccess or onFail, the
 * matching n_ bridge finds the managed peer and calls its override. The parameterless constructor
 * creates a Java object for the subclass's own registered type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Callbacks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.callbacks']/class[@name='BaseCallback']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/callbacks/BaseCallback", DoNotGenerateAcw=true)]
	public abstract partial class BaseCallback : global::Java.Lang.Object {

		/// <summary>
		/// Caches the onFail delegate once the handler getter has built it.
		/// </summary>
		static Delegate? cb_onFail_Lcom_eltevan_android_commons_models_Error_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in OnFail's Register attribute; it
		/// creates the delegate only once.
		/// </summary>
		static Delegate GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler ()
		{
			if (cb_onFail_Lcom_eltevan_android_commons_models_Error_ is null)
				cb_onFail_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFail_Lcom_eltevan_android_commons_models_Error_);
			return cb_onFail_Lcom_eltevan_android_commons_models_Error_;
		}

		/// <summary>
		/// Resolves the managed callback and the Error argument without taking ownership of either
		/// reference, then calls the C# OnFail override; a null Error from Java arrives as null
		/// despite the !.
		/// </summary>
		static void n_OnFail_Lcom_eltevan_android_commons_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Commons.Callbacks.BaseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Commons.Models.Error> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFail (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onSuccess_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onSuccess_Lorg_json_JSONObject_ is null)
				cb_onSuccess_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lorg_json_JSONObject_);
			return cb_onSuccess_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Same bridge for onSuccess, converting the argument to a JSONObject before calling the
		/// override.
		/// </summary>
		static void n_OnSuccess_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Commons.Callbacks.BaseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.commons.callbacks']/class[@name='BaseCallback']/constructor[@name='BaseCallback' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseCallback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already bound handle means the Java object exists, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes the Java object match the concrete subclass rather than the
				// abstract base.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.callbacks']/class[@name='BaseCallback']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onFail", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler")]
		public abstract void OnFail (Com.Eltevan.Android.Commons.Models.Error? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.callbacks']/class[@name='BaseCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler")]
		public abstract void OnSuccess (Org.Json.JSONObject? p0);

		/// <summary>
		/// Handle of the Java class object resolved by _members.
		/// </summary>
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
		/// Used to wrap an existing Java object; transfer controls ownership of javaReference.
		/// </summary>
		protected BaseCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared table that maps the Java class name to BaseCallback for every lookup in this
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/commons/callbacks/BaseCallback", typeof (BaseCallback));
	}
}
