/*
 * Exposes the constants of the Java enum com.eltevan.android.commons.models.ErrorCode to C#
 * through JNI, so managed code gets the same enum objects the Java library uses. Each static
 * property looks up its Java field ID once and caches it in a static IntPtr. It then reads the
 * static field on every call and wraps the returned reference as an ErrorCode. All of this JNI
 * work goes through class_ref, which comes from the _members table built when the type is first
 * initialized. Instances also come from ValueOf and Values, and ErrorId reads each constant's
 * getErrorId result from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='ErrorCode']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/models/ErrorCode", DoNotGenerateAcw=true)]
	public sealed class ErrorCode : global::Java.Lang.Enum {


		/// <summary>
		/// Zero means the field ID has not been looked up yet; once set, it is reused from then on,
		/// since a JNI field ID stays valid while its class is loaded.
		/// </summary>
		static IntPtr API_APPKEY_NOT_VALID_jfieldId;

		/// <summary>
		/// The Register name must equal the Java field name passed to GetStaticFieldID below; every
		/// constant property in this class follows this same pattern, differing only in that name
		/// and in its cached ID field.
		/// </summary>
		[Register ("API_APPKEY_NOT_VALID")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode ApiAppkeyNotValid {
			get {
				// The check and the assignment are not locked, so two threads making the first
				// call together may both look the ID up; each gets the same ID for the same field,
				// so the cached value ends up the same.
				if (API_APPKEY_NOT_VALID_jfieldId == IntPtr.Zero)
					API_APPKEY_NOT_VALID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API_APPKEY_NOT_VALID", "Lcom/eltevan/android/commons/models/ErrorCode;");
				// The field itself is read on every call, so each access produces a fresh JNI
				// local reference to the enum object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_APPKEY_NOT_VALID_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which takes over
				// releasing it, so the getter must not delete it; with DoNotTransfer instead, each
				// access would leave a local reference behind.
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like every cached ID here, this starts at zero and is filled by the getter's first call:
		/// reading ApiDeviceNotFound twice makes one GetStaticFieldID call and two
		/// GetStaticObjectField calls.
		/// </summary>
		static IntPtr API_DEVICE_NOT_FOUND_jfieldId;

		[Register ("API_DEVICE_NOT_FOUND")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode ApiDeviceNotFound {
			get {
				if (API_DEVICE_NOT_FOUND_jfieldId == IntPtr.Zero)
					API_DEVICE_NOT_FOUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API_DEVICE_NOT_FOUND", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_DEVICE_NOT_FOUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr API_FORBIDDEN_REQUEST_jfieldId;

		[Register ("API_FORBIDDEN_REQUEST")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode ApiForbiddenRequest {
			get {
				if (API_FORBIDDEN_REQUEST_jfieldId == IntPtr.Zero)
					API_FORBIDDEN_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API_FORBIDDEN_REQUEST", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_FORBIDDEN_REQUEST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr API_PARAMETER_MISSING_jfieldId;

		[Register ("API_PARAMETER_MISSING")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode ApiParameterMissing {
			get {
				if (API_PARAMETER_MISSING_jfieldId == IntPtr.Zero)
					API_PARAMETER_MISSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API_PARAMETER_MISSING", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_PARAMETER_MISSING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr API_SERVER_ERROR_jfieldId;

		[Register ("API_SERVER_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode ApiServerError {
			get {
				if (API_SERVER_ERROR_jfieldId == IntPtr.Zero)
					API_SERVER_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API_SERVER_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_SERVER_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr API_TOPICS_ARE_INSERTED_jfieldId;

		[Register ("API_TOPICS_ARE_INSERTED")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode ApiTopicsAreInserted {
			get {
				if (API_TOPICS_ARE_INSERTED_jfieldId == IntPtr.Zero)
					API_TOPICS_ARE_INSERTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API_TOPICS_ARE_INSERTED", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_TOPICS_ARE_INSERTED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java field keeps its upper-case name (GENERAL_ERROR) while the C# property uses
		/// Pascal case; only the string literal and the Register name are matched against Java.
		/// </summary>
		static IntPtr GENERAL_ERROR_jfieldId;

		[Register ("GENERAL_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode GeneralError {
			get {
				if (GENERAL_ERROR_jfieldId == IntPtr.Zero)
					GENERAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GENERAL_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GENERAL_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INAPP_ERROR_jfieldId;

		[Register ("INAPP_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode InappError {
			get {
				if (INAPP_ERROR_jfieldId == IntPtr.Zero)
					INAPP_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INAPP_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INAPP_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INAPP_POPUP_ERROR_jfieldId;

		[Register ("INAPP_POPUP_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode InappPopupError {
			get {
				if (INAPP_POPUP_ERROR_jfieldId == IntPtr.Zero)
					INAPP_POPUP_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INAPP_POPUP_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INAPP_POPUP_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INBOX_GENERAL_ERROR_jfieldId;

		[Register ("INBOX_GENERAL_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode InboxGeneralError {
			get {
				if (INBOX_GENERAL_ERROR_jfieldId == IntPtr.Zero)
					INBOX_GENERAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INBOX_GENERAL_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INBOX_GENERAL_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INBOX_GET_ERROR_jfieldId;

		[Register ("INBOX_GET_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode InboxGetError {
			get {
				if (INBOX_GET_ERROR_jfieldId == IntPtr.Zero)
					INBOX_GET_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INBOX_GET_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INBOX_GET_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr INBOX_GET_PAGE_ERROR_jfieldId;

		[Register ("INBOX_GET_PAGE_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode InboxGetPageError {
			get {
				if (INBOX_GET_PAGE_ERROR_jfieldId == IntPtr.Zero)
					INBOX_GET_PAGE_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INBOX_GET_PAGE_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INBOX_GET_PAGE_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PUSH_DEVICE_ERROR_jfieldId;

		[Register ("PUSH_DEVICE_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode PushDeviceError {
			get {
				if (PUSH_DEVICE_ERROR_jfieldId == IntPtr.Zero)
					PUSH_DEVICE_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUSH_DEVICE_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUSH_DEVICE_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PUSH_EVENT_ERROR_jfieldId;

		[Register ("PUSH_EVENT_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode PushEventError {
			get {
				if (PUSH_EVENT_ERROR_jfieldId == IntPtr.Zero)
					PUSH_EVENT_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUSH_EVENT_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUSH_EVENT_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PUSH_INITIALIZATION_ERROR_jfieldId;

		[Register ("PUSH_INITIALIZATION_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode PushInitializationError {
			get {
				if (PUSH_INITIALIZATION_ERROR_jfieldId == IntPtr.Zero)
					PUSH_INITIALIZATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUSH_INITIALIZATION_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUSH_INITIALIZATION_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PUSH_RECEPTION_ERROR_jfieldId;

		[Register ("PUSH_RECEPTION_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode PushReceptionError {
			get {
				if (PUSH_RECEPTION_ERROR_jfieldId == IntPtr.Zero)
					PUSH_RECEPTION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUSH_RECEPTION_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUSH_RECEPTION_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PUSH_TOPICS_ERROR_jfieldId;

		[Register ("PUSH_TOPICS_ERROR")]
		public static global::Com.Eltevan.Android.Commons.Models.ErrorCode PushTopicsError {
			get {
				if (PUSH_TOPICS_ERROR_jfieldId == IntPtr.Zero)
					PUSH_TOPICS_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUSH_TOPICS_ERROR", "Lcom/eltevan/android/commons/models/ErrorCode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PUSH_TOPICS_ERROR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class for ErrorCode, taken from _members; every getter's field lookup
		/// and read uses it, and the static initializer of _members has run before any static
		/// member can be reached.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base class this type's member table; the instance call in
		/// ErrorId goes through it.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base class the Java
		/// class and the managed type this wrapper is declared for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot construct ErrorCode values; instances
		/// come from wrapping existing Java references, as GetObject does in the getters.
		/// </summary>
		internal ErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the named Java class; it resolves the class and serves class_ref, the
		/// threshold properties, and the static and instance method calls below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/commons/models/ErrorCode", typeof (ErrorCode));
		public unsafe global::Java.Lang.Integer ErrorId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='ErrorCode']/method[@name='getErrorId' and count(parameter)=0]"
			[Register ("getErrorId", "()Ljava/lang/Integer;", "")]
			get {
				// Calls getErrorId nonvirtually on this constant and wraps the java.lang.Integer
				// it returns; because the Java return type is a boxed Integer, a Java null comes
				// back as a null reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getErrorId.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='ErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/eltevan/android/commons/models/ErrorCode;", "")]
		public static unsafe global::Com.Eltevan.Android.Commons.Models.ErrorCode ValueOf (string p0)
		{
			// Turns the managed name into a Java string local reference; the finally block deletes
			// it whether valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf matches the exact constant name, case included:
				// "GENERAL_ERROR" returns the same object as GeneralError, while "GeneralError" or
				// "general_error" makes the Java call throw, and that exception leaves this method
				// after the finally block runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/eltevan/android/commons/models/ErrorCode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='ErrorCode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/eltevan/android/commons/models/ErrorCode;", "")]
		public static unsafe global::Com.Eltevan.Android.Commons.Models.ErrorCode[] Values ()
		{
			// Calls the Java values() method and converts the returned Java array into a managed
			// ErrorCode[], taking over the array's local reference; Java builds a new array on
			// each values() call, so changing one result has no effect on later calls.
			return (global::Com.Eltevan.Android.Commons.Models.ErrorCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/eltevan/android/commons/models/ErrorCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Eltevan.Android.Commons.Models.ErrorCode));
		}

	}
}
