/*
 * Peer type for the SDK's Java PushAction model; DoNotGenerateAcw skips generating a Java wrapper
 * class, since the Java class already exists, and the constructor wraps a live handle.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android.Commons.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='PushAction']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/models/PushAction", DoNotGenerateAcw=true)]
	public partial class PushAction : global::Java.Lang.Object {
		protected PushAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
