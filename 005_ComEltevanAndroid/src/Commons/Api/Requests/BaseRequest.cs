using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Api.Requests {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.api.requests']/class[@name='BaseRequest']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/api/requests/BaseRequest", DoNotGenerateAcw=true)]
	public partial class BaseRequest : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/commons/api/requests/BaseRequest", typeof (BaseRequest));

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
		/// Base of every request the clients send; the subclasses activate their peers through it.
		/// </summary>
		protected BaseRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
