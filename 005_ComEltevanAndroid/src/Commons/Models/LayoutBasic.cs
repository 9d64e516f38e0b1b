/*
 * Presents the two-constant Java enum com.eltevan.android.commons.models.LayoutBasic to C#. The
 * getters cache their JNI field IDs on first use and read the static fields through class_ref.
 * ValueOf and Values call the Java enum's static methods, and Value returns the java.lang.Integer
 * each constant reports from getValue.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='LayoutBasic']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/models/LayoutBasic", DoNotGenerateAcw=true)]
	public sealed class LayoutBasic : global::Java.Lang.Enum {


		static IntPtr basic_native_jfieldId;

		[Register ("basic_native")]
		public static global::Com.Eltevan.Android.Commons.Models.LayoutBasic BasicNative {
			get {
				if (basic_native_jfieldId == IntPtr.Zero)
					basic_native_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "basic_native", "Lcom/eltevan/android/commons/models/LayoutBasic;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, basic_native_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.LayoutBasic> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Layout also has a constant named custom, but it belongs to a different Java enum, so
		/// Layout.Custom and LayoutBasic.Custom are distinct objects of different classes.
		/// </summary>
		static IntPtr custom_jfieldId;

		[Register ("custom")]
		public static global::Com.Eltevan.Android.Commons.Models.LayoutBasic Custom {
			get {
				if (custom_jfieldId == IntPtr.Zero)
					custom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "custom", "Lcom/eltevan/android/commons/models/LayoutBasic;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, custom_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.LayoutBasic> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Internal wrapping constructor; outside this assembly, instances come only from Java
		/// references.
		/// </summary>
		internal LayoutBasic (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/commons/models/LayoutBasic", typeof (LayoutBasic));
		public unsafe global::Java.Lang.Integer Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='LayoutBasic']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/Integer;", "")]
			get {
				// Nonvirtual call to getValue; because Java returns a boxed Integer, a null result
				// comes back as null, so callers need a null check before reading the number.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod ("getValue.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='LayoutBasic']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/eltevan/android/commons/models/LayoutBasic;", "")]
		public static unsafe global::Com.Eltevan.Android.Commons.Models.LayoutBasic ValueOf (string p0)
		{
			// Deleted in finally whether valueOf succeeds or throws; names must match exactly, so
			// "basic_native" works and "BasicNative" does not.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/eltevan/android/commons/models/LayoutBasic;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.LayoutBasic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='LayoutBasic']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/eltevan/android/commons/models/LayoutBasic;", "")]
		public static unsafe global::Com.Eltevan.Android.Commons.Models.LayoutBasic[] Values ()
		{
			// Converts the Java values() array to a managed LayoutBasic[], taking over the array's
			// local reference.
			return (global::Com.Eltevan.Android.Commons.Models.LayoutBasic[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/eltevan/android/commons/models/LayoutBasic;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Eltevan.Android.Commons.Models.LayoutBasic));
		}

	}
}
