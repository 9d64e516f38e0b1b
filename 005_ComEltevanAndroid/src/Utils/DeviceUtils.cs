/*
 * Lets C# call static methods of a Java class through JNI, and create instances of that class.
 * Each wrapper turns its managed arguments into JNI values and calls the Java method by name and
 * signature through the shared _members table. It then turns the result back into a managed value.
 * String and array arguments become local references, which the wrapper deletes in a finally
 * block. Managed peer arguments are kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace Com.Eltevan.Android.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='DeviceUtils']"
	[global::Android.Runtime.Register ("com/eltevan/android/utils/DeviceUtils", DoNotGenerateAcw=true)]
	public class DeviceUtils : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so the runtime resolves this
		/// wrapper to the single Java class registered above.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java reference; transfer says whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected DeviceUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One static table per type serves every instance and every static call; its Java class
		/// name must match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/utils/DeviceUtils", typeof (DeviceUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='DeviceUtils']/constructor[@name='DeviceUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DeviceUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound, for example by a subclass
			// constructor, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into Start and Finish so the handle can be attached between
				// them; "()V" selects the no-argument Java constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='DeviceUtils']/method[@name='bytesToHex' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("bytesToHex", "([B)Ljava/lang/String;", "")]
		public static unsafe string BytesToHex (byte[] bytes)
		{
			// The managed bytes are copied into a new Java byte array, which is held as a local
			// reference until the finally block.
			IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("bytesToHex.([B)Ljava/lang/String;", __args);
				// TransferLocalRef lets GetString release the returned local reference once it has
				// read the managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Any changes the Java side made to its array are copied back into the caller's
				// array before the reference is freed; both steps are skipped when bytes is null.
				if (bytes != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='DeviceUtils']/method[@name='hMac' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hMac", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string HMac (string hashingAlgorithm, string key, string code)
		{
			// Each string becomes its own Java string local reference, passed in this order:
			// hashingAlgorithm, key, code.
			IntPtr native_hashingAlgorithm = global::Android.Runtime.JNIEnv.NewString (hashingAlgorithm);
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			IntPtr native_code = global::Android.Runtime.JNIEnv.NewString (code);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_hashingAlgorithm);
				__args [1] = new JniArgumentValue (native_key);
				__args [2] = new JniArgumentValue (native_code);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("hMac.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hashingAlgorithm);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_code);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='DeviceUtils']/method[@name='isTablet' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("isTablet", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsTablet (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null JNI reference instead of failing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isTablet.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// Keeps context reachable until the Java call returns, so its handle stays valid
				// throughout the call.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
