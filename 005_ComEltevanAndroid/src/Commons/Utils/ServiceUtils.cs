/*
 * Exposes the Java class com/eltevan/android/commons/utils/ServiceUtils to C#, chiefly its static
 * isHarmonyEnabled check. That check is called through the class's static-method table and needs
 * no instance. The public constructor creates a Java-side instance, and the protected one wraps an
 * existing reference. The class is not sealed, so subclasses can build on both.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Utils {
	[global::Android.Runtime.Register ("com/eltevan/android/commons/utils/ServiceUtils", DoNotGenerateAcw=true)]
	public partial class ServiceUtils : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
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

		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/eltevan/android/commons/utils/ServiceUtils", typeof (ServiceUtils));

		protected ServiceUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ServiceUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creating a Java object when a handle is already attached to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("isHarmonyEnabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsHarmonyEnabled (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static dispatch resolves the method on the class itself. The only argument is
				// the Context handle, which is zero when context is null. The Java boolean result
				// is returned unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isHarmonyEnabled.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// Holds the Context wrapper alive until the Java call returns, because only its
				// handle was passed.
				GC.KeepAlive (context);
			}
		}
	}
}
