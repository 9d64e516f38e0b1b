/*
 * Exposes a Java messaging-service class, derived from the Huawei HMS message service, to managed
 * code. It offers showNotification, Image and NewPush property accessors, and a GetImage call that
 * follows Kotlin's suspend-function convention. ShowNotification dispatches virtually so managed
 * overrides can receive Java calls through n_ShowNotification. The properties and GetImage are
 * always invoked nonvirtually on this Java class. Every call resolves through the shared _members
 * table, which the constructor must bind to a Java instance first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='HMSMessagingService']"
	[global::Android.Runtime.Register ("com/eltevan/android/services/HMSMessagingService", DoNotGenerateAcw=true)]
	public class HMSMessagingService : global::Huawei.Hms.Push.HmsMessageService {
		/// <summary>
		/// Caches the showNotification callback delegate. It is null until the connector below
		/// first runs.
		/// </summary>
		static Delegate cb_showNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ShowNotification names this connector. It wraps
		/// n_ShowNotification with the two-reference void marshal signature once and returns the
		/// cached delegate afterwards.
		/// </summary>
		static Delegate GetShowNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_Handler ()
		{
			if (cb_showNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_ == null)
				cb_showNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_);
			return cb_showNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_;
		}

		static void n_ShowNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_push)
		{
			// The incoming references stay owned by Java, hence DoNotTransfer. The call then
			// routes through the virtual ShowNotification so a managed override receives it.
			global::Com.Eltevan.Android.Services.HMSMessagingService __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Services.HMSMessagingService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Eltevan.Android.Commons.Models.Push push = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Push> (native_push, JniHandleOwnership.DoNotTransfer);
			__this.ShowNotification (context, push);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method lookups in this file key on this Java class name and on HMSMessagingService as
		/// the declaring managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/services/HMSMessagingService", typeof (HMSMessagingService));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and both threshold members return data cached in _members, so the Java
		/// class is resolved once per process.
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
		/// Wraps an existing Java instance. transfer states who owns the reference afterwards.
		/// </summary>
		protected HMSMessagingService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='HMSMessagingService']/constructor[@name='HMSMessagingService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
		public unsafe HMSMessagingService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already bound, so one wrapper never ends up
			// with two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() ensures a managed subclass gets an instance of its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes the local reference, and the handle has to exist before
			// FinishCreateInstance calls the Java constructor with this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='HMSMessagingService']/field[@name='image']"
		public unsafe global::Android.Graphics.Bitmap Image {
			[Register ("getImage", "()Landroid/graphics/Bitmap;", "")]
			get {
				// The key joins the Java getter name and its signature. The call is nonvirtual, so
				// this class's getter runs even if a Java subclass overrides it.
				const string __id = "getImage.()Landroid/graphics/Bitmap;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// the caller does not release it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setImage", "(Landroid/graphics/Bitmap;)V", "")]
			set {
				const string __id = "setImage.(Landroid/graphics/Bitmap;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Bitmap is sent as IntPtr.Zero, which clears the Java field to null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Bitmap wrapper alive until the setter returns, because only its
					// raw handle is in the argument array.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='HMSMessagingService']/field[@name='newPush']"
		public unsafe global::Com.Eltevan.Android.Commons.Models.Push NewPush {
			[Register ("getNewPush", "()Lcom/eltevan/android/commons/models/Push;", "")]
			get {
				// Reads the Push object through the Java getter nonvirtually and wraps the
				// returned local reference as a managed Push.
				const string __id = "getNewPush.()Lcom/eltevan/android/commons/models/Push;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Push> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNewPush", "(Lcom/eltevan/android/commons/models/Push;)V", "")]
			set {
				const string __id = "setNewPush.(Lcom/eltevan/android/commons/models/Push;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null here stores a Java null as the new Push.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the Push wrapper until the Java setter has finished with its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='HMSMessagingService']/method[@name='getImage' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.eltevan.android.commons.utils.Log'] and parameter[3][@type='kotlin.coroutines.Continuation']]"
		[Register ("getImage", "(Ljava/lang/String;Lcom/eltevan/android/commons/utils/Log;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object GetImage (string url, global::Com.Eltevan.Android.Commons.Utils.Log log, global::Kotlin.Coroutines.IContinuation _completion)
		{
			// Converts url into a new Java string local reference. This method owns that reference
			// and releases it in the finally block.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// The three slots follow the Java order: url, log, then the continuation. A null
				// log or continuation becomes IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue ((log == null) ? IntPtr.Zero : ((global::Java.Lang.Object) log).Handle);
				__args [2] = new JniArgumentValue ((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				// The trailing Continuation parameter and Object return match Kotlin's compiled
				// form of a suspend function. The result is either the finished value or a
				// suspension marker, with the value delivered later to _completion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getImage.(Ljava/lang/String;Lcom/eltevan/android/commons/utils/Log;Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
				// The caller receives the raw Java Object and must cast or inspect it itself.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string reference even when the call throws, and keeps log and
				// _completion alive until the Java call is over.
				JNIEnv.DeleteLocalRef (native_url);
				global::System.GC.KeepAlive (log);
				global::System.GC.KeepAlive (_completion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='HMSMessagingService']/method[@name='showNotification' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.eltevan.android.commons.models.Push']]"
		[Register ("showNotification", "(Landroid/content/Context;Lcom/eltevan/android/commons/models/Push;)V", "GetShowNotification_Landroid_content_Context_Lcom_eltevan_android_commons_models_Push_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
		protected virtual unsafe void ShowNotification (global::Android.Content.Context context, global::Com.Eltevan.Android.Commons.Models.Push push)
		{
			try {
				// Context goes in the first slot and push in the second. Null becomes IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((push == null) ? IntPtr.Zero : ((global::Java.Lang.Object) push).Handle);
				// The call is virtual only when this is exactly HMSMessagingService. For a managed
				// subclass it runs the Java body nonvirtually, so base.ShowNotification from an
				// override does not loop back through n_ShowNotification.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("showNotification.(Landroid/content/Context;Lcom/eltevan/android/commons/models/Push;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call returns or throws.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (push);
			}
		}

	}
}
