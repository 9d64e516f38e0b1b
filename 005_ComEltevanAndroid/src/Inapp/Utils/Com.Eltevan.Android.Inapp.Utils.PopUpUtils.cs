/*
 * Binding for Java pop-up sizing helpers: a dip-to-float conversion that takes a Context, and two
 * calculations that take WebView width and height integers. ChangeToDP and ScalePopUp return
 * primitives directly from the JNI call. FullScreenResize copies a returned Java double array into
 * a new managed array. Only ChangeToDP passes an object handle, so it alone needs a finally block
 * to keep its argument alive.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inapp.Utils {
	[global::Android.Runtime.RegisterAttribute ("com/eltevan/android/inapp/Utils/PopUpUtils", DoNotGenerateAcw=true)]
	public partial class PopUpUtils : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle from the cached peer type.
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
		/// Wraps an existing Java instance; transfer controls ownership.
		/// </summary>
		protected PopUpUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/inapp/Utils/PopUpUtils", typeof (PopUpUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inapp.Utils']/class[@name='PopUpUtils']/constructor[@name='PopUpUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PopUpUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper already holds a handle.
			if (Handle != IntPtr.Zero)
				return;

			// Allocate, adopt the handle, then construct.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.Utils']/class[@name='PopUpUtils']/method[@name='changeToDP' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
		[Register ("changeToDP", "(Landroid/content/Context;I)F", "")]
		public static unsafe float ChangeToDP (global::Android.Content.Context context, int dip)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (dip);
				// The F in the signature selects the float-returning invoke; the value comes back
				// as a primitive, so no reference needs releasing.
				var __rm = _members.StaticMethods.InvokeSingleMethod ("changeToDP.(Landroid/content/Context;I)F", __args);
				return __rm;
			} finally {
				// Only the context wrapper needs to stay alive; the int is passed by value.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.Utils']/class[@name='PopUpUtils']/method[@name='fullScreenResize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("fullScreenResize", "(II)[D", "")]
		public static unsafe double[] FullScreenResize (int widthWebview, int heightWebview)
		{
			// Only ints are passed, so there is no wrapper to keep alive and no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (widthWebview);
			__args [1] = new JniArgumentValue (heightWebview);
			// GetArray copies the Java double[] into a new managed array and, through
			// TransferLocalRef, deletes the returned local reference; changes to the managed copy
			// do not reach the Java array.
			return (double[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("fullScreenResize.(II)[D", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (double));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.Utils']/class[@name='PopUpUtils']/method[@name='scalePopUp' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("scalePopUp", "(II)D", "")]
		public static unsafe double ScalePopUp (int widthWebview, int heightWebview)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (widthWebview);
			__args [1] = new JniArgumentValue (heightWebview);
			// The D in the signature selects the double-returning invoke; the primitive result
			// needs no cleanup.
			var __rm = _members.StaticMethods.InvokeDoubleMethod ("scalePopUp.(II)D", __args);
			return __rm;
		}

	}
}
