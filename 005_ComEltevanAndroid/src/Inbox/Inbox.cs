/*
 * Peer for the Java class com.eltevan.android.inbox.Inbox, built from an existing reference whose
 * ownership the transfer argument hands to the base object.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android.Inbox {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inbox']/class[@name='Inbox']"
	[global::Android.Runtime.Register ("com/eltevan/android/inbox/Inbox", DoNotGenerateAcw=true)]
	public partial class Inbox : global::Java.Lang.Object {
		protected Inbox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
