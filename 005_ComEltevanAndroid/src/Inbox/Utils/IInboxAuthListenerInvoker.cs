/*
 * Lets managed code call getAuthConfig on a Java object that implements the auth listener, and
 * lets Java call it on a managed implementation. The constructor pins the object's runtime class
 * with a global reference, which AuthConfig uses to look up the method id and which Dispose frees.
 * n_GetAuthConfig goes the other way, finding the managed object behind the Java this and
 * returning its AuthConfig as a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Utils
{
	/// <summary>
	/// Wraps a Java InboxAuthListener that has no managed peer of its own, as IInboxAuthListener's
	/// Register attribute names it; its handler also serves getAuthConfig for managed
	/// implementations.
	/// </summary>
	[global::Android.Runtime.Register ("com/eltevan/android/inbox/Utils/InboxAuthListener", DoNotGenerateAcw=true)]
	internal class IInboxAuthListenerInvoker : global::Java.Lang.Object, global::Com.Eltevan.Android.Inbox.Utils.IInboxAuthListener
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/Utils/InboxAuthListener", typeof (IInboxAuthListenerInvoker));

		/// <summary>
		/// The wrapped object's own Java class, a global reference freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IInboxAuthListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
			// GetObjectClass returns a local reference that is only valid until the current JNI
			// call returns, so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a second Dispose skip the delete instead of freeing the same
			// global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate? cb_getAuthConfig;
#pragma warning disable 0169
		static Delegate GetGetAuthConfigHandler ()
		{
			// The delegate is kept in a static field so the one handed to JNI stays reachable and
			// is made only on the first request.
			if (cb_getAuthConfig == null)
				cb_getAuthConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAuthConfig);
			return cb_getAuthConfig;
		}

		static IntPtr n_GetAuthConfig (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference to this owned by JNI, so the wrapper
			// does not free it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Utils.IInboxAuthListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AuthConfig);
		}
#pragma warning restore 0169

		IntPtr id_getAuthConfig;
		public unsafe global::Org.Json.JSONObject AuthConfig {
			get {
				// The method id is looked up against class_ref on the first read and reused
				// afterwards; zero means it has not been looked up yet.
				if (id_getAuthConfig == IntPtr.Zero)
					id_getAuthConfig = JNIEnv.GetMethodID (class_ref, "getAuthConfig", "()Lorg/json/JSONObject;");
				// The call returns a local reference that TransferLocalRef hands to the wrapper,
				// which takes it over and frees it.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAuthConfig), JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
