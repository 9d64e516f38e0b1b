/*
 * Binding for a Java helper that reads a content URL out of a JSON object. GetContentURLFromJson
 * passes the JSONObject handle to the static Java method, copies the returned Java string into a
 * .NET string and frees the returned reference as part of that copy.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inapp.Utils {
	[global::Android.Runtime.RegisterAttribute ("com/eltevan/android/inapp/Utils/InAppUtilContentURL", DoNotGenerateAcw=true)]
	public partial class InAppUtilContentURL : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle held by the shared member table.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java instance; transfer states who owns the reference.
		/// </summary>
		protected InAppUtilContentURL (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/inapp/Utils/InAppUtilContentURL", typeof (InAppUtilContentURL));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inapp.Utils']/class[@name='InAppUtilContentURL']/constructor[@name='InAppUtilContentURL' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InAppUtilContentURL () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a handle is already in place.
			if (Handle != IntPtr.Zero)
				return;

			// Java allocation, handle adoption, then constructor call.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.Utils']/class[@name='InAppUtilContentURL']/method[@name='getContentURLFromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getContentURLFromJson", "(Lorg/json/JSONObject;)Ljava/lang/String;", "")]
		public static unsafe string? GetContentURLFromJson (global::Org.Json.JSONObject data)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				// The result is a local reference to a Java String, or a null handle if the Java
				// method returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getContentURLFromJson.(Lorg/json/JSONObject;)Ljava/lang/String;", __args);
				// TransferLocalRef makes GetString copy the text and then delete the local
				// reference, so nothing is left to release; a null Java result surfaces as null,
				// as the nullable return type allows.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the JSON wrapper alive for the length of the JNI call.
				GC.KeepAlive (data);
			}
		}

	}
}
