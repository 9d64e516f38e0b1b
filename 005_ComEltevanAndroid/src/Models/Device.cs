/*
 * Binds the Java class com.eltevan.android.models.Device as a sealed managed peer whose one
 * property reads the device id by calling getDeviceId on the wrapped Java object through the
 * class's member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.models']/class[@name='Device']"
	[global::Android.Runtime.Register ("com/eltevan/android/models/Device", DoNotGenerateAcw=true)]
	public sealed partial class Device : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/models/Device", typeof (Device));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Device (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The id the push server gave this device when the SDK registered it.
		/// </summary>
		public unsafe string? DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.models']/class[@name='Device']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDeviceId.()Ljava/lang/String;";
				try {
					// The call is non-virtual, so this class's own Java getDeviceId runs; the
					// member is found by the name-and-signature key above.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString free the returned local reference after
					// copying the text; a Java null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
