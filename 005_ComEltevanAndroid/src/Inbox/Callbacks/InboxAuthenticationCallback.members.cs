using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inbox.Callbacks {
	/// <summary>
	/// The member table and activation constructor of InboxAuthenticationCallback; its callback
	/// methods and invoker are in InboxAuthenticationCallback.cs.
	/// </summary>
	public abstract partial class InboxAuthenticationCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/callbacks/InboxAuthenticationCallback", typeof (InboxAuthenticationCallback));

		protected InboxAuthenticationCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
