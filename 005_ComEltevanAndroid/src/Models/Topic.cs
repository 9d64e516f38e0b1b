/*
 * Topic wraps the Java class com/eltevan/android/models/Topic and reads its code, name and
 * subscription flag by calling the Java getters through JNI. The _members table ties the JNI class
 * name to this type. Each getter looks up its Java method by a name-and-descriptor id and invokes
 * it non-virtually on this instance. Instances come from an existing Java handle through the
 * internal activation constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.models']/class[@name='Topic']"
	[global::Android.Runtime.Register ("com/eltevan/android/models/Topic", DoNotGenerateAcw=true)]
	public sealed partial class Topic : global::Java.Lang.Object {
		/// <summary>
		/// Every getter below resolves its Java method through this table, keyed by the JNI class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/models/Topic", typeof (Topic));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor: wraps an existing Java reference, and transfer says whether this
		/// peer takes ownership of the handle.
		/// </summary>
		internal Topic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The code that TopicsSubscribe takes for this topic.
		/// </summary>
		public unsafe string? Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.models']/class[@name='Topic']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()Ljava/lang/String;", "")]
			get {
				// The id is the Java method name, a dot, then its JNI descriptor:
				// "()Ljava/lang/String;" means no parameters and a String result.
				const string __id = "getCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// GetString turns the returned local reference into a .NET string, and
					// TransferLocalRef releases that reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public unsafe string? Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.models']/class[@name='Topic']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Whether this device is subscribed to the topic.
		/// </summary>
		public unsafe bool IsSubscribed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.models']/class[@name='Topic']/method[@name='isSubscribed' and count(parameter)=0]"
			[Register ("isSubscribed", "()Z", "")]
			get {
				// "()Z" describes a no-argument method that returns a boolean, so the call's
				// result is already a bool.
				const string __id = "isSubscribed.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
