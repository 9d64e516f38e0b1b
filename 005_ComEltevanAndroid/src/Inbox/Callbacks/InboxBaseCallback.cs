/*
 * Binds the Java base callback class, whose implementations report either a failure carrying an
 * Error or a success with no value. Java's onFail and onSuccess calls on a managed subclass reach
 * it through lazily built delegates and the static n_ methods they wrap. A new managed instance
 * creates its Java counterpart in the Context constructor, and the Context property reads the
 * value back through Java's getContext. The invoker class handles Java instances with no managed
 * subclass by sending each abstract method back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Callbacks {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxBaseCallback']"
	[Register ("com/eltevan/android/inbox/callbacks/InboxBaseCallback", DoNotGenerateAcw=true)]
	public abstract class InboxBaseCallback : global::Java.Lang.Object {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxBaseCallback']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onFail", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler")]
		public abstract void OnFail (global::Com.Eltevan.Android.Commons.Models.Error p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxBaseCallback']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler")]
		public abstract void OnSuccess ();

		static Delegate? cb_onFail_Lcom_eltevan_android_commons_models_Error_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onFail: the first request wraps n_OnFail in a delegate and stores it in
		/// the field above, and later requests return that same delegate.
		/// </summary>
		static Delegate GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler ()
		{
			if (cb_onFail_Lcom_eltevan_android_commons_models_Error_ == null)
				cb_onFail_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFail_Lcom_eltevan_android_commons_models_Error_);
			return cb_onFail_Lcom_eltevan_android_commons_models_Error_;
		}

		static void n_OnFail_Lcom_eltevan_android_commons_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds the managed object paired with the Java receiver; DoNotTransfer leaves both
			// references owned by the Java call.
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxBaseCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxBaseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Eltevan.Android.Commons.Models.Error? p0 = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Error> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFail (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onSuccess;
#pragma warning disable 0169
		static Delegate GetOnSuccessHandler ()
		{
			// onSuccess has no argument, so the delegate is cast to _JniMarshal_PP_V instead of
			// the _JniMarshal_PPL_V used for onFail, matching the two parameters of n_OnSuccess.
			if (cb_onSuccess == null)
				cb_onSuccess = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSuccess);
			return cb_onSuccess;
		}

		static void n_OnSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Inbox.Callbacks.InboxBaseCallback? __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Callbacks.InboxBaseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess ();
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI class handle taken from the peer-members record declared below.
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
		/// Together with ThresholdType, lets the runtime distinguish an instance of exactly this
		/// type from one of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle without creating a Java object; InboxBaseCallbackInvoker
		/// chains to this constructor.
		/// </summary>
		protected InboxBaseCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this managed type; every JNI call in this class looks up
		/// its method through this record.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/callbacks/InboxBaseCallback", typeof (InboxBaseCallback));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxBaseCallback']/constructor[@name='InboxBaseCallback' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe InboxBaseCallback (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means a Java object exists for this instance, as
			// when Java itself built it, so a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() rather than the declared type lets a managed subclass create
				// the Java class registered for that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// TransferLocalRef hands the new local reference to this wrapper, and it does so
				// before FinishCreateInstance runs the Java constructor, so the pairing already
				// exists while that constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Holds the Context wrapper alive until both creation steps have used its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe global::Android.Content.Context? Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxBaseCallback']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Non-virtual, so this class's own getContext runs even if a Java subclass
				// overrides it; null means no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the resulting wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	/// <summary>
	/// Wraps Java implementations that have no managed subclass and forwards both abstract methods
	/// to Java over JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/eltevan/android/inbox/callbacks/InboxBaseCallback", DoNotGenerateAcw=true)]
	internal class InboxBaseCallbackInvoker : InboxBaseCallback {
		public InboxBaseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/callbacks/InboxBaseCallback", typeof (InboxBaseCallbackInvoker));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxBaseCallback']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("onFail", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler")]
		public override unsafe void OnFail (global::Com.Eltevan.Android.Commons.Models.Error p0)
		{
			const string __id = "onFail.(Lcom/eltevan/android/commons/models/Error;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Error is sent as a Java null; the finally keeps p0 reachable until the
				// call returns.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxBaseCallback']/method[@name='onSuccess' and count(parameter)=0]"
		[Register ("onSuccess", "()V", "GetOnSuccessHandler")]
		public override unsafe void OnSuccess ()
		{
			const string __id = "onSuccess.()V";
			try {
				// The call takes no arguments, so there is nothing to keep alive and the finally
				// block is empty.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
