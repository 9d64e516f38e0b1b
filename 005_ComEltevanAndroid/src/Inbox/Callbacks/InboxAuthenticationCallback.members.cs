using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Callbacks {
	/// <summary>
	/// The generated half of InboxAuthenticationCallback that InboxAuthenticationCallback.cs
	/// lacks: its member table and constructors.
	/// </summary>
	public abstract partial class InboxAuthenticationCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/callbacks/InboxAuthenticationCallback", typeof (InboxAuthenticationCallback));

		protected InboxAuthenticationCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
