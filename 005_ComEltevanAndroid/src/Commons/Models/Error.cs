/*
 * Read-only binding for the sealed Java Error model. Each property getter calls the matching Java
 * getter on this peer by name and JNI signature and converts the result. There is no public
 * constructor: instances come from Java and are wrapped through the internal activation
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='Error']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/models/Error", DoNotGenerateAcw=true)]
	public sealed partial class Error : global::Java.Lang.Object {
		/// <summary>
		/// Member table used to look up getCode and getMessage.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/commons/models/Error", typeof (Error));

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
		/// Internal, so only the binding itself wraps Java Error instances.
		/// </summary>
		internal Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The failure's code, as the callbacks' OnFail/OnError receive it.
		/// </summary>
		public unsafe int Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='Error']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()I", "")]
			get {
				const string __id = "getCode.()I";
				try {
					// A nonvirtual call is enough because the class is sealed; the Java int comes
					// back as a C# int.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The failure's description as Java gives it; it can be null.
		/// </summary>
		public unsafe string? Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='Error']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMessage.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned local reference after
					// reading it; a Java null gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
