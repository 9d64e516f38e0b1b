/*
 * Binding for a Java utility whose one call, DrawInApp, passes a WebView, an HTML string and a
 * boxed pop-up flag to Java. The HTML becomes a temporary Java string that is deleted after the
 * call, and the view and flag wrappers are kept alive until it returns. The flag is a
 * java.lang.Boolean object, so a caller can pass null as well as true or false.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inapp.Utils {
	[global::Android.Runtime.RegisterAttribute ("com/eltevan/android/inapp/Utils/InAppUtils", DoNotGenerateAcw=true)]
	public partial class InAppUtils : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle from the member table's cached peer type.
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
		/// Constructor the runtime uses to wrap an existing Java object.
		/// </summary>
		protected InAppUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/inapp/Utils/InAppUtils", typeof (InAppUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inapp.Utils']/class[@name='InAppUtils']/constructor[@name='InAppUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InAppUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No new Java object is created when one is already bound.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate, adopt the handle, then run the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.Utils']/class[@name='InAppUtils']/method[@name='drawInApp' and count(parameter)=3 and parameter[1][@type='android.webkit.WebView'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Boolean']]"
		[Register ("drawInApp", "(Landroid/webkit/WebView;Ljava/lang/String;Ljava/lang/Boolean;)V", "")]
		public static unsafe void DrawInApp (global::Android.Webkit.WebView? hueco, string html, global::Java.Lang.Boolean? popUp)
		{
			// The HTML is copied into a Java string whose local reference is deleted in the
			// finally block.
			IntPtr native_html = global::Android.Runtime.JNIEnv.NewString (html);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((hueco == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hueco).Handle);
				__args [1] = new JniArgumentValue (native_html);
				// popUp is passed as an object handle, so a null managed value reaches Java as
				// null and not as false.
				__args [2] = new JniArgumentValue ((popUp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) popUp).Handle);
				_members.StaticMethods.InvokeVoidMethod ("drawInApp.(Landroid/webkit/WebView;Ljava/lang/String;Ljava/lang/Boolean;)V", __args);
			} finally {
				// The string reference is released and both wrappers are kept alive until after
				// the call, even if Java throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_html);
				GC.KeepAlive (hueco);
				GC.KeepAlive (popUp);
			}
		}

	}
}
