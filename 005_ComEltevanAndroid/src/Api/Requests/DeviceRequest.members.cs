using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Api.Requests {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.api.requests']/class[@name='DeviceRequest']"
	/// <summary>
	/// The generated half of DeviceRequest: its Java class, member table and activation
	/// constructor. The (Context) constructor is in DeviceRequest.cs.
	/// </summary>
	[global::Android.Runtime.Register ("com/eltevan/android/api/requests/DeviceRequest", DoNotGenerateAcw=true)]
	public partial class DeviceRequest : global::Com.Eltevan.Android.Commons.Api.Requests.BaseRequest {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/api/requests/DeviceRequest", typeof (DeviceRequest));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DeviceRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
