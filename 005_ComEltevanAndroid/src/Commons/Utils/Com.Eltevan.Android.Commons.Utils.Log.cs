using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']"
	[global::Android.Runtime.Register("com/eltevan/android/commons/utils/Log", DoNotGenerateAcw=true)]
	public class Log : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const int Debug = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/field[@name='ERROR']"
		[global::Android.Runtime.Register ("ERROR")]
		public const int Error = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/field[@name='INFO']"
		[global::Android.Runtime.Register ("INFO")]
		public const int Info = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/field[@name='WARNING']"
		[global::Android.Runtime.Register ("WARNING")]
		public const int Warning = (int) 3;

		/// <summary>
		/// Returns the JNI handle of the Java class resolved by _members; "new" hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared static table to the base class so its invocation machinery looks up
		/// members of this Java class and not of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report what is bound here, the Java class handle and the managed
		/// type, and both come from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object; transfer says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected Log (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/constructor[@name='Log' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
		[Register (".ctor", "(Ljava/lang/String;Landroid/content/Context;)V", "")]
		public unsafe Log (string TAG, global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so returning here avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed string into a JNI local string reference, which the finally
			// block deletes even if creation throws.
			var native_TAG = JNIEnv.NewString (TAG);
			const string __id = "(Ljava/lang/String;Landroid/content/Context;)V";
			try {
				// The argument array lives on the stack and is only valid inside this method, so
				// nothing is allocated on the heap per call.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_TAG);
				// A null context is passed as a null Java reference, not as an error.
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type rather than typeof(Log) lets creation account for a
				// managed subclass of this binding.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef gives the returned local reference to this wrapper, which takes
				// it over, so it must not be deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle so that construction completes on an object this wrapper
				// already refers to.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_TAG);
				// Keeps context reachable until the JNI call has finished, so its Java reference
				// is not released while its raw handle is in use.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/constructor[@name='Log' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='android.content.Context']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/Integer;Landroid/content/Context;)V", "")]
		public unsafe Log (string TAG, global::Java.Lang.Integer? level, global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_TAG = JNIEnv.NewString (TAG);
			const string __id = "(Ljava/lang/String;Ljava/lang/Integer;Landroid/content/Context;)V";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_TAG);
				// level is a boxed java.lang.Integer and may be null, in which case a null
				// reference is passed.
				__args [1] = new JniArgumentValue ((level == null) ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
				__args [2] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_TAG);
				// Both objects whose raw handles went into the argument array are kept alive until
				// the call has returned.
				global::System.GC.KeepAlive (level);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// One table per class, keyed by the JNI class name; every constructor and method below
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/commons/utils/Log", typeof (Log));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/method[@name='d' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("d", "(Ljava/lang/String;)Lcom/eltevan/android/commons/utils/Log;", "")]
		public unsafe global::Com.Eltevan.Android.Commons.Utils.Log? D (string message)
		{
			var native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// The nonvirtual call runs the implementation declared on this Java class even if
				// a Java subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("d.(Ljava/lang/String;)Lcom/eltevan/android/commons/utils/Log;", this, __args);
				// Wraps the returned local reference and takes ownership of it; a null Java result
				// gives null, hence the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Utils.Log> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/method[@name='e' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[Register ("e", "(Lcom/eltevan/android/commons/models/Error;)Lcom/eltevan/android/commons/utils/Log;", "")]
		public unsafe global::Com.Eltevan.Android.Commons.Utils.Log? E (global::Com.Eltevan.Android.Commons.Models.Error error)
		{
			// Unlike the string overloads, this one creates no temporary JNI string, so the
			// finally block has nothing to delete.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null error is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("e.(Lcom/eltevan/android/commons/models/Error;)Lcom/eltevan/android/commons/utils/Log;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Utils.Log> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps error alive until the Java method has returned.
				global::System.GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/method[@name='e' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("e", "(Ljava/lang/String;)Lcom/eltevan/android/commons/utils/Log;", "")]
		public unsafe global::Com.Eltevan.Android.Commons.Utils.Log? E (string message)
		{
			var native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// Same overload name as above; the two are told apart only by the signature part
				// of this key.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("e.(Ljava/lang/String;)Lcom/eltevan/android/commons/utils/Log;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Utils.Log> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/method[@name='i' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("i", "(Ljava/lang/String;)Lcom/eltevan/android/commons/utils/Log;", "")]
		public unsafe global::Com.Eltevan.Android.Commons.Utils.Log? I (string message)
		{
			var native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// Same marshaling as D; only the Java method name in the key differs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("i.(Ljava/lang/String;)Lcom/eltevan/android/commons/utils/Log;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Utils.Log> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/method[@name='w' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("w", "(Ljava/lang/String;)Lcom/eltevan/android/commons/utils/Log;", "")]
		public unsafe global::Com.Eltevan.Android.Commons.Utils.Log? W (string message)
		{
			var native_message = JNIEnv.NewString (message);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				// Same marshaling as D; only the Java method name in the key differs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("w.(Ljava/lang/String;)Lcom/eltevan/android/commons/utils/Log;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Utils.Log> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.utils']/class[@name='Log']/method[@name='writeLog' and count(parameter)=0]"
		[Register ("writeLog", "()V", "")]
		public unsafe void WriteLog ()
		{
			// With no parameters, null is passed in place of an argument array, and nothing is
			// returned or released.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("writeLog.()V", this, null);
		}

	}
}
