/*
 * Wraps a Java event response object; its only public constructor takes a Context and a callback.
 * It allocates the Java object, binds the handle, then runs the matching Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Api.Responses {
	[global::Android.Runtime.Register ("com/eltevan/android/api/responses/EventResponse", DoNotGenerateAcw=true)]
	public class EventResponse : global::Com.Eltevan.Android.Commons.Api.Responses.BaseResponse {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/api/responses/EventResponse", typeof (EventResponse));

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

		protected EventResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public unsafe EventResponse (global::Android.Content.Context context, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or callback arrives in Java as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", GetType (), __args);
				// The wrapper must own the handle before FinishCreateInstance runs the constructor
				// on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", this, __args);
			} finally {
				// Prevents collection of the wrappers while their handles are in use by the Java
				// constructor.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
