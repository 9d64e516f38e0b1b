/*
 * Minimal binding for the Java BaseAction model, exposing only the activation constructor that
 * wraps an existing Java instance from its handle.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android.Commons.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='BaseAction']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/models/BaseAction", DoNotGenerateAcw=true)]
	public partial class BaseAction : global::Java.Lang.Object {
		protected BaseAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
