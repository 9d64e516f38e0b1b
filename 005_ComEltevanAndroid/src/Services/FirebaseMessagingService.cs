/*
 * Exposes a Java messaging-service class, derived from the Firebase messaging service, to managed
 * code so it can be created and its showNotification called or overridden. Calls run both ways.
 * Managed ShowNotification turns its arguments into JNI handles and invokes the Java method
 * through the shared _members table. Java calls meant for a managed override enter through
 * n_ShowNotification, which wraps the handles as managed objects and dispatches to the virtual
 * method. The default constructor must bind the instance to a Java object before any method is
 * invoked through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='FirebaseMessagingService']"
	[global::Android.Runtime.Register ("com/eltevan/android/services/FirebaseMessagingService", DoNotGenerateAcw=true)]
	public class FirebaseMessagingService : global::Firebase.Messaging.FirebaseMessagingService {
		/// <summary>
		/// Caches the callback delegate for showNotification. It stays null until the handler
		/// getter first runs and is then reused for every later request.
		/// </summary>
		static Delegate cb_showNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ShowNotification names this method as its connector. It casts
		/// n_ShowNotification to the void marshal signature that takes two references and wraps it
		/// with JNINativeWrapper.CreateDelegate, building it only on the first call.
		/// </summary>
		static Delegate GetShowNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_Handler ()
		{
			if (cb_showNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_ == null)
				cb_showNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_);
			return cb_showNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_;
		}

		static void n_ShowNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_push)
		{
			// Java still owns the three incoming references, so each is wrapped with
			// DoNotTransfer. The call then goes through virtual ShowNotification, which reaches a
			// managed override when one exists.
			global::Com.Eltevan.Android.Services.FirebaseMessagingService __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Services.FirebaseMessagingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Eltevan.Android.Commons.Models.Push push = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Push> (native_push, JniHandleOwnership.DoNotTransfer);
			__this.ShowNotification (context, push);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method lookups key on the Java class name given here. typeof(FirebaseMessagingService)
		/// lets each call tell this exact type apart from a managed subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/services/FirebaseMessagingService", typeof (FirebaseMessagingService));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and the two threshold members below all read the Java class handle or
		/// managed type cached in _members, so the class is not looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the reference or leaves it with the caller.
		/// </summary>
		protected FirebaseMessagingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='FirebaseMessagingService']/constructor[@name='FirebaseMessagingService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
		public unsafe FirebaseMessagingService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this object is already bound to a Java instance. Creating
			// another one here would leave two Java objects behind a single wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Passes GetType() rather than the declared class, so a managed subclass gets a Java
			// instance of its own class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed to this wrapper. The handle must be set before
			// FinishCreateInstance, which receives this and runs the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='FirebaseMessagingService']/method[@name='showNotification' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.eltevan.android.commons.models.Push']]"
		[Register ("showNotification", "(Landroid/content/Context;Lcom/eltevan/android/commons/models/Push;)V", "GetShowNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
		protected virtual unsafe void ShowNotification (global::Android.Content.Context context, global::Com.Eltevan.Android.Commons.Models.Push push)
		{
			try {
				// There are two slots, context then push, in the order of the JNI signature. A
				// null argument becomes IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((push == null) ? IntPtr.Zero : ((global::Java.Lang.Object) push).Handle);
				// When this is exactly FirebaseMessagingService, the Java call is virtual. For a
				// managed subclass it is made nonvirtually, so base.ShowNotification from an
				// override runs the Java body instead of looping back through n_ShowNotification.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showNotification.(Landroid/content/Context;Lcom/eltevan/android/commons/models/Push;)V", this, __args);
			} finally {
				// The argument array holds only raw handles, so both wrappers are kept reachable
				// until the Java call returns or throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (push);
			}
		}

	}
}
