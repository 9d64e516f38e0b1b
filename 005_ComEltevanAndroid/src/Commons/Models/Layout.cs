/*
 * Presents the Java enum com.eltevan.android.commons.models.Layout to C#, with a static property
 * for each of its four constants. Each getter caches the constant's JNI field ID in a static
 * IntPtr on first use, then reads the field through class_ref on every call and wraps the result.
 * ValueOf and Values call the Java enum's static methods. Unlike the other enums here, this type
 * adds no getter of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='Layout']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/models/Layout", DoNotGenerateAcw=true)]
	public sealed class Layout : global::Java.Lang.Enum {


		/// <summary>
		/// This enum's Java field names are lower case with underscores, and the strings passed to
		/// GetStaticFieldID must match them exactly: "full_width", not "FULL_WIDTH".
		/// </summary>
		static IntPtr custom_jfieldId;

		[Register ("custom")]
		public static global::Com.Eltevan.Android.Commons.Models.Layout Custom {
			get {
				if (custom_jfieldId == IntPtr.Zero)
					custom_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "custom", "Lcom/eltevan/android/commons/models/Layout;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, custom_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Layout> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr full_width_jfieldId;

		[Register ("full_width")]
		public static global::Com.Eltevan.Android.Commons.Models.Layout FullWidth {
			get {
				if (full_width_jfieldId == IntPtr.Zero)
					full_width_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "full_width", "Lcom/eltevan/android/commons/models/Layout;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, full_width_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Layout> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr half_width_jfieldId;

		[Register ("half_width")]
		public static global::Com.Eltevan.Android.Commons.Models.Layout HalfWidth {
			get {
				if (half_width_jfieldId == IntPtr.Zero)
					half_width_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "half_width", "Lcom/eltevan/android/commons/models/Layout;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, half_width_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Layout> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr layout_native_jfieldId;

		[Register ("layout_native")]
		public static global::Com.Eltevan.Android.Commons.Models.Layout LayoutNative {
			get {
				if (layout_native_jfieldId == IntPtr.Zero)
					layout_native_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "layout_native", "Lcom/eltevan/android/commons/models/Layout;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, layout_native_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Layout> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle from _members, used by all four getters for their lookups and reads.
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
		/// Internal, so code outside this assembly cannot create Layout values; instances come from
		/// wrapping references returned by Java.
		/// </summary>
		internal Layout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Initialized with the type, before any getter or class_ref is used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/commons/models/Layout", typeof (Layout));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='Layout']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/eltevan/android/commons/models/Layout;", "")]
		public static unsafe global::Com.Eltevan.Android.Commons.Models.Layout ValueOf (string name)
		{
			// The name must match a Java constant exactly: ValueOf("half_width") yields the same
			// object as HalfWidth, while "HalfWidth" makes Java's valueOf throw; the string made
			// here is deleted in finally in both cases.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/eltevan/android/commons/models/Layout;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Layout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.models']/class[@name='Layout']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/eltevan/android/commons/models/Layout;", "")]
		public static unsafe global::Com.Eltevan.Android.Commons.Models.Layout[] Values ()
		{
			// Converts the Java values() array to a managed Layout[]; Java returns a new array on
			// each call.
			return (global::Com.Eltevan.Android.Commons.Models.Layout[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/eltevan/android/commons/models/Layout;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Eltevan.Android.Commons.Models.Layout));
		}

	}
}
