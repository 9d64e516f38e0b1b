/*
 * Registers the Java InboxStatus model under its JNI name and wraps existing Java instances
 * through the handle constructor; no Java wrapper class is generated for it.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android.Inbox.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inbox.models']/class[@name='InboxStatus']"
	[global::Android.Runtime.Register ("com/eltevan/android/inbox/models/InboxStatus", DoNotGenerateAcw=true)]
	public partial class InboxStatus : global::Java.Lang.Object {
		protected InboxStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
