/*
 * Lets C# code run three string checks defined on the Java class
 * com/eltevan/android/commons/utils/URLUtils: one for an authority, one for a scheme and one for a
 * whole URL. Each check converts its string into a JNI local reference and calls the static Java
 * method of matching name through the class's static-method table. It returns the Java boolean and
 * frees the local reference in a finally block, so the reference is released even when Java
 * throws. What counts as valid is decided by the Java methods alone.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Utils {
	[global::Android.Runtime.Register ("com/eltevan/android/commons/utils/URLUtils", DoNotGenerateAcw=true)]
	public partial class URLUtils : global::Java.Lang.Object {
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
			new global::Android.Runtime.XAPeerMembers ("com/eltevan/android/commons/utils/URLUtils", typeof (URLUtils));

		protected URLUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe URLUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

		[global::Android.Runtime.Register ("isValidAuthority", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidAuthority (string? authority)
		{
			// Created before the try so the finally block only deletes a reference that exists;
			// each NewString here is paired with one DeleteLocalRef.
			IntPtr native_authority = JNIEnv.NewString (authority);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_authority);
				// The id carries the JNI signature, one String in and a boolean out, and must
				// match the Java method exactly.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isValidAuthority.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_authority);
			}
		}

		[global::Android.Runtime.Register ("isValidScheme", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidScheme (string? scheme)
		{
			IntPtr native_scheme = JNIEnv.NewString (scheme);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheme);
				// Same call shape as IsValidAuthority; only the Java method name differs.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isValidScheme.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_scheme);
			}
		}

		[global::Android.Runtime.Register ("isValidURL", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidURL (string? value)
		{
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// Same call shape again. The string is passed as given, and the Java method
				// decides whether it is a valid URL.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isValidURL.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
