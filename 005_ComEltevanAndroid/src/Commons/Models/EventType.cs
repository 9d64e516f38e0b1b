/*
 * Holds the Java string constants of com.eltevan.android.commons.models.EventType as C# constants
 * in an abstract class that cannot be instantiated.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android.Commons.Models {
	[global::Android.Runtime.Register ("com/eltevan/android/commons/models/EventType", DoNotGenerateAcw=true)]
	public abstract class EventType : global::Java.Lang.Object {
		/// <summary>
		/// These are compile-time constants, so their values are copied into calling code when it
		/// is built; a change here reaches callers only once they are rebuilt. Each Register name
		/// ties a constant to its Java field.
		/// </summary>
		[global::Android.Runtime.Register ("EVENT_TYPE_ACCEPT")]
		public const string EventTypeAccept = (string) "accept";[global::Android.Runtime.Register ("EVENT_TYPE_ASK")]
		public const string EventTypeAsk = (string) "ask";[global::Android.Runtime.Register ("EVENT_TYPE_CLICK")]
		public const string EventTypeClick = (string) "click";[global::Android.Runtime.Register ("EVENT_TYPE_RECEIVE")]
		public const string EventTypeReceive = (string) "receive";[global::Android.Runtime.Register ("EVENT_TYPE_REJECT")]
		public const string EventTypeReject = (string) "reject";[global::Android.Runtime.Register ("EVENT_TYPE_UPDATE")]
		public const string EventTypeUpdate = (string) "update";[global::Android.Runtime.Register ("PERMISSION_TYPE_LOCATION")]
		public const string PermissionTypeLocation = (string) "location";[global::Android.Runtime.Register ("PERMISSION_TYPE_TELEPHONY")]
		public const string PermissionTypeTelephony = (string) "telephony";

		/// <summary>
		/// With the class abstract and this constructor internal, only subclasses inside this
		/// assembly can call it; EventTypeConsts is one such subclass.
		/// </summary>
		internal EventType () {}
	}
}
