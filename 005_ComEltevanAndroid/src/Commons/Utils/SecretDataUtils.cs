/*
 * Exposes the Java class com/eltevan/android/commons/utils/SecretDataUtils to C#. Each public
 * method packs its arguments into a stack-allocated JNI argument array and calls the Java method
 * of the same name through the shared _members table. It then wraps the returned Java reference as
 * a managed string, list or key object. GetKeyPair and GetPrivateKey return the KeyPair and
 * IPrivateKey types that GetDeviceSecuredKeys and DecryptPush take as parameters. All of these are
 * instance methods, so they need an object built by the public constructor or wrapped from an
 * existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Utils {
	[global::Android.Runtime.Register ("com/eltevan/android/commons/utils/SecretDataUtils", DoNotGenerateAcw=true)]
	public sealed partial class SecretDataUtils : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the JNI class reference resolved and held by _members, read here rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// layer of the peer covers. Both come from the same _members table, so they stay in step.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds the Java class name to this managed type once, when the type is initialised. The
		/// constructor and methods below resolve their Java method IDs through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/eltevan/android/commons/utils/SecretDataUtils", typeof (SecretDataUtils));

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the wrapper takes over the
		/// passed reference or makes its own.
		/// </summary>
		internal SecretDataUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SecretDataUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached to this wrapper, so
			// creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance yields the new Java object's reference, and SetHandle binds
				// it to this wrapper, taking ownership of the local reference.
				// FinishCreateInstance then completes construction with the "()V" signature. The
				// order matters because FinishCreateInstance works on the handle that is already
				// bound.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("decryptPush", "(Ljava/security/PrivateKey;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? DecryptPush (global::Java.Security.IPrivateKey? parKeyPrivate, string? securedKey, string? securedData)
		{
			// The id pairs the Java method name with its JNI signature (a PrivateKey and two
			// Strings in, a String out). It must match the Java declaration exactly or the method
			// lookup fails.
			const string __id = "decryptPush.(Ljava/security/PrivateKey;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
			// Both strings become JNI local references before the try, so the finally block
			// releases them whatever the Java call does.
			IntPtr native_securedKey = JNIEnv.NewString (securedKey);
			IntPtr native_securedData = JNIEnv.NewString (securedData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null key crosses over as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((parKeyPrivate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parKeyPrivate).Handle);
				__args [1] = new JniArgumentValue (native_securedKey);
				__args [2] = new JniArgumentValue (native_securedData);
				// Nonvirtual dispatch runs the SecretDataUtils implementation directly instead of
				// looking up an override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString free the returned local reference after reading
				// the text, and a null Java result comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_securedKey);
				JNIEnv.DeleteLocalRef (native_securedData);
				// Keeps the key wrapper reachable until the Java call has finished, because only
				// its raw handle was passed.
				GC.KeepAlive (parKeyPrivate);
			}
		}

		[global::Android.Runtime.Register ("getDeviceSecuredKeys", "(Ljava/security/KeyPair;Ljava/lang/String;)Ljava/util/ArrayList;", "")]
		public unsafe global::System.Collections.Generic.IList<string?>? GetDeviceSecuredKeys (global::Java.Security.KeyPair? parKey, string? publicKeyServerString)
		{
			const string __id = "getDeviceSecuredKeys.(Ljava/security/KeyPair;Ljava/lang/String;)Ljava/util/ArrayList;";
			IntPtr native_publicKeyServerString = JNIEnv.NewString (publicKeyServerString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((parKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parKey).Handle);
				__args [1] = new JniArgumentValue (native_publicKeyServerString);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The Java ArrayList is wrapped as a managed IList of strings, and the wrapper
				// takes over the returned local reference.
				return global::Android.Runtime.JavaList<string?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_publicKeyServerString);
				GC.KeepAlive (parKey);
			}
		}

		[global::Android.Runtime.Register ("getKeyPair", "(Landroid/content/Context;)Ljava/security/KeyPair;", "")]
		public unsafe global::Java.Security.KeyPair? GetKeyPair (global::Android.Content.Context? context)
		{
			const string __id = "getKeyPair.(Landroid/content/Context;)Ljava/security/KeyPair;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject returns a managed KeyPair for the result, taking ownership of the
				// local reference; a zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Security.KeyPair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("getPrivateKey", "(Landroid/content/Context;)Ljava/security/PrivateKey;", "")]
		public unsafe global::Java.Security.IPrivateKey? GetPrivateKey (global::Android.Content.Context? context)
		{
			const string __id = "getPrivateKey.(Landroid/content/Context;)Ljava/security/PrivateKey;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Same pattern as GetKeyPair, with the result exposed through the IPrivateKey
				// interface.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("getPublicKey", "(Landroid/content/Context;)Ljava/security/PublicKey;", "")]
		public unsafe global::Java.Security.IPublicKey? GetPublicKey (global::Android.Content.Context? context)
		{
			const string __id = "getPublicKey.(Landroid/content/Context;)Ljava/security/PublicKey;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Same pattern again, with the result exposed through the IPublicKey interface.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		[global::Android.Runtime.Register ("com/eltevan/android/commons/utils/SecretDataUtils$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion keeps its own member table for the nested Java class
			/// SecretDataUtils$Companion. It has no public constructor, so instances come only from
			/// existing Java references.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/eltevan/android/commons/utils/SecretDataUtils$Companion", typeof (Companion));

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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
