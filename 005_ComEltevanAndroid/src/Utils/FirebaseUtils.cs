/*
 * Exposes three static Java methods that take an Android context. One returns a string, one takes
 * a remote message as well and returns a boolean, and one returns nothing. Each wrapper packs its
 * arguments into a stack-allocated JNI argument array and invokes the Java method by name and
 * signature through the shared _members table. It keeps its managed arguments alive until the call
 * returns. The no-argument constructor binds a new Java instance to the wrapper.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace Com.Eltevan.Android.Utils
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='FirebaseUtils']"
	[global::Android.Runtime.Register ("com/eltevan/android/utils/FirebaseUtils", DoNotGenerateAcw=true)]
	public class FirebaseUtils : global::Java.Lang.Object {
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

		protected FirebaseUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One static table per type serves every call below; the Java class name here must match
		/// the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/utils/FirebaseUtils", typeof (FirebaseUtils));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='FirebaseUtils']/constructor[@name='FirebaseUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FirebaseUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound, so constructing another
			// would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='FirebaseUtils']/method[@name='getFirebaseSharedPreferencesToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getFirebaseSharedPreferencesToken", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetFirebaseSharedPreferencesToken (global::Android.Content.Context context)
		{
			try {
				// The stack-allocated array only has to last for the synchronous Java call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFirebaseSharedPreferencesToken.(Landroid/content/Context;)Ljava/lang/String;", __args);
				// TransferLocalRef makes GetString release the returned local reference after it
				// has built the managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='FirebaseUtils']/method[@name='pushNotificationEltevan' and count(parameter)=2 and parameter[1][@type='com.google.firebase.messaging.RemoteMessage'] and parameter[2][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("pushNotificationEltevan", "(Lcom/google/firebase/messaging/RemoteMessage;Landroid/content/Context;)Z", "")]
		public static unsafe bool PushNotificationEltevan (global::Firebase.Messaging.RemoteMessage remoteMessage, global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments follow the Java signature's order, message first and then context;
				// either one may be null and is then sent as a null JNI reference.
				__args [0] = new JniArgumentValue ((remoteMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteMessage).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The boolean comes back by value, so, unlike string results, there is no
				// reference to release.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("pushNotificationEltevan.(Lcom/google/firebase/messaging/RemoteMessage;Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// Both managed peers are kept alive so their handles stay valid for the whole Java
				// call.
				global::System.GC.KeepAlive (remoteMessage);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='FirebaseUtils']/method[@name='setPushToken' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("setPushToken", "(Landroid/content/Context;)V", "")]
		public static unsafe void SetPushToken (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a null JNI reference rather than rejected here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setPushToken.(Landroid/content/Context;)V", __args);
			} finally {
				// Prevents context from being collected while the void Java call is still running.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
