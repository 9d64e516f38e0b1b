/*
 * Binding for a Java IntentService that exposes the intent-extra key constants and lets
 * OnHandleIntent be overridden from .NET. Calls from Java into a managed override arrive through
 * the cached native callback, which wraps the JNI handles as managed objects and dispatches
 * virtually. A call from .NET to OnHandleIntent goes back through the shared member table to the
 * Java implementation.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inapp.Services {
	[global::Android.Runtime.RegisterAttribute ("com/eltevan/android/inapp/services/StatisticInAppService", DoNotGenerateAcw=true)]
	public partial class StatisticInAppService : global::Android.App.IntentService {
		/// <summary>
		/// JNI class handle taken from the member table's cached peer type.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Constructor the runtime uses to wrap an existing Java service object, for example one
		/// that the Android system has started.
		/// </summary>
		protected StatisticInAppService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed by the service's JNI class name; the registered handler and
		/// OnHandleIntent both depend on it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/inapp/services/StatisticInAppService", typeof (StatisticInAppService));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inapp.services']/class[@name='StatisticInAppService']/constructor[@name='StatisticInAppService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe StatisticInAppService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle already exists, so one wrapper is never
			// bound to two Java instances.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object, adopts its local reference, then runs its constructor; this
			// order keeps the peer mapping in place before any Java code runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.inapp.services']/class[@name='StatisticInAppService']/field[@name='EXTRA_CLICKED_BUTTON']"
		[Register ("EXTRA_CLICKED_BUTTON")]
		public const string ExtraClickedButton = (string)"StatisticInAppService.EXTRA_CLICKED_BUTTON";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.inapp.services']/class[@name='StatisticInAppService']/field[@name='EXTRA_EVENT_TYPE']"
		[Register ("EXTRA_EVENT_TYPE")]
		public const string ExtraEventType = (string)"StatisticInAppService.EXTRA_EVENT_TYPE";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.inapp.services']/class[@name='StatisticInAppService']/field[@name='EXTRA_INAPP_ID']"
		[Register ("EXTRA_INAPP_ID")]
		public const string ExtraInappId = (string)"StatisticInAppService.EXTRA_INAPP_ID";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.inapp.services']/class[@name='StatisticInAppService']/field[@name='EXTRA_INTENT_ACTION']"
		[Register ("EXTRA_INTENT_ACTION")]
		public const string ExtraIntentAction = (string)"StatisticInAppService.EXTRA_INTENT_ACTION";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.inapp.services']/class[@name='StatisticInAppService']/field[@name='EXTRA_LAST_VERSION_ID']"
		[Register ("EXTRA_LAST_VERSION_ID")]
		public const string ExtraLastVersionId = (string)"StatisticInAppService.EXTRA_LAST_VERSION_ID";

		/// <summary>
		/// Delegate cached after first creation so registration reuses one instance; it stays null
		/// until the handler method below is first called.
		/// </summary>
		static Delegate? cb_onHandleIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on OnHandleIntent; the runtime calls it
		/// when it registers the native method for a managed subclass that overrides
		/// OnHandleIntent.
		/// </summary>
		static Delegate GetOnHandleIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onHandleIntent_Landroid_content_Intent_ == null)
				cb_onHandleIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandleIntent_Landroid_content_Intent_);
			return cb_onHandleIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Native entry point Java calls: both handles are wrapped with DoNotTransfer because the
		/// JNI caller still owns those references, then the call is dispatched virtually so a
		/// managed override runs.
		/// </summary>
		static void n_OnHandleIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Services.StatisticInAppService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandleIntent (intent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.services']/class[@name='StatisticInAppService']/method[@name='onHandleIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onHandleIntent", "(Landroid/content/Intent;)V", "GetOnHandleIntent_Landroid_content_Intent_Handler")]
		protected override unsafe void OnHandleIntent (global::Android.Content.Intent? intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// Calls the Java onHandleIntent on this instance; a managed override that calls
				// base ends up here and reaches the Java body rather than calling itself again.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleIntent.(Landroid/content/Intent;)V", this, __args);
			} finally {
				// Keeps the intent wrapper alive until the JNI call has finished using its handle.
				GC.KeepAlive (intent);
			}
		}

	}
}
