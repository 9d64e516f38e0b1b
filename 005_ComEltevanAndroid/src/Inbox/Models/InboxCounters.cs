/*
 * Binds the Java InboxCounters model as a Java.Lang.Object subclass; the constructor takes a JNI
 * reference and a JniHandleOwnership that says whether to keep, copy or release it.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android.Inbox.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inbox.models']/class[@name='InboxCounters']"
	[global::Android.Runtime.Register ("com/eltevan/android/inbox/models/InboxCounters", DoNotGenerateAcw=true)]
	public partial class InboxCounters : global::Java.Lang.Object {
		protected InboxCounters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
