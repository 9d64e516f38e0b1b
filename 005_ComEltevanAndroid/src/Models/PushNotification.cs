/*
 * Wraps a Java object of the class named in the Register attribute so managed code can construct
 * it and call its methods through JNI. Each Java method has four parts that work together: a
 * cached delegate field, a handler getter that creates that delegate, a static n_ callback that
 * Java invokes, and a virtual managed method that calls into Java. Calls from managed code turn
 * arguments into JNI references, invoke the Java method through the shared _members table, then
 * release temporary references and keep wrappers alive. Calls from Java into a managed subclass
 * override enter through the n_ callbacks, which turn JNI handles back into managed objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.models']/class[@name='PushNotification']"
	[global::Android.Runtime.Register ("com/eltevan/android/models/PushNotification", DoNotGenerateAcw=true)]
	public class PushNotification : global::Java.Lang.Object {
		/// <summary>
		/// Each cb_ field holds the delegate for one Java method. It stays null until its handler
		/// getter is first asked for it, and is then reused for every later request.
		/// </summary>
		static Delegate cb_createChannel;
		static Delegate cb_customBasic_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_;
		static Delegate cb_customFullWidth_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_;
		static Delegate cb_customHalfWidth_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_Landroid_graphics_Bitmap_;
		static Delegate cb_decodeGif_Ljava_lang_String_;
		static Delegate cb_getGif_arrayLjava_lang_String_;
		static Delegate cb_getImage_Ljava_lang_String_;
		static Delegate cb_getIntent_Lcom_eltevan_android_commons_models_PushAction_I;
		static Delegate cb_setImageComposition_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Ljava_lang_String_;
		static Delegate cb_showNotification_Landroid_content_Context_;
		static Delegate cb_startGif_Landroid_app_NotificationManager_Landroidx_core_app_NotificationCompat_Builder_arrayLandroid_graphics_Bitmap_;
		static Delegate cb_updateImage_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_;

		/// <summary>
		/// Shared by every instance. It resolves the Java class by its JNI name and pairs it with
		/// this managed type. Every Java call in the class goes through its InstanceMethods, which
		/// looks methods up by the __id strings of the form name.signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/models/PushNotification", typeof (PushNotification));

		/// <summary>
		/// Returns the raw JNI handle of the Java class that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the member table to use for this instance's calls.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI handle to the Java.Lang.Object base, together with the managed
		/// type below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type that is paired with the Java class in _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. transfer says whether the new wrapper takes
		/// ownership of javaReference or only borrows it.
		/// </summary>
		protected PushNotification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on CreateChannel, so the runtime
		/// can fetch it when a managed subclass overrides that method. The delegate is built only
		/// once and then reused from cb_createChannel.
		/// </summary>
		static Delegate GetCreateChannelHandler ()
		{
			if (cb_createChannel == null)
				cb_createChannel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateChannel);
			return cb_createChannel;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides createChannel. The incoming this
		/// reference belongs to the JNI call frame, which is why it is looked up with
		/// DoNotTransfer. The virtual call runs the override, and ToLocalJniHandle hands Java a
		/// fresh local reference to the result.
		/// </summary>
		static IntPtr n_CreateChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateChannel ());
		}

		/// <summary>
		/// The three arguments are the Java method name, its JNI signature (no parameters, returns
		/// a NotificationChannel) and the name of the handler getter above.
		/// </summary>
		[global::Android.Runtime.Register ("createChannel", "()Landroid/app/NotificationChannel;", "GetCreateChannelHandler")]
		protected virtual unsafe global::Android.App.NotificationChannel CreateChannel ()
		{
			const string __id = "createChannel.()Landroid/app/NotificationChannel;";
			// Passes null for the argument list because the signature takes no parameters. The
			// call dispatches on the Java object, so a Java-side override of createChannel is
			// honoured.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef makes the returned wrapper own the local reference the call
			// produced, so it is not leaked and not freed twice.
			return global::Java.Lang.Object.GetObject<global::Android.App.NotificationChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same lazy pattern as the other handler getters, this time for customBasic.
		/// </summary>
		static Delegate GetCustomBasic_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_Handler ()
		{
			if (cb_customBasic_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_ == null)
				cb_customBasic_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CustomBasic_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_);
			return cb_customBasic_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the builder handle into its managed wrapper and copies the Java string into a
		/// managed string. Then it calls CustomBasic, so a managed override receives ordinary
		/// managed arguments.
		/// </summary>
		static void n_CustomBasic_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, IntPtr native_color)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Core.App.NotificationCompat.Builder builder = global::Java.Lang.Object.GetObject<AndroidX.Core.App.NotificationCompat.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			string color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			__this.CustomBasic (builder, color);
		}

		[global::Android.Runtime.Register ("customBasic", "(Landroidx/core/app/NotificationCompat$Builder;Ljava/lang/String;)V", "GetCustomBasic_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_Handler")]
		protected virtual unsafe void CustomBasic (global::AndroidX.Core.App.NotificationCompat.Builder builder, string color)
		{
			const string __id = "customBasic.(Landroidx/core/app/NotificationCompat$Builder;Ljava/lang/String;)V";
			// Creates a JNI local reference for the color. The finally block below frees it.
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				// There is one slot per Java parameter, in signature order: builder first, then
				// color. The block lives on the stack only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null builder is passed to Java as a null reference rather than throwing here.
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_color);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the color string's local reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_color);
				// Keeps the builder wrapper reachable until the Java call has returned, so its
				// handle cannot be collected while Java is still using it.
				GC.KeepAlive (builder);
			}
		}

		static Delegate GetCustomFullWidth_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_customFullWidth_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_ == null)
				cb_customFullWidth_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_CustomFullWidth_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_);
			return cb_customFullWidth_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Both incoming references are borrowed with DoNotTransfer. They belong to the Java caller
		/// and stay valid only for this callback.
		/// </summary>
		static void n_CustomFullWidth_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, IntPtr native_image)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Core.App.NotificationCompat.Builder builder = global::Java.Lang.Object.GetObject<AndroidX.Core.App.NotificationCompat.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			__this.CustomFullWidth (builder, image);
		}

		[global::Android.Runtime.Register ("customFullWidth", "(Landroidx/core/app/NotificationCompat$Builder;Landroid/graphics/Bitmap;)V", "GetCustomFullWidth_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Handler")]
		protected virtual unsafe void CustomFullWidth (global::AndroidX.Core.App.NotificationCompat.Builder builder, global::Android.Graphics.Bitmap image)
		{
			// There is no string argument here, so nothing needs freeing afterwards. The finally
			// block only keeps the two wrappers alive.
			const string __id = "customFullWidth.(Landroidx/core/app/NotificationCompat$Builder;Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (builder);
				GC.KeepAlive (image);
			}
		}

		static Delegate GetCustomHalfWidth_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_customHalfWidth_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_Landroid_graphics_Bitmap_ == null)
				cb_customHalfWidth_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_CustomHalfWidth_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_Landroid_graphics_Bitmap_);
			return cb_customHalfWidth_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Unpacks three arguments in signature order (builder, color, image) before calling the
		/// managed CustomHalfWidth.
		/// </summary>
		static void n_CustomHalfWidth_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, IntPtr native_color, IntPtr native_image)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Core.App.NotificationCompat.Builder builder = global::Java.Lang.Object.GetObject<AndroidX.Core.App.NotificationCompat.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			string color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			__this.CustomHalfWidth (builder, color, image);
		}

		[global::Android.Runtime.Register ("customHalfWidth", "(Landroidx/core/app/NotificationCompat$Builder;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetCustomHalfWidth_Landroidx_core_app_NotificationCompat_Builder_Ljava_lang_String_Landroid_graphics_Bitmap_Handler")]
		protected virtual unsafe void CustomHalfWidth (global::AndroidX.Core.App.NotificationCompat.Builder builder, string color, global::Android.Graphics.Bitmap image)
		{
			const string __id = "customHalfWidth.(Landroidx/core/app/NotificationCompat$Builder;Ljava/lang/String;Landroid/graphics/Bitmap;)V";
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				// There are three slots, in the same order as the Java signature: builder, color
				// string, image.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (native_color);
				__args [2] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the only local reference this method created, then keeps both wrapper
				// objects alive until the call has completed.
				JNIEnv.DeleteLocalRef (native_color);
				GC.KeepAlive (builder);
				GC.KeepAlive (image);
			}
		}

		static Delegate GetDecodeGif_Ljava_lang_String_Handler ()
		{
			if (cb_decodeGif_Ljava_lang_String_ == null)
				cb_decodeGif_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_DecodeGif_Ljava_lang_String_);
			return cb_decodeGif_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java with a URL string. JNIEnv.NewArray copies the managed Bitmap[] from the
		/// override into a new Java array, which becomes the return value.
		/// </summary>
		static IntPtr n_DecodeGif_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.DecodeGif (url));
			return __ret;
		}

		[global::Android.Runtime.Register ("decodeGif", "(Ljava/lang/String;)[Landroid/graphics/Bitmap;", "GetDecodeGif_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Android.Graphics.Bitmap[] DecodeGif (string url)
		{
			const string __id = "decodeGif.(Ljava/lang/String;)[Landroid/graphics/Bitmap;";
			// The URL becomes a local JNI string that is freed in the finally block whether or not
			// the call succeeds.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray copies the returned Java array's elements into a managed Bitmap[].
				// TransferLocalRef releases the array's local reference once that copy is made.
				return (global::Android.Graphics.Bitmap[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Bitmap));
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static Delegate GetGetGif_arrayLjava_lang_String_Handler ()
		{
			if (cb_getGif_arrayLjava_lang_String_ == null)
				cb_getGif_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetGif_arrayLjava_lang_String_);
			return cb_getGif_arrayLjava_lang_String_;
		}

		/// <summary>
		/// The incoming Java String[] is copied into a managed string[] before GetGif runs.
		/// </summary>
		static IntPtr n_GetGif_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_gif)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string[] gif = (string[]) JNIEnv.GetArray (native_gif, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.NewArray (__this.GetGif (gif));
			// After the override returns, its changes to the managed array's elements are written
			// back into the caller's Java array. This round trip is skipped when Java passed null.
			if (gif != null)
				JNIEnv.CopyArray (gif, native_gif);
			return __ret;
		}

		[global::Android.Runtime.Register ("getGif", "([Ljava/lang/String;)[Landroid/graphics/Bitmap;", "GetGetGif_arrayLjava_lang_String_Handler")]
		protected virtual unsafe global::Android.Graphics.Bitmap[] GetGif (string[] gif)
		{
			const string __id = "getGif.([Ljava/lang/String;)[Landroid/graphics/Bitmap;";
			// Copies the managed strings into a new Java String[] for the call.
			IntPtr native_gif = JNIEnv.NewArray (gif);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_gif);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (global::Android.Graphics.Bitmap[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Android.Graphics.Bitmap));
			} finally {
				// Copies elements back from the Java array, so changes the Java method made to
				// them appear in the caller's managed array, then frees the array reference. Both
				// steps are skipped when gif is null.
				if (gif != null) {
					JNIEnv.CopyArray (native_gif, gif);
					JNIEnv.DeleteLocalRef (native_gif);
				}
				GC.KeepAlive (gif);
			}
		}

		static Delegate GetGetImage_Ljava_lang_String_Handler ()
		{
			if (cb_getImage_Ljava_lang_String_ == null)
				cb_getImage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetImage_Ljava_lang_String_);
			return cb_getImage_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the decodeGif callback, except that it returns a single Bitmap as a local
		/// reference rather than an array.
		/// </summary>
		static IntPtr n_GetImage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetImage (url));
			return __ret;
		}

		[global::Android.Runtime.Register ("getImage", "(Ljava/lang/String;)Landroid/graphics/Bitmap;", "GetGetImage_Ljava_lang_String_Handler")]
		protected virtual unsafe global::Android.Graphics.Bitmap GetImage (string url)
		{
			const string __id = "getImage.(Ljava/lang/String;)Landroid/graphics/Bitmap;";
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Bitmap wrapper takes over the local reference from the call result.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		static Delegate GetGetIntent_Lcom_eltevan_android_commons_models_PushAction_IHandler ()
		{
			if (cb_getIntent_Lcom_eltevan_android_commons_models_PushAction_I == null)
				cb_getIntent_Lcom_eltevan_android_commons_models_PushAction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetIntent_Lcom_eltevan_android_commons_models_PushAction_I);
			return cb_getIntent_Lcom_eltevan_android_commons_models_PushAction_I;
		}

		/// <summary>
		/// clickedButton arrives as a plain int and needs no conversion. Only the action reference
		/// must be wrapped.
		/// </summary>
		static IntPtr n_GetIntent_Lcom_eltevan_android_commons_models_PushAction_I (IntPtr jnienv, IntPtr native__this, IntPtr native_action, int clickedButton)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Eltevan.Android.Commons.Models.PushAction action = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Commons.Models.PushAction> (native_action, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetIntent (action, clickedButton));
			return __ret;
		}

		[global::Android.Runtime.Register ("getIntent", "(Lcom/eltevan/android/commons/models/PushAction;I)Landroid/app/PendingIntent;", "GetGetIntent_Lcom_eltevan_android_commons_models_PushAction_IHandler")]
		protected virtual unsafe global::Android.App.PendingIntent GetIntent (global::Com.Eltevan.Android.Commons.Models.PushAction action, int clickedButton)
		{
			const string __id = "getIntent.(Lcom/eltevan/android/commons/models/PushAction;I)Landroid/app/PendingIntent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((action == null) ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
				// The int is passed to Java unchanged as the second argument, after the action
				// reference.
				__args [1] = new JniArgumentValue (clickedButton);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only action is a managed wrapper here, so it is the only value kept alive until
				// the call returns.
				GC.KeepAlive (action);
			}
		}

		static Delegate GetSetImageComposition_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Ljava_lang_String_Handler ()
		{
			if (cb_setImageComposition_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Ljava_lang_String_ == null)
				cb_setImageComposition_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetImageComposition_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Ljava_lang_String_);
			return cb_setImageComposition_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Ljava_lang_String_;
		}

		/// <summary>
		/// The order here is builder, image, color, which differs from customHalfWidth's builder,
		/// color, image. Swapping the two would not match this signature.
		/// </summary>
		static void n_SetImageComposition_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, IntPtr native_image, IntPtr native_color)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Core.App.NotificationCompat.Builder builder = global::Java.Lang.Object.GetObject<AndroidX.Core.App.NotificationCompat.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			string color = JNIEnv.GetString (native_color, JniHandleOwnership.DoNotTransfer);
			__this.SetImageComposition (builder, image, color);
		}

		[global::Android.Runtime.Register ("setImageComposition", "(Landroidx/core/app/NotificationCompat$Builder;Landroid/graphics/Bitmap;Ljava/lang/String;)V", "GetSetImageComposition_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetImageComposition (global::AndroidX.Core.App.NotificationCompat.Builder builder, global::Android.Graphics.Bitmap image, string color)
		{
			const string __id = "setImageComposition.(Landroidx/core/app/NotificationCompat$Builder;Landroid/graphics/Bitmap;Ljava/lang/String;)V";
			IntPtr native_color = JNIEnv.NewString (color);
			try {
				// The slots follow setImageComposition's signature order: the string is last, not
				// second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [2] = new JniArgumentValue (native_color);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// The color's local reference is released first, and the builder and image
				// wrappers are kept alive until this point.
				JNIEnv.DeleteLocalRef (native_color);
				GC.KeepAlive (builder);
				GC.KeepAlive (image);
			}
		}

		static Delegate GetShowNotification_Landroid_content_Context_Handler ()
		{
			if (cb_showNotification_Landroid_content_Context_ == null)
				cb_showNotification_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowNotification_Landroid_content_Context_);
			return cb_showNotification_Landroid_content_Context_;
		}

		/// <summary>
		/// Entry point for a managed override of showNotification. The Context arrives as a
		/// borrowed reference.
		/// </summary>
		static void n_ShowNotification_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ShowNotification (context);
		}

		/// <summary>
		/// ShowNotification and the constructor are the only public members. The other bound
		/// methods are protected, so they can be called or overridden only from subclasses.
		/// </summary>
		[global::Android.Runtime.Register ("showNotification", "(Landroid/content/Context;)V", "GetShowNotification_Landroid_content_Context_Handler")]
		public virtual unsafe void ShowNotification (global::Android.Content.Context context)
		{
			const string __id = "showNotification.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference. Whether that is accepted
				// is decided by the Java method.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		static Delegate GetStartGif_Landroid_app_NotificationManager_Landroidx_core_app_NotificationCompat_Builder_arrayLandroid_graphics_Bitmap_Handler ()
		{
			if (cb_startGif_Landroid_app_NotificationManager_Landroidx_core_app_NotificationCompat_Builder_arrayLandroid_graphics_Bitmap_ == null)
				cb_startGif_Landroid_app_NotificationManager_Landroidx_core_app_NotificationCompat_Builder_arrayLandroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_StartGif_Landroid_app_NotificationManager_Landroidx_core_app_NotificationCompat_Builder_arrayLandroid_graphics_Bitmap_);
			return cb_startGif_Landroid_app_NotificationManager_Landroidx_core_app_NotificationCompat_Builder_arrayLandroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Copies the incoming Bitmap[] into managed form, runs the override, then writes its
		/// element changes back into the Java array if one was given.
		/// </summary>
		static void n_StartGif_Landroid_app_NotificationManager_Landroidx_core_app_NotificationCompat_Builder_arrayLandroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notificationManager, IntPtr native_builder, IntPtr native_gif)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.NotificationManager notificationManager = global::Java.Lang.Object.GetObject<global::Android.App.NotificationManager> (native_notificationManager, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Core.App.NotificationCompat.Builder builder = global::Java.Lang.Object.GetObject<AndroidX.Core.App.NotificationCompat.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap[] gif = (global::Android.Graphics.Bitmap[]) JNIEnv.GetArray (native_gif, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Graphics.Bitmap));
			__this.StartGif (notificationManager, builder, gif);
			if (gif != null)
				JNIEnv.CopyArray (gif, native_gif);
		}

		[global::Android.Runtime.Register ("startGif", "(Landroid/app/NotificationManager;Landroidx/core/app/NotificationCompat$Builder;[Landroid/graphics/Bitmap;)V", "GetStartGif_Landroid_app_NotificationManager_Landroidx_core_app_NotificationCompat_Builder_arrayLandroid_graphics_Bitmap_Handler")]
		protected virtual unsafe void StartGif (global::Android.App.NotificationManager notificationManager, global::AndroidX.Core.App.NotificationCompat.Builder builder, global::Android.Graphics.Bitmap[] gif)
		{
			const string __id = "startGif.(Landroid/app/NotificationManager;Landroidx/core/app/NotificationCompat$Builder;[Landroid/graphics/Bitmap;)V";
			// Builds a Java Bitmap[] from the managed frames, so the Java method receives a copy
			// rather than the managed array itself.
			IntPtr native_gif = JNIEnv.NewArray (gif);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((notificationManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notificationManager).Handle);
				__args [1] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [2] = new JniArgumentValue (native_gif);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Element changes made on the Java side are copied back into gif before the
				// array's local reference is freed. When gif is null there is neither a copy nor a
				// reference.
				if (gif != null) {
					JNIEnv.CopyArray (native_gif, gif);
					JNIEnv.DeleteLocalRef (native_gif);
				}
				// Keeps all three managed arguments reachable until after the Java call, because
				// their handles were passed as raw pointers.
				GC.KeepAlive (notificationManager);
				GC.KeepAlive (builder);
				GC.KeepAlive (gif);
			}
		}

		static Delegate GetUpdateImage_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_updateImage_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_ == null)
				cb_updateImage_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateImage_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_);
			return cb_updateImage_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_;
		}

		/// <summary>
		/// Borrows builder and image from the Java caller and forwards them to UpdateImage.
		/// </summary>
		static void n_UpdateImage_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, IntPtr native_image)
		{
			global::Com.Eltevan.Android.Models.PushNotification __this = global::Java.Lang.Object.GetObject<Com.Eltevan.Android.Models.PushNotification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.Core.App.NotificationCompat.Builder builder = global::Java.Lang.Object.GetObject<AndroidX.Core.App.NotificationCompat.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap image = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_image, JniHandleOwnership.DoNotTransfer);
			__this.UpdateImage (builder, image);
		}

		[global::Android.Runtime.Register ("updateImage", "(Landroidx/core/app/NotificationCompat$Builder;Landroid/graphics/Bitmap;)V", "GetUpdateImage_Landroidx_core_app_NotificationCompat_Builder_Landroid_graphics_Bitmap_Handler")]
		protected virtual unsafe void UpdateImage (global::AndroidX.Core.App.NotificationCompat.Builder builder, global::Android.Graphics.Bitmap image)
		{
			// The argument order is builder then image, matching customFullWidth's signature.
			const string __id = "updateImage.(Landroidx/core/app/NotificationCompat$Builder;Landroid/graphics/Bitmap;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (builder);
				GC.KeepAlive (image);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// The empty third argument means there is no handler getter, so Java never calls back into
		/// managed code for this constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/eltevan/android/commons/models/Push;)V", "")]
		public unsafe PushNotification (global::Com.Eltevan.Android.Commons.Models.Push push) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/eltevan/android/commons/models/Push;)V";

			// A non-zero handle means a Java object is already attached to this wrapper, so
			// creating another one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((push == null) ? IntPtr.Zero : ((global::Java.Lang.Object) push).Handle);
				// Starts creating the Java instance for this wrapper's runtime type, so a managed
				// subclass gets an instance of its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Adopts the new local reference as this wrapper's handle. It has to be in place
				// before FinishCreateInstance runs the constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor matching __id on the new object, passing push.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps push alive until construction has finished, because its raw handle is in
				// __args.
				GC.KeepAlive (push);
			}
		}

	}
}
