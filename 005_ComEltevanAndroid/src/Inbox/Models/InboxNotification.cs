/*
 * Managed side of the Java InboxNotification model: a peer registered under its JNI name, so the
 * runtime can map Java objects of that class to this type when they reach C#.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android.Inbox.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inbox.models']/class[@name='InboxNotification']"
	[global::Android.Runtime.Register ("com/eltevan/android/inbox/models/InboxNotification", DoNotGenerateAcw=true)]
	public partial class InboxNotification : global::Java.Lang.Object {
		protected InboxNotification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
