/*
 * Lets managed code implement the Java authentication callback, and lets it call a Java
 * implementation it is handed. For a managed subclass, Java's calls to onError and onSuccess
 * arrive through the delegate whose getter is named in each Register attribute. The static n_
 * method that the delegate wraps finds the managed peer and calls the abstract method. For a Java
 * object with no managed subclass, the invoker wraps the handle and sends each call back to Java
 * by method name and JNI signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Callbacks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/interface[@name='InboxAuthenticationCallback']"
	[Register ("com/eltevan/android/inbox/callbacks/InboxAuthenticationCallback", DoNotGenerateAcw=true)]
	public abstract partial class InboxAuthenticationCallback : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/interface[@name='InboxAuthenticationCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onError", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnError_Lcom_eltevan_android_commons_models_Error_Handler")]
		public abstract void OnError (global::Com.Eltevan.Android.Commons.Models.Error p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/interface[@name='InboxAuthenticationCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler")]
		public abstract void OnSuccess (string? p0);

		/// <summary>
		/// Caches the marshalling delegate so that repeat lookups reuse one wrapper.
		/// </summary>
		static Delegate? cb_onError_Lcom_eltevan_android_commons_models_Error_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the onError Register attribute; it builds the delegate around
		/// n_OnError on first use and returns the cached one after that.
		/// </summary>
		static Delegate GetOnError_Lcom_eltevan_android_commons_models_Error_Handler ()
		{
			if (cb_onError_Lcom_eltevan_android_commons_models_Error_ == null)
				cb_onError_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_eltevan_android_commons_models_Error_);
			return cb_onError_Lcom_eltevan_android_commons_models_Error_;
		}

		static void n_OnError_Lcom_eltevan_android_commons_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer borrows the handles and leaves the local references to the Java
			// caller's frame; the ! only silences nullable analysis and adds no runtime check.
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxAuthenticationCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxAuthenticationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Eltevan.Android.Commons.Models.Error? p0 = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Error> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so the managed subclass's override receives the converted Error.
			__this.OnError (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onSuccess_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_onSuccess_Ljava_lang_String_ == null)
				cb_onSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_String_);
			return cb_onSuccess_Ljava_lang_String_;
		}

		static void n_OnSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxAuthenticationCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxAuthenticationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, lets the runtime tell an instance of exactly this bound type from
		/// one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

	/// <summary>
	/// Created by the runtime around a handle when Java supplies an implementation that has no
	/// managed subclass, giving the abstract methods bodies that call into Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/eltevan/android/inbox/callbacks/InboxAuthenticationCallback", DoNotGenerateAcw=true)]
	internal class InboxAuthenticationCallbackInvoker : InboxAuthenticationCallback {
		public InboxAuthenticationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/callbacks/InboxAuthenticationCallback", typeof (InboxAuthenticationCallbackInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/interface[@name='InboxAuthenticationCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onError", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnError_Lcom_eltevan_android_commons_models_Error_Handler")]
		public override unsafe void OnError (global::Com.Eltevan.Android.Commons.Models.Error p0)
		{
			// Method name plus JNI signature, the key the instance-method cache uses to find
			// onError.
			const string __id = "onError.(Lcom/eltevan/android/commons/models/Error;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Error becomes a Java null; otherwise the wrapper's existing handle is
				// passed, so no reference is created here and none needs deleting.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Error wrapper reachable until Java returns, so a collection cannot
				// release the handle Java is still reading.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/interface[@name='InboxAuthenticationCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler")]
		public override unsafe void OnSuccess (string? p0)
		{
			const string __id = "onSuccess.(Ljava/lang/String;)V";
			// A managed string has no Java handle, so one is made here as a new local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees that local reference even if the Java call throws, so it does not build up
				// in the current JNI frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
