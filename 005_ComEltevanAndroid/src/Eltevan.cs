/*
 * Exposes the static methods of a Java class to C# by turning each managed argument into a JNI
 * value and calling the matching Java method through one shared member table. Every wrapper has
 * the same shape: create a JNI string, array or list reference where needed, fill a
 * stack-allocated argument block in the Java parameter order, and call a void static method by its
 * name-plus-signature id. A finally block then releases the local references and keeps the managed
 * arguments alive. A null object argument becomes a zero handle, so Java sees null. Array
 * arguments are copied back after the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android']/class[@name='Eltevan']"
	[global::Android.Runtime.Register ("com/eltevan/android/Eltevan", DoNotGenerateAcw=true)]
	public class Eltevan : global::Java.Lang.Object {
		/// <summary>
		/// One shared member table for the Java class com/eltevan/android/Eltevan. Every call below
		/// finds its Java method in it by the __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/Eltevan", typeof (Eltevan));

		/// <summary>
		/// Returns the JNI class reference held by the member table; `new` hides the inherited
		/// member of the same name, so code inside this class gets this Java class rather than the
		/// base one.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so members resolved on this object look up
		/// com/eltevan/android/Eltevan and not the base Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Both threshold members report this class's own Java class and managed type; the runtime
		/// compares them with an object's actual type when it dispatches calls for this object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; `transfer` says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected Eltevan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Eltevan () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" is the JNI signature of a no-argument constructor; start and finish below must
			// use the same id.
			const string __id = "()V";

			// A non-zero handle means a Java peer is already bound to this object, so creating a
			// second Java object would leave two peers for one managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed rather than typeof(Eltevan), so a managed subclass is
			// created through its own Java peer class instead of this one.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Start yields a local reference to the new Java object; TransferLocalRef lets this
			// object take it over, and binding must happen before Finish, which completes creation
			// with this already-bound object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Marshals a context and a callback into a two-slot argument block and calls the Java
		/// static method; the return type is void, so any result can only come back through the
		/// callback.
		/// </summary>
		[global::Android.Runtime.Register ("deviceDisable", "(Landroid/content/Context;Lcom/eltevan/android/callbacks/DeviceCallback;)V", "")]
		public static unsafe void DeviceDisable (global::Android.Content.Context context, global::Com.Eltevan.Android.Callbacks.DeviceCallback callback)
		{
			// The id is the Java method name, a dot, then the JNI signature; it must match the
			// Register attribute exactly, or the member table cannot find the method.
			const string __id = "deviceDisable.(Landroid/content/Context;Lcom/eltevan/android/callbacks/DeviceCallback;)V";
			try {
				// Stack memory for exactly two JNI arguments; slot order must follow the parameter
				// order in the signature, context first.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context becomes a zero handle, which JNI treats as a Java null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The raw handles in the argument block do not root the managed wrappers;
				// KeepAlive stops the collector from finalizing them, and releasing their handles,
				// before the Java call returns.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Same marshalling as DeviceDisable with a different Java method; two slots, context then
		/// callback.
		/// </summary>
		[global::Android.Runtime.Register ("deviceEnable", "(Landroid/content/Context;Lcom/eltevan/android/callbacks/DeviceCallback;)V", "")]
		public static unsafe void DeviceEnable (global::Android.Content.Context context, global::Com.Eltevan.Android.Callbacks.DeviceCallback callback)
		{
			const string __id = "deviceEnable.(Landroid/content/Context;Lcom/eltevan/android/callbacks/DeviceCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Same two-slot context-plus-callback shape; the void return means the outcome arrives
		/// only through the callback.
		/// </summary>
		[global::Android.Runtime.Register ("deviceGet", "(Landroid/content/Context;Lcom/eltevan/android/callbacks/DeviceCallback;)V", "")]
		public static unsafe void DeviceGet (global::Android.Content.Context context, global::Com.Eltevan.Android.Callbacks.DeviceCallback callback)
		{
			const string __id = "deviceGet.(Landroid/content/Context;Lcom/eltevan/android/callbacks/DeviceCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Two-object overload of init: context and a configuration object, no callback, so the
		/// caller gets no completion signal from this call.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Lcom/eltevan/android/Configuration;)V", "")]
		public static unsafe void Init (global::Android.Content.Context context, global::Com.Eltevan.Android.Configuration configuration)
		{
			const string __id = "init.(Landroid/content/Context;Lcom/eltevan/android/Configuration;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A null configuration is passed on as a Java null rather than rejected here.
				__args [1] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : configuration.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (configuration);
			}
		}

		/// <summary>
		/// Adds a third slot for the init callback after the configuration, matching the order in
		/// the signature.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Lcom/eltevan/android/Configuration;Lcom/eltevan/android/callbacks/InitCallBack;)V", "")]
		public static unsafe void Init (global::Android.Content.Context context, global::Com.Eltevan.Android.Configuration configuration, global::Com.Eltevan.Android.Callbacks.InitCallBack initCallBack)
		{
			const string __id = "init.(Landroid/content/Context;Lcom/eltevan/android/Configuration;Lcom/eltevan/android/callbacks/InitCallBack;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((configuration == null) ? IntPtr.Zero : configuration.Handle);
				__args [2] = new JniArgumentValue ((initCallBack == null) ? IntPtr.Zero : initCallBack.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (configuration);
				global::System.GC.KeepAlive (initCallBack);
			}
		}

		/// <summary>
		/// String overload of init: both managed strings are first turned into Java strings,
		/// because JNI arguments can carry only handles and primitives.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Init (global::Android.Content.Context context, string appKey, string senderId)
		{
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
			// Each NewString result is a local reference owned by this method; the finally block
			// deletes both, so repeated calls on one thread do not fill its local reference table.
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			IntPtr native_senderId = JNIEnv.NewString (senderId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				__args [2] = new JniArgumentValue (native_senderId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appKey);
				JNIEnv.DeleteLocalRef (native_senderId);
				// Only the context is kept alive; the strings' characters were already copied into
				// Java strings, so their managed objects are not needed during the call.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Four slots in signature order: context, appKey, senderId, then the callback.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/eltevan/android/callbacks/InitCallBack;)V", "")]
		public static unsafe void Init (global::Android.Content.Context context, string appKey, string senderId, global::Com.Eltevan.Android.Callbacks.InitCallBack initCallBack)
		{
			const string __id = "init.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/eltevan/android/callbacks/InitCallBack;)V";
			IntPtr native_appKey = JNIEnv.NewString (appKey);
			IntPtr native_senderId = JNIEnv.NewString (senderId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_appKey);
				__args [2] = new JniArgumentValue (native_senderId);
				__args [3] = new JniArgumentValue ((initCallBack == null) ? IntPtr.Zero : initCallBack.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_appKey);
				JNIEnv.DeleteLocalRef (native_senderId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (initCallBack);
			}
		}

		/// <summary>
		/// Passes an external id string between the context and the callback; the Java string is
		/// deleted in finally even if the call throws.
		/// </summary>
		[global::Android.Runtime.Register ("logIn", "(Landroid/content/Context;Ljava/lang/String;Lcom/eltevan/android/callbacks/DeviceCallback;)V", "")]
		public static unsafe void LogIn (global::Android.Content.Context context, string externalId, global::Com.Eltevan.Android.Callbacks.DeviceCallback callback)
		{
			const string __id = "logIn.(Landroid/content/Context;Ljava/lang/String;Lcom/eltevan/android/callbacks/DeviceCallback;)V";
			IntPtr native_externalId = JNIEnv.NewString (externalId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_externalId);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_externalId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Two-slot context-plus-callback call; no string or array conversion is needed, so only
		/// KeepAlive runs in finally.
		/// </summary>
		[global::Android.Runtime.Register ("logOut", "(Landroid/content/Context;Lcom/eltevan/android/callbacks/DeviceCallback;)V", "")]
		public static unsafe void LogOut (global::Android.Content.Context context, global::Com.Eltevan.Android.Callbacks.DeviceCallback callback)
		{
			const string __id = "logOut.(Landroid/content/Context;Lcom/eltevan/android/callbacks/DeviceCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Forwards a permission result to Java: request code as a plain int, permission names as a
		/// Java String[], grant results as a Java int[].
		/// </summary>
		[global::Android.Runtime.Register ("onRequestPermissionsResult", "(Landroid/content/Context;I[Ljava/lang/String;[I)V", "")]
		public static unsafe void OnRequestPermissionsResult (global::Android.Content.Context context, int requestCode, string[] permissions, int[] grantResults)
		{
			const string __id = "onRequestPermissionsResult.(Landroid/content/Context;I[Ljava/lang/String;[I)V";
			// NewArray copies the managed elements into new Java arrays; for example grantResults
			// {0, -1} becomes a Java int[] of length 2.
			IntPtr native_permissions = JNIEnv.NewArray (permissions);
			IntPtr native_grantResults = JNIEnv.NewArray (grantResults);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// requestCode is a value type and goes straight into the slot as a JNI int with no
				// conversion or cleanup.
				__args [1] = new JniArgumentValue (requestCode);
				__args [2] = new JniArgumentValue (native_permissions);
				__args [3] = new JniArgumentValue (native_grantResults);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Copy-back and deletion run only for a non-null managed array; after the call,
				// the Java array's current elements overwrite the caller's array, so any change
				// the Java side made becomes visible.
				if (permissions != null) {
					JNIEnv.CopyArray (native_permissions, permissions);
					JNIEnv.DeleteLocalRef (native_permissions);
				}
				if (grantResults != null) {
					JNIEnv.CopyArray (native_grantResults, grantResults);
					JNIEnv.DeleteLocalRef (native_grantResults);
				}
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (permissions);
				global::System.GC.KeepAlive (grantResults);
			}
		}

		/// <summary>
		/// Sends one event string with a callback; the callback parameter is of a base callback
		/// type, unlike the device and topic methods.
		/// </summary>
		[global::Android.Runtime.Register ("sendCustomEvent", "(Landroid/content/Context;Ljava/lang/String;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public static unsafe void SendCustomEvent (global::Android.Content.Context context, string eventCustom, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback eventCallback)
		{
			const string __id = "sendCustomEvent.(Landroid/content/Context;Ljava/lang/String;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			IntPtr native_eventCustom = JNIEnv.NewString (eventCustom);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_eventCustom);
				__args [2] = new JniArgumentValue ((eventCallback == null) ? IntPtr.Zero : eventCallback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventCustom);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (eventCallback);
			}
		}

		/// <summary>
		/// Activity overload: passes the activity object itself by handle alongside the context.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultActivity", "(Landroid/content/Context;Landroid/app/Activity;)V", "")]
		public static unsafe void SetDefaultActivity (global::Android.Content.Context context, global::Android.App.Activity activity)
		{
			const string __id = "setDefaultActivity.(Landroid/content/Context;Landroid/app/Activity;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// String overload: the activity is given as a string, turned into a Java string, and that
		/// local reference is deleted in finally.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultActivity", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void SetDefaultActivity (global::Android.Content.Context context, string activity)
		{
			const string __id = "setDefaultActivity.(Landroid/content/Context;Ljava/lang/String;)V";
			IntPtr native_activity = JNIEnv.NewString (activity);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_activity);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_activity);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The executor type is a Java object, so it is passed by handle like the context; a null
		/// becomes a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("setExecutorType", "(Landroid/content/Context;Lcom/eltevan/android/commons/models/ExecutorType;)V", "")]
		public static unsafe void SetExecutorType (global::Android.Content.Context context, global::Com.Eltevan.Android.Commons.Models.ExecutorType executorType)
		{
			const string __id = "setExecutorType.(Landroid/content/Context;Lcom/eltevan/android/commons/models/ExecutorType;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((executorType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) executorType).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (executorType);
			}
		}

		/// <summary>
		/// Obsolete makes each call site produce a build warning; the marshalling is the same as
		/// LogIn: context, one string, then a device callback.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setExternalCode", "(Landroid/content/Context;Ljava/lang/String;Lcom/eltevan/android/callbacks/DeviceCallback;)V", "")]
		public static unsafe void SetExternalCode (global::Android.Content.Context context, string externalCode, global::Com.Eltevan.Android.Callbacks.DeviceCallback callback)
		{
			const string __id = "setExternalCode.(Landroid/content/Context;Ljava/lang/String;Lcom/eltevan/android/callbacks/DeviceCallback;)V";
			IntPtr native_externalCode = JNIEnv.NewString (externalCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_externalCode);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_externalCode);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Passes a context, an in-app id string, the WebView to use and a show callback; the Java
		/// string is released and the three objects kept alive in finally.
		/// </summary>
		[global::Android.Runtime.Register ("showInApp", "(Landroid/content/Context;Ljava/lang/String;Landroid/webkit/WebView;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", "")]
		public static unsafe void ShowInApp (global::Android.Content.Context context, string inAppId, global::Android.Webkit.WebView webView, global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback show)
		{
			const string __id = "showInApp.(Landroid/content/Context;Ljava/lang/String;Landroid/webkit/WebView;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V";
			IntPtr native_inAppId = JNIEnv.NewString (inAppId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_inAppId);
				__args [2] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				__args [3] = new JniArgumentValue ((show == null) ? IntPtr.Zero : show.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inAppId);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (webView);
				global::System.GC.KeepAlive (show);
			}
		}

		/// <summary>
		/// Both lists are turned into Java list references to match the java.util.ArrayList
		/// parameters; unlike the array methods, no copy-back step follows the call.
		/// </summary>
		[global::Android.Runtime.Register ("showMultipleInApp", "(Landroid/content/Context;Ljava/util/ArrayList;Ljava/util/ArrayList;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", "")]
		public static unsafe void ShowMultipleInApp (global::Android.Content.Context context, IList<string> tags, IList<global::Android.Webkit.WebView> views, global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback show)
		{
			const string __id = "showMultipleInApp.(Landroid/content/Context;Ljava/util/ArrayList;Ljava/util/ArrayList;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V";
			// ToLocalJniHandle yields a local reference, which the finally block deletes after the
			// call.
			IntPtr native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (tags);
			IntPtr native_views = global::Android.Runtime.JavaList<global::Android.Webkit.WebView>.ToLocalJniHandle (views);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_tags);
				__args [2] = new JniArgumentValue (native_views);
				__args [3] = new JniArgumentValue ((show == null) ? IntPtr.Zero : show.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tags);
				JNIEnv.DeleteLocalRef (native_views);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (tags);
				global::System.GC.KeepAlive (views);
				global::System.GC.KeepAlive (show);
			}
		}

		/// <summary>
		/// Six-slot overload whose first parameter is a view, placed before the context; the close
		/// button is passed by handle and the flag as a JNI boolean.
		/// </summary>
		[global::Android.Runtime.Register ("showPopUp", "(Landroid/view/View;Landroid/content/Context;Ljava/lang/String;Landroid/widget/ImageButton;ZLcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", "")]
		public static unsafe void ShowPopUp (global::Android.Views.View view, global::Android.Content.Context context, string inAppId, global::Android.Widget.ImageButton closeIcon, bool closeIconDisabled, global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback show)
		{
			const string __id = "showPopUp.(Landroid/view/View;Landroid/content/Context;Ljava/lang/String;Landroid/widget/ImageButton;ZLcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V";
			IntPtr native_inAppId = JNIEnv.NewString (inAppId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue (native_inAppId);
				__args [3] = new JniArgumentValue ((closeIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeIcon).Handle);
				// closeIconDisabled goes in as a primitive boolean, so it needs no cleanup or
				// KeepAlive.
				__args [4] = new JniArgumentValue (closeIconDisabled);
				__args [5] = new JniArgumentValue ((show == null) ? IntPtr.Zero : show.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inAppId);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (closeIcon);
				global::System.GC.KeepAlive (show);
			}
		}

		/// <summary>
		/// Shorter overload without the close button and flag: view, context, in-app id, then the
		/// callback.
		/// </summary>
		[global::Android.Runtime.Register ("showPopUp", "(Landroid/view/View;Landroid/content/Context;Ljava/lang/String;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", "")]
		public static unsafe void ShowPopUp (global::Android.Views.View view, global::Android.Content.Context context, string inAppId, global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback show)
		{
			const string __id = "showPopUp.(Landroid/view/View;Landroid/content/Context;Ljava/lang/String;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V";
			IntPtr native_inAppId = JNIEnv.NewString (inAppId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue (native_inAppId);
				__args [3] = new JniArgumentValue ((show == null) ? IntPtr.Zero : show.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_inAppId);
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (show);
			}
		}

		/// <summary>
		/// Two-slot call with a topics callback; the void return means the list can reach the
		/// caller only through that callback.
		/// </summary>
		[global::Android.Runtime.Register ("topicsList", "(Landroid/content/Context;Lcom/eltevan/android/callbacks/TopicsCallback;)V", "")]
		public static unsafe void TopicsList (global::Android.Content.Context context, global::Com.Eltevan.Android.Callbacks.TopicsCallback callback)
		{
			const string __id = "topicsList.(Landroid/content/Context;Lcom/eltevan/android/callbacks/TopicsCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Topic-object overload: NewArray builds a Java object array holding the handle of each
		/// Topic in order.
		/// </summary>
		[global::Android.Runtime.Register ("topicsSubscribe", "(Landroid/content/Context;[Lcom/eltevan/android/models/Topic;Lcom/eltevan/android/callbacks/TopicsCallback;)V", "")]
		public static unsafe void TopicsSubscribe (global::Android.Content.Context context, global::Com.Eltevan.Android.Models.Topic[] topics, global::Com.Eltevan.Android.Callbacks.TopicsCallback callback)
		{
			const string __id = "topicsSubscribe.(Landroid/content/Context;[Lcom/eltevan/android/models/Topic;Lcom/eltevan/android/callbacks/TopicsCallback;)V";
			IntPtr native_topics = JNIEnv.NewArray<global::Com.Eltevan.Android.Models.Topic> (topics);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_topics);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (topics != null) {
					// For a non-null array the Java array is copied back into the caller's Topic
					// array before its reference is deleted, so the managed array matches what
					// Java left in it.
					JNIEnv.CopyArray<global::Com.Eltevan.Android.Models.Topic> (native_topics, topics);
					JNIEnv.DeleteLocalRef (native_topics);
				}
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (topics);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Topic-code overload: the same call as the Topic overload, but it carries a Java String[]
		/// built from the codes.
		/// </summary>
		[global::Android.Runtime.Register ("topicsSubscribe", "(Landroid/content/Context;[Ljava/lang/String;Lcom/eltevan/android/callbacks/TopicsCallback;)V", "")]
		public static unsafe void TopicsSubscribe (global::Android.Content.Context context, string[] topicCodes, global::Com.Eltevan.Android.Callbacks.TopicsCallback callback)
		{
			const string __id = "topicsSubscribe.(Landroid/content/Context;[Ljava/lang/String;Lcom/eltevan/android/callbacks/TopicsCallback;)V";
			IntPtr native_topicCodes = JNIEnv.NewArray (topicCodes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_topicCodes);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (topicCodes != null) {
					// Copies the Java array back into the caller's codes only for a non-null
					// array, then deletes the local reference.
					JNIEnv.CopyArray (native_topicCodes, topicCodes);
					JNIEnv.DeleteLocalRef (native_topicCodes);
				}
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (topicCodes);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Mirrors the Topic-object subscribe overload with the unsubscribe method: build the
		/// array, call, copy back, delete.
		/// </summary>
		[global::Android.Runtime.Register ("topicsUnsubscribe", "(Landroid/content/Context;[Lcom/eltevan/android/models/Topic;Lcom/eltevan/android/callbacks/TopicsCallback;)V", "")]
		public static unsafe void TopicsUnsubscribe (global::Android.Content.Context context, global::Com.Eltevan.Android.Models.Topic[] topics, global::Com.Eltevan.Android.Callbacks.TopicsCallback callback)
		{
			const string __id = "topicsUnsubscribe.(Landroid/content/Context;[Lcom/eltevan/android/models/Topic;Lcom/eltevan/android/callbacks/TopicsCallback;)V";
			IntPtr native_topics = JNIEnv.NewArray<global::Com.Eltevan.Android.Models.Topic> (topics);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_topics);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (topics != null) {
					JNIEnv.CopyArray<global::Com.Eltevan.Android.Models.Topic> (native_topics, topics);
					JNIEnv.DeleteLocalRef (native_topics);
				}
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (topics);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Mirrors the string-code subscribe overload for unsubscribing; the copy-back and delete
		/// again run only for a non-null array.
		/// </summary>
		[global::Android.Runtime.Register ("topicsUnsubscribe", "(Landroid/content/Context;[Ljava/lang/String;Lcom/eltevan/android/callbacks/TopicsCallback;)V", "")]
		public static unsafe void TopicsUnsubscribe (global::Android.Content.Context context, string[] topicCodes, global::Com.Eltevan.Android.Callbacks.TopicsCallback callback)
		{
			const string __id = "topicsUnsubscribe.(Landroid/content/Context;[Ljava/lang/String;Lcom/eltevan/android/callbacks/TopicsCallback;)V";
			IntPtr native_topicCodes = JNIEnv.NewArray (topicCodes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_topicCodes);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : callback.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (topicCodes != null) {
					JNIEnv.CopyArray (native_topicCodes, topicCodes);
					JNIEnv.DeleteLocalRef (native_topicCodes);
				}
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (topicCodes);
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
