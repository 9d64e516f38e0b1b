/*
 * Binds an abstract Java callback that reports either an Error or an Inbox together with a list of
 * InboxNotification items. Calls flow in two directions. The static n_ handlers receive calls from
 * Java, look up the managed object and its arguments, and dispatch to OnFail or OnSuccess as
 * overridden by a C# subclass. InboxNextPageCallbackInvoker wraps Java-side instances that have no
 * C# subclass and forwards those same methods back into Java. The handler getters named in the
 * Register attributes build each JNI delegate on first request and cache it in a static field.
 */
using Android.Content;
using Android.Runtime;
using Com.Eltevan.Android.Commons.Models;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
namespace Com.Eltevan.Android.Inbox.Callbacks
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxNextPageCallback']"
	[global::Android.Runtime.Register("com/eltevan/android/inbox/callbacks/InboxNextPageCallback", DoNotGenerateAcw = true)]
	public abstract class InboxNextPageCallback : global::Java.Lang.Object
	{
		/// <summary>
		/// JNI handle of the Java class, read from the same table as ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object. It is protected because the
		/// abstract class cannot be created directly, so only subclasses and the Invoker reach it.
		/// </summary>
		protected InboxNextPageCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for onFail. It is filled on first use by the getter below and then
		/// reused.
		/// </summary>
		static Delegate cb_onFail_Lcom_eltevan_android_commons_models_Error_;
#pragma warning disable 0169
		static Delegate GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler()
		{
			// Creates the delegate only when none is cached, so later registrations reuse the same
			// one.
			if (cb_onFail_Lcom_eltevan_android_commons_models_Error_ == null)
				cb_onFail_Lcom_eltevan_android_commons_models_Error_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnFail_Lcom_eltevan_android_commons_models_Error_);
			return cb_onFail_Lcom_eltevan_android_commons_models_Error_;
		}

		/// <summary>
		/// Entry point from Java: jnienv is the JNI environment, native__this is the Java object
		/// being called, and native_p0 is its Error argument.
		/// </summary>
		static void n_OnFail_Lcom_eltevan_android_commons_models_Error_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the Java caller for the
			// duration of the call. The managed side only borrows them.
			InboxNextPageCallback __this = global::Java.Lang.Object.GetObject<InboxNextPageCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Eltevan.Android.Commons.Models.Error p0 = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Commons.Models.Error>(native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call into the C# override of OnFail. For an Invoker instance, this goes
			// back out to Java.
			__this.OnFail(p0);
		}
#pragma warning restore 0169

		static Delegate cb_onSuccess_Lcom_eltevan_android_inbox_Inbox_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Lcom_eltevan_android_inbox_Inbox_Ljava_util_ArrayList_Handler()
		{
			if (cb_onSuccess_Lcom_eltevan_android_inbox_Inbox_Ljava_util_ArrayList_ == null)
				cb_onSuccess_Lcom_eltevan_android_inbox_Inbox_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnSuccess_Lcom_eltevan_android_inbox_Inbox_Ljava_util_ArrayList_);
			return cb_onSuccess_Lcom_eltevan_android_inbox_Inbox_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Same path as n_OnFail, but with two arguments: the Inbox and the Java list of
		/// notifications.
		/// </summary>
		static void n_OnSuccess_Lcom_eltevan_android_inbox_Inbox_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			InboxNextPageCallback __this = global::Java.Lang.Object.GetObject<InboxNextPageCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Eltevan.Android.Inbox.Inbox p0 = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inbox.Inbox>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list as an IList of InboxNotification without taking ownership of its
			// handle.
			global::System.Collections.Generic.IList<global::Com.Eltevan.Android.Inbox.Models.InboxNotification> p1 = global::Android.Runtime.JavaList<global::Com.Eltevan.Android.Inbox.Models.InboxNotification>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess(p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxNextPageCallback']/constructor[@name='InboxNextPageCallback' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe InboxNextPageCallback(global::Android.Content.Context context) :
			base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other bound constructors, a nonzero Handle means a Java object is already
			// attached, so nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The Context is cast to Java.Lang.Object to reach its JNI handle. A null context
				// is passed to Java as null.
				__args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				// Passing this.GetType() makes the created Java object match the C# subclass, so
				// Java's onFail and onSuccess calls route back to that subclass's overrides.
				var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", this.GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
			}
			finally
			{
				// Keeps context reachable until the Java constructor has finished using its
				// handle.
				global::System.GC.KeepAlive(context);
			}
		}

		/// <summary>
		/// The third Register argument names the handler getter the runtime uses to connect Java's
		/// onFail to a C# override.
		/// </summary>
		[global::Android.Runtime.Register("onFail", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler")]
		public abstract void OnFail(global::Com.Eltevan.Android.Commons.Models.Error p0);

		/// <summary>
		/// Java declares the second parameter as java.util.ArrayList, and C# receives it as an
		/// IList of InboxNotification.
		/// </summary>
		[global::Android.Runtime.Register("onSuccess", "(Lcom/eltevan/android/inbox/Inbox;Ljava/util/ArrayList;)V", "GetOnSuccess_Lcom_eltevan_android_inbox_Inbox_Ljava_util_ArrayList_Handler")]
		public abstract void OnSuccess(global::Com.Eltevan.Android.Inbox.Inbox p0, global::System.Collections.Generic.IList<global::Com.Eltevan.Android.Inbox.Models.InboxNotification> p1);

		public unsafe global::Android.Content.Context Context
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxNextPageCallback']/method[@name='getContext' and count(parameter)=0]"
			[global::Android.Runtime.Register("getContext", "()Landroid/content/Context;", "")]
			get
			{
				const string __id = "getContext.()Landroid/content/Context;";
				// The Java getter returns a local reference, and TransferLocalRef lets GetObject
				// take it over so the reference is not left behind.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static table for this class. Its Java name must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/eltevan/android/inbox/callbacks/InboxNextPageCallback", typeof(InboxNextPageCallback));
	}

	/// <summary>
	/// Has the same Java class name as the abstract type. The runtime uses this concrete class to
	/// wrap a Java InboxNextPageCallback that has no C# subclass.
	/// </summary>
	[global::Android.Runtime.Register("com/eltevan/android/inbox/callbacks/InboxNextPageCallback", DoNotGenerateAcw = true)]
	internal class InboxNextPageCallbackInvoker : InboxNextPageCallback {

		/// <summary>
		/// Called with a handle that Java already owns. transfer decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		public InboxNextPageCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {   }

		/// <summary>
		/// A separate table keyed to the Invoker type, so ThresholdType reports the Invoker rather
		/// than the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inbox/callbacks/InboxNextPageCallback", typeof (InboxNextPageCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxNextPageCallback']/method[@name='onFail' and count(parameter)=1 and parameter[1][@type='com.eltevan.android.commons.models.Error']]"
		[global::Android.Runtime.Register ("onFail", "(Lcom/eltevan/android/commons/models/Error;)V", "GetOnFail_Lcom_eltevan_android_commons_models_Error_Handler")]
		public override unsafe void OnFail (global::Com.Eltevan.Android.Commons.Models.Error p0)
		{
			const string __id = "onFail.(Lcom/eltevan/android/commons/models/Error;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				// InvokeAbstractVoidMethod calls onFail virtually, so whichever Java class
				// implements it for this object is the one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inbox.callbacks']/class[@name='InboxNextPageCallback']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='com.eltevan.android.inbox.Inbox'] and parameter[2][@type='java.util.ArrayList']]"
		[global::Android.Runtime.Register ("onSuccess", "(Lcom/eltevan/android/inbox/Inbox;Ljava/util/ArrayList;)V", "GetOnSuccess_Lcom_eltevan_android_inbox_Inbox_Ljava_util_ArrayList_Handler")]
		public override unsafe void OnSuccess (global::Com.Eltevan.Android.Inbox.Inbox p0, global::System.Collections.Generic.IList<global::Com.Eltevan.Android.Inbox.Models.InboxNotification> p1)
		{
			const string __id = "onSuccess.(Lcom/eltevan/android/inbox/Inbox;Ljava/util/ArrayList;)V";
			// The IList is turned into a new JNI local reference before the call, because Java
			// needs a list object and not the managed wrapper.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Eltevan.Android.Inbox.Models.InboxNotification>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Frees that local reference even if the call throws. Without this, each call
				// would add one unreleased JNI local reference on this thread.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
