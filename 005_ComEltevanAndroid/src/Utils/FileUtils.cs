/*
 * Wraps two static Java methods. One takes only a context; the other takes a context, an int and
 * two strings. Each wrapper packs its arguments into a stack-allocated JNI array and invokes the
 * method through the shared _members table. String arguments are released as local references
 * after the call, and the context is kept alive until the call returns. Instances are created the
 * same way as for the other Java-backed wrappers.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace Com.Eltevan.Android.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='FileUtils']"
	[global::Android.Runtime.Register ("com/eltevan/android/utils/FileUtils", DoNotGenerateAcw=true)]
	public class FileUtils : global::Java.Lang.Object {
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

		protected FileUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// This binding table is shared by all instances and all static calls; its Java class name
		/// matches the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/utils/FileUtils", typeof (FileUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='FileUtils']/constructor[@name='FileUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FileUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already set, such as by a subclass
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new object's local reference is handed to this wrapper, which owns it from
				// here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='FileUtils']/method[@name='logRotation' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("logRotation", "(Landroid/content/Context;)V", "")]
		public static unsafe void LogRotation (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a null JNI reference; how the Java method handles that is
				// up to the Java method.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("logRotation.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='FileUtils']/method[@name='writeFile' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("writeFile", "(Landroid/content/Context;ILjava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void WriteFile (global::Android.Content.Context context, int myTid, string tipoLogTag, string anotherLog)
		{
			// Both strings are converted before the try block, so their local references are
			// released in finally whether or not the Java call throws.
			IntPtr native_tipoLogTag = global::Android.Runtime.JNIEnv.NewString (tipoLogTag);
			IntPtr native_anotherLog = global::Android.Runtime.JNIEnv.NewString (anotherLog);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The int is passed by value and leaves no reference to release.
				__args [1] = new JniArgumentValue (myTid);
				__args [2] = new JniArgumentValue (native_tipoLogTag);
				__args [3] = new JniArgumentValue (native_anotherLog);
				_members.StaticMethods.InvokeVoidMethod ("writeFile.(Landroid/content/Context;ILjava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tipoLogTag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_anotherLog);
				// Only the context needs KeepAlive, because the strings are already held as Java
				// strings.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
