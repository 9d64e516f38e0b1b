/*
 * Sealed managed peer of the SDK's Java Permission model; its handle constructor, which wraps an
 * existing Java reference, is internal to this assembly.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.models']/class[@name='Permission']"
	[global::Android.Runtime.Register ("com/eltevan/android/models/Permission", DoNotGenerateAcw=true)]
	public sealed partial class Permission : global::Java.Lang.Object {
		internal Permission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
