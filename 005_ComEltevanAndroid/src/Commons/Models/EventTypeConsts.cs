/*
 * Alias of EventType for the same Java class, marked Obsolete with error set to true, so any use
 * fails to compile; its private constructor blocks further subclassing.
 */
using System;
using Android.Runtime;

namespace Com.Eltevan.Android.Commons.Models {
	[global::Android.Runtime.Register ("com/eltevan/android/commons/models/EventType", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'EventType' type. This type will be removed in a future release.", true)]
	public abstract class EventTypeConsts : global::Com.Eltevan.Android.Commons.Models.EventType {
		private EventTypeConsts () : base ()
		{
		}
	}
}
