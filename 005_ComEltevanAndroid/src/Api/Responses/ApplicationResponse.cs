/*
 * Wraps a Java response object that is created from an Android Context, optionally with a
 * callback. Both public constructors skip creation when a Java peer is already attached. Otherwise
 * they pass their arguments as JNI slots, allocate the Java object and bind its handle to this
 * wrapper, then run the matching Java constructor. The arguments are kept alive until those calls
 * finish.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Api.Responses {
	[global::Android.Runtime.Register ("com/eltevan/android/api/responses/ApplicationResponse", DoNotGenerateAcw=true)]
	public class ApplicationResponse : global::Com.Eltevan.Android.Commons.Api.Responses.BaseResponse {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/api/responses/ApplicationResponse", typeof (ApplicationResponse));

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

		protected ApplicationResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ApplicationResponse (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the wrapper is adopting an existing Java object, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Binding must happen between allocation and FinishCreateInstance, which runs the
				// constructor on this.Handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public unsafe ApplicationResponse (global::Android.Content.Context context, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The two-argument signature selects the Java constructor that takes a context and
				// a callback; null arguments arrive in Java as null.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the constructor call ends, so their Java
				// references are not released mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
