/*
 * Wraps a Java device response object built from an Android Context, with or without a callback.
 * It follows the same creation steps as the other response wrappers. A new Java object is made
 * only when no peer is attached yet, and its handle is bound to this wrapper before the Java
 * constructor runs. The arguments stay alive until the constructor finishes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Api.Responses {
	[global::Android.Runtime.Register ("com/eltevan/android/api/responses/DeviceResponse", DoNotGenerateAcw=true)]
	public class DeviceResponse : global::Com.Eltevan.Android.Commons.Api.Responses.BaseResponse {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/api/responses/DeviceResponse", typeof (DeviceResponse));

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

		protected DeviceResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DeviceResponse (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the wrapper already holds a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() lets a managed subclass allocate a Java instance of its own type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The wrapper takes ownership of the local reference returned by the allocation.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public unsafe DeviceResponse (global::Android.Content.Context context, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the one-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context or callback becomes IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				// The signature selects the Java constructor taking a context and a callback; a
				// mismatch would only fail at run time.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", this, __args);
			} finally {
				// Keeps both wrappers alive so their raw handles stay valid through the Java
				// constructor call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
