/*
 * Wraps a Java action class that extends BaseAction, adding a protected constant key and a single
 * constructor that takes any Java object. Construction follows the same sequence as the other
 * models here: StartCreateInstance, SetHandle, then FinishCreateInstance.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Eltevan.Android.Inapp.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InAppAction']"
	[global::Android.Runtime.Register ("com/eltevan/android/inapp/models/InAppAction", DoNotGenerateAcw=true)]
	public class InAppAction : global::Com.Eltevan.Android.Commons.Models.BaseAction {

		/// <summary>
		/// new hides the class_ref inherited from BaseAction, so within this type it gives
		/// InAppAction's own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected InAppAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inapp/models/InAppAction", typeof (InAppAction));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InAppAction']/field[@name='ACTION']"
		[Register ("ACTION")]
		protected const string Action = (string) "action";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InAppAction']/constructor[@name='InAppAction' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe InAppAction (global::Java.Lang.Object obj) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Any Java.Lang.Object is accepted; null becomes a Java null argument.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : obj.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// For a managed subclass, this step runs the Java constructor on the object that
			// SetHandle has just bound.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				// Keeps obj alive until construction finishes, since only its handle was passed.
				GC.KeepAlive (obj);
			}
		}

	}
}
