/*
 * Wraps a Java callback class so that managed code can construct and call it, and so that Java can
 * call into managed overrides. Each Java method has a pair of members. A public virtual method
 * turns managed arguments into JNI values and invokes the Java method. A static handler, called
 * from Java, turns JNI references back into managed objects and calls that same virtual method.
 * All JNI lookups go through one shared member table, and each handler delegate is built on first
 * request and then cached in its static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Callbacks
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='InitCallBack']"
	[global::Android.Runtime.Register ("com/eltevan/android/callbacks/InitCallBack", DoNotGenerateAcw=true)]
	public class InitCallBack : global::Java.Lang.Object {
		/// <summary>
		/// Member table bound to the Java class name and this managed type; it resolves the Java
		/// class and finds and invokes the constructor and every method below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/callbacks/InitCallBack", typeof (InitCallBack));

		/// <summary>
		/// Raw JNI handle of the Java class, resolved through the member table.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected InitCallBack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='InitCallBack']/constructor[@name='InitCallBack' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe InitCallBack (global::Android.Content.Context? context)
			: base (
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it and the runtime is activating its managed peer, so no second object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() lets a managed subclass get an instance of its own Java
				// counterpart rather than of this class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The wrapper takes ownership of the new local reference before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI call has finished using its handle.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached handler delegate; it stays null until the runtime first asks for it.
		/// </summary>
		static Delegate? cb_onErrorInitialized_Lcom_eltevan_android_commons_models_Error_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Error overload; the runtime calls it when it
		/// wires a managed override to the Java method.
		/// </summary>
		static Delegate GetOnErrorInitialized_Lcom_eltevan_android_commons_models_Error_Handler ()
		{
			if (cb_onErrorInitialized_Lcom_eltevan_android_commons_models_Error_ == null)
				cb_onErrorInitialized_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnErrorInitialized_Lcom_eltevan_android_commons_models_Error_);
			return cb_onErrorInitialized_Lcom_eltevan_android_commons_models_Error_;
		}

		/// <summary>
		/// Entry point from Java; both references stay owned by Java (DoNotTransfer), and a null
		/// Java error arrives as null despite the ! operator.
		/// </summary>
		static void n_OnErrorInitialized_Lcom_eltevan_android_commons_models_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Callbacks.InitCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var error = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Error> (native_error, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual method, so a managed override receives the call.
			__this.OnErrorInitialized (error);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='InitCallBack']/method[@name='onErrorInitialized' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[global::Android.Runtime.Register ("onErrorInitialized", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnErrorInitialized_Lcom_eltevan_android_commons_models_Error_Handler")]
		public unsafe virtual void OnErrorInitialized (global::Com.Eltevan.Android.Commons.Models.Error? error)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (error == null ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				// When the runtime type is this class, the Java call dispatches virtually; for a
				// managed subclass it goes non-virtually to this class's Java method, so an
				// override that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onErrorInitialized.(Lcom/eltevan/android/commons/models/Error;)V", this, __args);
			} finally {
				GC.KeepAlive (error);
			}
		}

		static Delegate? cb_onErrorInitialized_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnErrorInitialized_Ljava_lang_String_Handler ()
		{
			if (cb_onErrorInitialized_Ljava_lang_String_ == null)
				cb_onErrorInitialized_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnErrorInitialized_Ljava_lang_String_);
			return cb_onErrorInitialized_Ljava_lang_String_;
		}

		static void n_OnErrorInitialized_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Callbacks.InitCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string and leaves the Java reference to its
			// owner.
			var error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer)!;
			// Because error is a string here, overload resolution picks the string version of
			// OnErrorInitialized.
			__this.OnErrorInitialized (error);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='InitCallBack']/method[@name='onErrorInitialized' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onErrorInitialized", "(Ljava/lang/String;)V", "GetOnErrorInitialized_Ljava_lang_String_Handler")]
		public unsafe virtual void OnErrorInitialized (string? error)
		{
			// Creates a new local Java string reference, which the finally block deletes whether
			// or not the call throws.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_error);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onErrorInitialized.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		static Delegate? cb_onEltevanInitialized_arrayLcom_eltevan_android_models_Permission_Lcom_eltevan_android_models_Device_;
#pragma warning disable 0169
		static Delegate GetOnEltevanInitialized_arrayLcom_eltevan_android_models_Permission_Lcom_eltevan_android_models_Device_Handler ()
		{
			if (cb_onEltevanInitialized_arrayLcom_eltevan_android_models_Permission_Lcom_eltevan_android_models_Device_ == null)
				cb_onEltevanInitialized_arrayLcom_eltevan_android_models_Permission_Lcom_eltevan_android_models_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnEltevanInitialized_arrayLcom_eltevan_android_models_Permission_Lcom_eltevan_android_models_Device_);
			return cb_onEltevanInitialized_arrayLcom_eltevan_android_models_Permission_Lcom_eltevan_android_models_Device_;
		}

		static void n_OnEltevanInitialized_arrayLcom_eltevan_android_models_Permission_Lcom_eltevan_android_models_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_permissions, IntPtr native_device)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Callbacks.InitCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override works on a managed copy of the Java array's elements, not on the Java
			// array itself.
			var permissions = (global::Com.Eltevan.Android.Models.Permission[]?) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Eltevan.Android.Models.Permission));
			var device = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Models.Device> (native_device, JniHandleOwnership.DoNotTransfer)!;
			__this.OnEltevanInitialized (permissions!, device);
			// Writes the managed elements back into the Java array, so a change made by the
			// override, such as a new element at index 0, is seen by the Java caller; this is
			// skipped when Java passed null.
			if (permissions != null)
				JNIEnv.CopyArray (permissions, native_permissions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='InitCallBack']/method[@name='onEltevanInitialized' and count(parameter)=2 and parameter[1][@type='com.eltevan.android.models.Permission[]'] and parameter[2][@type='com.eltevan.android.models.Device']]"
		[global::Android.Runtime.Register ("onEltevanInitialized", "([Lcom/eltevan/android/models/Permission;Lcom/eltevan/android/models/Device;)V", "GetOnEltevanInitialized_arrayLcom_eltevan_android_models_Permission_Lcom_eltevan_android_models_Device_Handler")]
		public unsafe virtual void OnEltevanInitialized (global::Com.Eltevan.Android.Models.Permission[]? permissions, global::Com.Eltevan.Android.Models.Device? device)
		{
			// Builds a Java array holding copies of the permissions references, to be passed as
			// the first argument.
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_permissions);
				__args [1] = new JniArgumentValue (device == null ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onEltevanInitialized.([Lcom/eltevan/android/models/Permission;Lcom/eltevan/android/models/Device;)V", this, __args);
			} finally {
				if (permissions != null) {
					// Copies any Java-side changes to the elements back into the managed array
					// before the local array reference is released; both steps are skipped when
					// permissions is null.
					JNIEnv.CopyArray (native_permissions, permissions);
					JNIEnv.DeleteLocalRef (native_permissions);
				}
				// Keeps both managed arguments reachable until Java has returned, because only
				// their raw handles were passed.
				GC.KeepAlive (permissions);
				GC.KeepAlive (device);
			}
		}

		static Delegate? cb_onNewUserRegistered_Lcom_eltevan_android_models_Device_;
#pragma warning disable 0169
		static Delegate GetOnNewUserRegistered_Lcom_eltevan_android_models_Device_Handler ()
		{
			if (cb_onNewUserRegistered_Lcom_eltevan_android_models_Device_ == null)
				cb_onNewUserRegistered_Lcom_eltevan_android_models_Device_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnNewUserRegistered_Lcom_eltevan_android_models_Device_);
			return cb_onNewUserRegistered_Lcom_eltevan_android_models_Device_;
		}

		static void n_OnNewUserRegistered_Lcom_eltevan_android_models_Device_ (IntPtr jnienv, IntPtr native__this, IntPtr native_device)
		{
			// Resolves the managed peer of the Java receiver so the virtual call below reaches any
			// managed override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Callbacks.InitCallBack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var device = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Models.Device> (native_device, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNewUserRegistered (device);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.callbacks']/class[@name='InitCallBack']/method[@name='onNewUserRegistered' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.models.Device']]"
		[global::Android.Runtime.Register ("onNewUserRegistered", "(Lcom/eltevan/android/models/Device;)V", "GetOnNewUserRegistered_Lcom_eltevan_android_models_Device_Handler")]
		public unsafe virtual void OnNewUserRegistered (global::Com.Eltevan.Android.Models.Device? device)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (device == null ? IntPtr.Zero : ((global::Java.Lang.Object) device).Handle);
				// Dispatch works the same way as in OnErrorInitialized, so a managed override that
				// calls base reaches the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onNewUserRegistered.(Lcom/eltevan/android/models/Device;)V", this, __args);
			} finally {
				GC.KeepAlive (device);
			}
		}

	}
}
