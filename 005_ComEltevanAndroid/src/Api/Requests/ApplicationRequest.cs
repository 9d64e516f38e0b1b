/*
 * Wraps a Java request object built from an Android Context and lets a C# subclass override
 * GetApplicationRequest for callers on the Java side. Outgoing calls to GetApplicationRequest go
 * through a virtual JNI invocation. Incoming calls from Java reach n_GetApplicationRequest through
 * a delegate that GetGetApplicationRequestHandler builds once and caches.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Api.Requests {
	[global::Android.Runtime.Register ("com/eltevan/android/api/requests/ApplicationRequest", DoNotGenerateAcw=true)]
	public class ApplicationRequest : global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/api/requests/ApplicationRequest", typeof (ApplicationRequest));

		internal new static IntPtr class_ref {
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

		protected ApplicationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// A null context is passed to Java as null. GetType() lets a managed subclass get a Java
		/// instance of its own type.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ApplicationRequest (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_getApplicationRequest;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GetApplicationRequest, so the runtime calls it when
		/// binding the Java method to a managed override.
		/// </summary>
		static Delegate GetGetApplicationRequestHandler ()
		{
			if (cb_getApplicationRequest == null)
				cb_getApplicationRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetApplicationRequest);
			return cb_getApplicationRequest;
		}

		static IntPtr n_GetApplicationRequest (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the existing wrapper
			// for that Java object is looked up or one is created.
			global::Com.Eltevan.Android.Api.Requests.ApplicationRequest __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Api.Requests.ApplicationRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new local reference for Java; a null result
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.GetApplicationRequest ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getApplicationRequest", "()Lcom/eltevan/android/api/requests/ApplicationRequest;", "GetGetApplicationRequestHandler")]
		public virtual unsafe global::Com.Eltevan.Android.Api.Requests.ApplicationRequest GetApplicationRequest ()
		{
			const string __id = "getApplicationRequest.()Lcom/eltevan/android/api/requests/ApplicationRequest;";
			// TransferLocalRef hands ownership of the returned local reference to the resulting
			// wrapper; a null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Api.Requests.ApplicationRequest> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
