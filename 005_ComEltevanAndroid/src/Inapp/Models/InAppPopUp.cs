/*
 * Wraps a Java subclass of PopupWindow that is built from a Context, an HTML string, a View, an
 * InApp, an ImageButton, a closeIconDisabled flag and a ShowInAppCallback. It exposes a virtual
 * Draw that takes the same seven values. Managed calls go through _members to the Java constructor
 * and draw method. Java calls into a managed subclass's Draw override come back through the cached
 * cb_draw delegate and n_Draw, which wrap or convert each argument before calling Draw. The HTML
 * string is the only argument that needs a temporary JNI reference, so it is created before each
 * Java call and deleted afterwards.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Eltevan.Android.Inapp.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InAppPopUp']"
	[global::Android.Runtime.Register ("com/eltevan/android/inapp/models/InAppPopUp", DoNotGenerateAcw=true)]
	public class InAppPopUp : global::Android.Widget.PopupWindow {

		/// <summary>
		/// new hides PopupWindow's class_ref, so inside this type it gives InAppPopUp's own Java
		/// class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Replaces the PopupWindow member table, so the constructor and draw resolve on the
		/// InAppPopUp Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, marks where Java dispatch for this wrapper stops, so
		/// managed subclasses calling base members reach the Java implementation.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java popup, for example one that Java hands back to managed code.
		/// </summary>
		protected InAppPopUp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once; the name must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inapp/models/InAppPopUp", typeof (InAppPopUp));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InAppPopUp']/constructor[@name='InAppPopUp' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.view.View'] and parameter[4][@type='com.eltevan.android.inapp.models.InApp'] and parameter[5][@type='android.widget.ImageButton'] and parameter[6][@type='boolean'] and parameter[7][@type='com.eltevan.android.inapp.callbacks.ShowInAppCallback']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Landroid/view/View;Lcom/eltevan/android/inapp/models/InApp;Landroid/widget/ImageButton;ZLcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", "")]
		public unsafe InAppPopUp (global::Android.Content.Context context, string html, global::Android.Views.View view, global::Com.Eltevan.Android.Inapp.Models.InApp inApp, global::Android.Widget.ImageButton closeIcon, bool closeIconDisabled, global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback show) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so none is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Temporary Java copy of html, deleted in the finally block after the constructor
			// call.
			IntPtr native_html = JNIEnv.NewString (html);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_html);
				__args [2] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [3] = new JniArgumentValue ((inApp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inApp).Handle);
				__args [4] = new JniArgumentValue ((closeIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeIcon).Handle);
				__args [5] = new JniArgumentValue (closeIconDisabled);
				__args [6] = new JniArgumentValue ((show == null) ? IntPtr.Zero : ((global::Java.Lang.Object) show).Handle);
			// Same two-step creation as the other models. For a managed subclass, an object of
			// that subclass's Java type is allocated first, then SetHandle binds it before
			// FinishCreateInstance runs the seven-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Landroid/view/View;Lcom/eltevan/android/inapp/models/InApp;Landroid/widget/ImageButton;ZLcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Landroid/view/View;Lcom/eltevan/android/inapp/models/InApp;Landroid/widget/ImageButton;ZLcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", this, __args);
			} finally {
				// Releases the string reference first, then keeps the five object arguments alive
				// up to this point; the bool needs neither.
				JNIEnv.DeleteLocalRef (native_html);
				GC.KeepAlive (context);
				GC.KeepAlive (view);
				GC.KeepAlive (inApp);
				GC.KeepAlive (closeIcon);
				GC.KeepAlive (show);
			}
		}

		/// <summary>
		/// Filled once, so every registration of draw for a managed subclass receives the same
		/// delegate.
		/// </summary>
		static Delegate cb_draw_Landroid_content_Context_Ljava_lang_String_Landroid_view_View_Lcom_eltevan_android_inapp_models_InApp_Landroid_widget_ImageButton_ZLcom_eltevan_android_inapp_callbacks_ShowInAppCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in Draw's Register attribute when a managed subclass overrides
		/// Draw and Java needs a native entry point.
		/// </summary>
		static Delegate GetDraw_Landroid_content_Context_Ljava_lang_String_Landroid_view_View_Lcom_eltevan_android_inapp_models_InApp_Landroid_widget_ImageButton_ZLcom_eltevan_android_inapp_callbacks_ShowInAppCallback_Handler ()
		{
			if (cb_draw_Landroid_content_Context_Ljava_lang_String_Landroid_view_View_Lcom_eltevan_android_inapp_models_InApp_Landroid_widget_ImageButton_ZLcom_eltevan_android_inapp_callbacks_ShowInAppCallback_ == null)
				cb_draw_Landroid_content_Context_Ljava_lang_String_Landroid_view_View_Lcom_eltevan_android_inapp_models_InApp_Landroid_widget_ImageButton_ZLcom_eltevan_android_inapp_callbacks_ShowInAppCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLZL_V) n_Draw_Landroid_content_Context_Ljava_lang_String_Landroid_view_View_Lcom_eltevan_android_inapp_models_InApp_Landroid_widget_ImageButton_ZLcom_eltevan_android_inapp_callbacks_ShowInAppCallback_);
			return cb_draw_Landroid_content_Context_Ljava_lang_String_Landroid_view_View_Lcom_eltevan_android_inapp_models_InApp_Landroid_widget_ImageButton_ZLcom_eltevan_android_inapp_callbacks_ShowInAppCallback_;
		}

		/// <summary>
		/// Runs when Java calls draw on a managed subclass. Each reference argument is borrowed
		/// (DoNotTransfer) because Java still owns it, and it is wrapped or converted before Draw
		/// is called with the values in the same order.
		/// </summary>
		static void n_Draw_Landroid_content_Context_Ljava_lang_String_Landroid_view_View_Lcom_eltevan_android_inapp_models_InApp_Landroid_widget_ImageButton_ZLcom_eltevan_android_inapp_callbacks_ShowInAppCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_html, IntPtr native_view, IntPtr native_inApp, IntPtr native_closeIcon, bool closeIconDisabled, IntPtr native_show)
		{
			global::Com.Eltevan.Android.Inapp.Models.InAppPopUp __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InAppPopUp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Copies the HTML into a .NET string and leaves the Java string for Java to release.
			string html = JNIEnv.GetString (native_html, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Com.Eltevan.Android.Inapp.Models.InApp inApp = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InApp> (native_inApp, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.ImageButton closeIcon = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageButton> (native_closeIcon, JniHandleOwnership.DoNotTransfer);
			global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback show = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback> (native_show, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so the managed override runs. If that override calls base.Draw,
			// the call goes back out to the Java method.
			__this.Draw (context, html, view, inApp, closeIcon, closeIconDisabled, show);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InAppPopUp']/method[@name='draw' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='android.view.View'] and parameter[4][@type='com.eltevan.android.inapp.models.InApp'] and parameter[5][@type='android.widget.ImageButton'] and parameter[6][@type='boolean'] and parameter[7][@type='com.eltevan.android.inapp.callbacks.ShowInAppCallback']]"
		[Register ("draw", "(Landroid/content/Context;Ljava/lang/String;Landroid/view/View;Lcom/eltevan/android/inapp/models/InApp;Landroid/widget/ImageButton;ZLcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", "GetDraw_Landroid_content_Context_Ljava_lang_String_Landroid_view_View_Lcom_eltevan_android_inapp_models_InApp_Landroid_widget_ImageButton_ZLcom_eltevan_android_inapp_callbacks_ShowInAppCallback_Handler")]
		public virtual unsafe void Draw (global::Android.Content.Context context, string html, global::Android.Views.View view, global::Com.Eltevan.Android.Inapp.Models.InApp inApp, global::Android.Widget.ImageButton closeIcon, bool closeIconDisabled, global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback show)
		{
			// Each Draw call creates and frees its own Java string, so repeated draws do not share
			// one reference.
			IntPtr native_html = JNIEnv.NewString (html);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_html);
				__args [2] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [3] = new JniArgumentValue ((inApp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inApp).Handle);
				__args [4] = new JniArgumentValue ((closeIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeIcon).Handle);
				__args [5] = new JniArgumentValue (closeIconDisabled);
				__args [6] = new JniArgumentValue ((show == null) ? IntPtr.Zero : ((global::Java.Lang.Object) show).Handle);
				// For a managed subclass the Java draw is invoked non-virtually, which stops
				// base.Draw from re-entering the managed override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("draw.(Landroid/content/Context;Ljava/lang/String;Landroid/view/View;Lcom/eltevan/android/inapp/models/InApp;Landroid/widget/ImageButton;ZLcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", this, __args);
			} finally {
				// Deletes the temporary string, then keeps the object arguments alive until the
				// Java call has returned.
				JNIEnv.DeleteLocalRef (native_html);
				GC.KeepAlive (context);
				GC.KeepAlive (view);
				GC.KeepAlive (inApp);
				GC.KeepAlive (closeIcon);
				GC.KeepAlive (show);
			}
		}

	}
}
