/*
 * Mirrors the Java enum com.eltevan.android.commons.models.ExecutorType in C#, with one static
 * property per Java constant. Each property caches its JNI field ID on first use, then reads the
 * static field on every call and wraps the local reference it gets back. class_ref and the
 * _members table anchor all of these lookups. ValueOf and Values go through the Java enum's static
 * methods, and Value reads the int each constant reports through getValue.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='ExecutorType']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/models/ExecutorType", DoNotGenerateAcw=true)]
	public sealed class ExecutorType : global::Java.Lang.Enum {


		/// <summary>
		/// Zero until AsyncBackground is first read; from then on the getter skips the field-ID
		/// lookup and only reads the field.
		/// </summary>
		static IntPtr ASYNC_BACKGROUND_jfieldId;

		[Register ("ASYNC_BACKGROUND")]
		public static global::Com.Eltevan.Android.Commons.Models.ExecutorType AsyncBackground {
			get {
				if (ASYNC_BACKGROUND_jfieldId == IntPtr.Zero)
					ASYNC_BACKGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASYNC_BACKGROUND", "Lcom/eltevan/android/commons/models/ExecutorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASYNC_BACKGROUND_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ExecutorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ASYNC_EXECUTOR_jfieldId;

		[Register ("ASYNC_EXECUTOR")]
		public static global::Com.Eltevan.Android.Commons.Models.ExecutorType AsyncExecutor {
			get {
				if (ASYNC_EXECUTOR_jfieldId == IntPtr.Zero)
					ASYNC_EXECUTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASYNC_EXECUTOR", "Lcom/eltevan/android/commons/models/ExecutorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASYNC_EXECUTOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ExecutorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr ASYNC_RUNNABLE_jfieldId;

		[Register ("ASYNC_RUNNABLE")]
		public static global::Com.Eltevan.Android.Commons.Models.ExecutorType AsyncRunnable {
			get {
				if (ASYNC_RUNNABLE_jfieldId == IntPtr.Zero)
					ASYNC_RUNNABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASYNC_RUNNABLE", "Lcom/eltevan/android/commons/models/ExecutorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASYNC_RUNNABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ExecutorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EXECUTOR_RUNNABLE_jfieldId;

		[Register ("EXECUTOR_RUNNABLE")]
		public static global::Com.Eltevan.Android.Commons.Models.ExecutorType ExecutorRunnable {
			get {
				if (EXECUTOR_RUNNABLE_jfieldId == IntPtr.Zero)
					EXECUTOR_RUNNABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXECUTOR_RUNNABLE", "Lcom/eltevan/android/commons/models/ExecutorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXECUTOR_RUNNABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ExecutorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr EXECUTOR_THREAD_jfieldId;

		[Register ("EXECUTOR_THREAD")]
		public static global::Com.Eltevan.Android.Commons.Models.ExecutorType ExecutorThread {
			get {
				if (EXECUTOR_THREAD_jfieldId == IntPtr.Zero)
					EXECUTOR_THREAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXECUTOR_THREAD", "Lcom/eltevan/android/commons/models/ExecutorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXECUTOR_THREAD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ExecutorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr THREAD_jfieldId;

		/// <summary>
		/// The Java field is named THREAD; inside ExecutorType the simple name Thread resolves to
		/// this property, so code here that means a threading type of that name must qualify it.
		/// </summary>
		[Register ("THREAD")]
		public static global::Com.Eltevan.Android.Commons.Models.ExecutorType Thread {
			get {
				if (THREAD_jfieldId == IntPtr.Zero)
					THREAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THREAD", "Lcom/eltevan/android/commons/models/ExecutorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, THREAD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ExecutorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle from _members, shared by all six getters for their field lookups and
		/// reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Internal wrapping constructor, so code outside this assembly cannot create ExecutorType
		/// values; instances come from existing Java references.
		/// </summary>
		internal ExecutorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built by the static initializer, so it exists before class_ref or any getter runs.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/commons/models/ExecutorType", typeof (ExecutorType));
		public unsafe int Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='ExecutorType']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()I", "")]
			get {
				// Unlike the Integer getters in ErrorCode and LayoutBasic, this returns a
				// primitive int, so there is no null case; the call uses virtual dispatch because
				// getValue is registered as abstract, so each constant supplies its own result.
				return JniPeerMembers.InstanceMethods.InvokeAbstractInt32Method ("getValue.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='ExecutorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/eltevan/android/commons/models/ExecutorType;", "")]
		public static unsafe global::Com.Eltevan.Android.Commons.Models.ExecutorType ValueOf (string name)
		{
			// The Java string made here is deleted in finally, whether valueOf succeeds or throws
			// for a name that matches no constant, such as "thread" instead of "THREAD".
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/eltevan/android/commons/models/ExecutorType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.ExecutorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='ExecutorType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/eltevan/android/commons/models/ExecutorType;", "")]
		public static unsafe global::Com.Eltevan.Android.Commons.Models.ExecutorType[] Values ()
		{
			// Returns the Java values() array as a managed ExecutorType[], in the order Java
			// reports, which need not follow the order of the properties here.
			return (global::Com.Eltevan.Android.Commons.Models.ExecutorType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/eltevan/android/commons/models/ExecutorType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Eltevan.Android.Commons.Models.ExecutorType));
		}

	}
}
