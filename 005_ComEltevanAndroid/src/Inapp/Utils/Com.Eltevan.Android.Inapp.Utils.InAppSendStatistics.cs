/*
 * Static binding for the Java statistics helper, whose one call SetIntent passes an in-app action,
 * the clicked button label, the in-app model and a context to Java. The button string becomes a
 * temporary Java string that is deleted once the call returns, and the three object arguments are
 * kept alive until then. Nothing comes back to .NET, since the Java method returns void.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inapp.Utils {
	[global::Android.Runtime.RegisterAttribute ("com/eltevan/android/inapp/Utils/InAppSendStatistics", DoNotGenerateAcw=true)]
	public partial class InAppSendStatistics : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle from the cached peer type in _members.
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
		/// Wraps an existing Java instance; transfer controls ownership of the reference.
		/// </summary>
		protected InAppSendStatistics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the statistics class; the path keeps the capital U in Utils, and that
		/// case has to match the Java package exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/inapp/Utils/InAppSendStatistics", typeof (InAppSendStatistics));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inapp.Utils']/class[@name='InAppSendStatistics']/constructor[@name='InAppSendStatistics' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InAppSendStatistics () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already bound, so no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate, adopt the handle, then construct, in that order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.Utils']/class[@name='InAppSendStatistics']/method[@name='setIntent' and count(parameter)=4 and parameter[1][@type='com.eltevan.android.inapp.models.InAppAction'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.eltevan.android.inapp.models.InApp'] and parameter[4][@type='android.content.Context']]"
		[Register ("setIntent", "(Lcom/eltevan/android/inapp/models/InAppAction;Ljava/lang/String;Lcom/eltevan/android/inapp/models/InApp;Landroid/content/Context;)V", "")]
		public static unsafe void SetIntent (global::Com.Eltevan.Android.Inapp.Models.InAppAction action, string clickedButton, global::Com.Eltevan.Android.Inapp.Models.InApp inApp, global::Android.Content.Context context)
		{
			// Copies the managed button string into a new Java string; the local reference is
			// released in the finally block.
			IntPtr native_clickedButton = global::Android.Runtime.JNIEnv.NewString (clickedButton);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Null models or context are passed as JNI nulls and not checked here.
				__args [0] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				__args [1] = new JniArgumentValue (native_clickedButton);
				__args [2] = new JniArgumentValue ((inApp == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inApp).Handle);
				__args [3] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static call keyed by name plus JNI signature; parameter order must stay action,
				// button, in-app, context to match it.
				_members.StaticMethods.InvokeVoidMethod ("setIntent.(Lcom/eltevan/android/inapp/models/InAppAction;Ljava/lang/String;Lcom/eltevan/android/inapp/models/InApp;Landroid/content/Context;)V", __args);
			} finally {
				// Always deletes the string reference and holds the three wrappers alive until the
				// call is over.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clickedButton);
				GC.KeepAlive (action);
				GC.KeepAlive (inApp);
				GC.KeepAlive (context);
			}
		}

	}
}
