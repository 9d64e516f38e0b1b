/*
 * Wraps any Java object that implements the com.eltevan.android.commons.models.EventType interface
 * so C# can use it as IEventType, forwarding annotationType, equals, hashCode and toString to
 * Java. The constructor first checks that the object is an instance of that interface. It then
 * keeps a global reference to the object's own runtime class, and each forwarding method uses it
 * to look up and cache its JNI method ID per instance. The static n_* handlers work the other way:
 * they find the managed IEventType behind a Java this and call its method. Dispose releases the
 * class reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Models {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eltevan.android.commons.models']/interface[@name='EventType']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/models/EventType", DoNotGenerateAcw=true)]
	internal class IEventTypeInvoker : global::Java.Lang.Object, global::Com.Eltevan.Android.Commons.Models.IEventType {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/commons/models/EventType", typeof (IEventTypeInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface, so method
		/// lookups resolve against the concrete class; it must be freed in Dispose because global
		/// references outlive the call that created them.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance runtime class rather than java_class_ref, so the threshold
		/// reflects the object actually wrapped.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Eltevan.Android.Commons.Models.IEventType GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.IEventType> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor's argument, so a handle that is not an EventType fails
			// with InvalidCastException before the wrapper is built; the message names the Java
			// class found and the interface expected.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.eltevan.android.commons.models.EventType"));
			return handle;
		}

		protected override 
		void Dispose (bool disposing)
		{
			// The global reference is deleted only once: zeroing class_ref afterwards makes a
			// second Dispose call skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame;
			// promoting it to a global reference lets later method calls use it, and the local one
			// is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns the this reference passed to the handler; the
			// result is converted to a local handle for Java to receive.
			global::Com.Eltevan.Android.Commons.Models.IEventType __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.IEventType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		public global::Java.Lang.Class AnnotationType ()
		{
			// Each wrapper instance caches its own method ID, looked up on the first call against
			// the runtime class held in class_ref.
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Com.Eltevan.Android.Commons.Models.IEventType __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.IEventType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (obj);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null argument is passed to Java as a null reference rather than causing an
			// exception here.
			__args [0] = new JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Commons.Models.IEventType __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.IEventType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's hashCode on the peer is answered by the managed object's GetHashCode.
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		IntPtr id_hashCode;
		public int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Commons.Models.IEventType __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.IEventType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169

		IntPtr id_toString;
		public string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString converts the returned Java string and takes over its local reference, so
			// nothing is left to delete here.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

	}
}
