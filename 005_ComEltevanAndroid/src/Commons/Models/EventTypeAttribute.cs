/*
 * Lets C# code carry the Java annotation com.eltevan.android.commons.models.EventType as an
 * attribute; it has no properties, so it only marks where it is applied.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android.Commons.Models {
	// Metadata.xml XPath annotation reference: path="/api/package[@name='com.eltevan.android.commons.models']/annotation[@name='EventType']"
	[global::Android.Runtime.Annotation ("com.eltevan.android.commons.models.EventType")]
	public class EventTypeAttribute : global::System.Attribute {
		public EventTypeAttribute ()
		{
		}

	}
}
