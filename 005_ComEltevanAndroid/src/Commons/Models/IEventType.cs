/*
 * Binds the Java annotation EventType as a C# interface. Calls on it go through IEventTypeInvoker,
 * named in the Register attribute, which forwards each member to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Models {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eltevan.android.commons.models']/interface[@name='EventType']"
	[Register ("com/eltevan/android/commons/models/EventType", "", "Com.Eltevan.Android.Commons.Models.IEventTypeInvoker")]
	public partial interface IEventType : IJavaObject, IDisposable, IJavaPeerable {
		/// <summary>
		/// The members of java.lang.annotation.Annotation, which the EventType annotation implements.
		/// </summary>
		[Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler:Com.Eltevan.Android.Commons.Models.IEventTypeInvoker, sdk.AndroidBinding")]
		global::Java.Lang.Class AnnotationType ();

		/// <summary>
		/// Java's equals, which takes a Java.Lang.Object and, for annotations, compares member
		/// values.
		/// </summary>
		[Register ("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler:Com.Eltevan.Android.Commons.Models.IEventTypeInvoker, sdk.AndroidBinding")]
		bool Equals (global::Java.Lang.Object obj);

		/// <summary>
		/// Java's hashCode, which for annotations is computed from member values.
		/// </summary>
		[Register ("hashCode", "()I", "GetGetHashCodeHandler:Com.Eltevan.Android.Commons.Models.IEventTypeInvoker, sdk.AndroidBinding")]
		int GetHashCode ();

		/// <summary>
		/// Java's toString for the annotation.
		/// </summary>
		[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler:Com.Eltevan.Android.Commons.Models.IEventTypeInvoker, sdk.AndroidBinding")]
		string ToString ();
	}
}
