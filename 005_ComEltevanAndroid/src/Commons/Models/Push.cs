/*
 * Makes the Java class com.eltevan.android.commons.models.Push usable from C# as a peer type; the
 * protected constructor wraps a Java handle the runtime already holds.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android.Commons.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='Push']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/models/Push", DoNotGenerateAcw=true)]
	public partial class Push : global::Java.Lang.Object {
		protected Push (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
