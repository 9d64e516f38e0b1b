/*
 * Managed peer of the SDK's Java Configuration class; the runtime builds instances through the
 * handle constructor when a Java reference of this class reaches C#.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android']/class[@name='Configuration']"
	[global::Android.Runtime.Register ("com/eltevan/android/Configuration", DoNotGenerateAcw=true)]
	public partial class Configuration : global::Java.Lang.Object {
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
