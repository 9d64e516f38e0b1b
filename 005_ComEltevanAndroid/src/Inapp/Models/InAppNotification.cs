/*
 * Gives managed code access to a Java class whose work is done by two static methods, each taking
 * a Context, a view, an InApp and a ShowInAppCallback. ShowInApp takes a WebView named hueco.
 * ShowPopUp takes a plain View plus an ImageButton and a closeIconDisabled flag. Both pack their
 * arguments into a JNI argument array, call the Java static method by name and signature, and keep
 * every managed argument alive until the call returns. A public no-argument constructor also
 * exists, though neither static method needs an instance.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Eltevan.Android.Inapp.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InAppNotification']"
	[global::Android.Runtime.Register ("com/eltevan/android/inapp/models/InAppNotification", DoNotGenerateAcw=true)]
	public class InAppNotification : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's member table, so the static method lookups below resolve on its
		/// Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected InAppNotification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inapp/models/InAppNotification", typeof (InAppNotification));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InAppNotification']/constructor[@name='InAppNotification' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InAppNotification () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments, so null is passed as the argument pointer in
			// both creation steps.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InAppNotification']/method[@name='showInApp' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='com.eltevan.android.inapp.models.InApp'] and parameter[4][@type='com.eltevan.android.inapp.callbacks.ShowInAppCallback']]"
		[Register ("showInApp", "(Landroid/content/Context;Landroid/webkit/WebView;Lcom/eltevan/android/inapp/models/InApp;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", "")]
		public static unsafe void ShowInApp (global::Android.Content.Context context, global::Android.Webkit.WebView hueco, global::Com.Eltevan.Android.Inapp.Models.InApp inApp, global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback show)
		{
			// Any argument may be null and is then passed to Java as null; whether Java accepts
			// that is decided on the Java side.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((hueco == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hueco).Handle);
				__args [2] = new JniArgumentValue ((inApp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inApp).Handle);
				__args [3] = new JniArgumentValue ((show == null) ? IntPtr.Zero : ((global::Java.Lang.Object) show).Handle);
				// Void static call. A Java exception raised here surfaces to the managed caller as
				// a managed exception.
				_members.StaticMethods.InvokeVoidMethod ("showInApp.(Landroid/content/Context;Landroid/webkit/WebView;Lcom/eltevan/android/inapp/models/InApp;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", __args);
			} finally {
				// Keeps all four wrappers reachable until Java returns, since only their raw
				// handles were passed.
				GC.KeepAlive (context);
				GC.KeepAlive (hueco);
				GC.KeepAlive (inApp);
				GC.KeepAlive (show);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InAppNotification']/method[@name='showPopUp' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View'] and parameter[3][@type='com.eltevan.android.inapp.models.InApp'] and parameter[4][@type='android.widget.ImageButton'] and parameter[5][@type='boolean'] and parameter[6][@type='com.eltevan.android.inapp.callbacks.ShowInAppCallback']]"
		[Register ("showPopUp", "(Landroid/content/Context;Landroid/view/View;Lcom/eltevan/android/inapp/models/InApp;Landroid/widget/ImageButton;ZLcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", "")]
		public static unsafe void ShowPopUp (global::Android.Content.Context context, global::Android.Views.View view, global::Com.Eltevan.Android.Inapp.Models.InApp inApp, global::Android.Widget.ImageButton closeIcon, bool closeIconDisabled, global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback show)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue ((inApp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inApp).Handle);
				__args [3] = new JniArgumentValue ((closeIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeIcon).Handle);
				// The bool is passed by value as a Java boolean, so it needs no reference handling
				// and no KeepAlive.
				__args [4] = new JniArgumentValue (closeIconDisabled);
				__args [5] = new JniArgumentValue ((show == null) ? IntPtr.Zero : ((global::Java.Lang.Object) show).Handle);
				// The signature string must match the Java parameter order exactly, with Z in
				// fifth place; otherwise the method lookup fails.
				_members.StaticMethods.InvokeVoidMethod ("showPopUp.(Landroid/content/Context;Landroid/view/View;Lcom/eltevan/android/inapp/models/InApp;Landroid/widget/ImageButton;ZLcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", __args);
			} finally {
				// Keeps every object argument alive through the call; closeIconDisabled is a value
				// and is left out.
				GC.KeepAlive (context);
				GC.KeepAlive (view);
				GC.KeepAlive (inApp);
				GC.KeepAlive (closeIcon);
				GC.KeepAlive (show);
			}
		}

	}
}
