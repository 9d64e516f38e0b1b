/*
 * Exposes the static operations of a Java API class to C#, along with constructors for creating or
 * adopting a Java instance. Each static method packs its request and optional callback into JNI
 * argument slots. It then invokes the matching static Java method through the shared _members
 * cache, keyed by a name-plus-signature string. Device and application operations take a request
 * and a callback. Four event operations take only an EventRequest, while the custom and network
 * event operations also take a callback. The threshold properties tell the base wrapper which Java
 * class and managed type this wrapper stands for.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Api {
	/// <summary>
	/// Maps this type to the named Java class. DoNotGenerateAcw=true tells the build not to create
	/// a Java wrapper class for it, because the Java class already exists in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/eltevan/android/api/Client", DoNotGenerateAcw=true)]
	public class Client : global::Com.Eltevan.Android.Commons.Api.BaseClient {
		/// <summary>
		/// One cache per class: it resolves the Java class by its JNI name on first use and keeps
		/// method IDs keyed by the name.signature strings below, so every constructor and static
		/// call in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/api/Client", typeof (Client));

		/// <summary>
		/// Hides the base class's class_ref so code asking this type gets the JNI class handle of
		/// Client rather than of its base.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base wrapper compares an object's runtime type with ThresholdType and ThresholdClass
		/// to decide whether a Java method is dispatched virtually or called non-virtually on this
		/// class's implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed wrapper; transfer says
		/// whether this wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected Client (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Client ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer was already attached while the base constructor
			// ran, so creating a second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass get a Java instance of its own type
			// instead of plain Client; the "()V" signature selects the no-argument Java
			// constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the local reference returned by the allocation so the wrapper
			// holds it for its lifetime; this must happen before FinishCreateInstance, which needs
			// this.Handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object now bound to this wrapper.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The signature in the attribute must match the Java method exactly; a Java method with a
		/// different parameter list would not be found.
		/// </summary>
		[global::Android.Runtime.Register ("deleteDeviceTopics", "(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public static unsafe void DeleteDeviceTopics (global::Com.Eltevan.Android.Api.Requests.DeviceRequest request, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			// The name.signature string is the cache key for the method ID; a mismatch with the
			// Java side fails only when the method is first called.
			const string __id = "deleteDeviceTopics.(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				// Two stack slots are enough because the call below is synchronous, so the pointer
				// is never used after this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null request or callback becomes IntPtr.Zero, which Java receives as null;
				// otherwise the wrapper's existing handle is passed without creating a new
				// reference.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
				// A Java exception thrown by the method surfaces here as a managed exception, and
				// the finally block still runs.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps both wrappers reachable until the call ends, so the garbage collector
				// cannot collect them and release the Java references whose raw handles were just
				// passed.
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Same call pattern as DeleteDeviceTopics, but the first argument must be an
		/// ApplicationRequest, as the JNI signature requires.
		/// </summary>
		[global::Android.Runtime.Register ("getApplicationAll", "(Lcom/eltevan/android/api/requests/ApplicationRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public static unsafe void GetApplicationAll (global::Com.Eltevan.Android.Api.Requests.ApplicationRequest request, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			const string __id = "getApplicationAll.(Lcom/eltevan/android/api/requests/ApplicationRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null maps to IntPtr.Zero, so Java sees a null request.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Same two-argument pattern with a DeviceRequest; nothing comes back through the return
		/// value, so any result can only reach the caller through the callback object.
		/// </summary>
		[global::Android.Runtime.Register ("getDevice", "(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public static unsafe void GetDevice (global::Com.Eltevan.Android.Api.Requests.DeviceRequest request, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			const string __id = "getDevice.(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

		[global::Android.Runtime.Register ("getDeviceTopics", "(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public static unsafe void GetDeviceTopics (global::Com.Eltevan.Android.Api.Requests.DeviceRequest request, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			// The key differs from getDevice only in the method name; both share the same JNI
			// signature.
			const string __id = "getDeviceTopics.(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Same DeviceRequest-and-callback pattern as the other device calls, invoking the
		/// postDevice Java method.
		/// </summary>
		[global::Android.Runtime.Register ("postDevice", "(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public static unsafe void PostDevice (global::Com.Eltevan.Android.Api.Requests.DeviceRequest request, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			const string __id = "postDevice.(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Same DeviceRequest-and-callback pattern, targeting postDeviceTopics.
		/// </summary>
		[global::Android.Runtime.Register ("postDeviceTopics", "(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public static unsafe void PostDeviceTopics (global::Com.Eltevan.Android.Api.Requests.DeviceRequest request, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			const string __id = "postDeviceTopics.(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// The event methods without a callback need only one argument slot and keep only the
		/// request alive.
		/// </summary>
		[global::Android.Runtime.Register ("postEventLocation", "(Lcom/eltevan/android/api/requests/EventRequest;)V", "")]
		public static unsafe void PostEventLocation (global::Com.Eltevan.Android.Api.Requests.EventRequest request)
		{
			const string __id = "postEventLocation.(Lcom/eltevan/android/api/requests/EventRequest;)V";
			try {
				// One slot matches the single EventRequest parameter in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Same one-argument pattern as PostEventLocation, calling postEventPermission.
		/// </summary>
		[global::Android.Runtime.Register ("postEventPermission", "(Lcom/eltevan/android/api/requests/EventRequest;)V", "")]
		public static unsafe void PostEventPermission (global::Com.Eltevan.Android.Api.Requests.EventRequest request)
		{
			const string __id = "postEventPermission.(Lcom/eltevan/android/api/requests/EventRequest;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Same one-argument pattern, calling postEventPush.
		/// </summary>
		[global::Android.Runtime.Register ("postEventPush", "(Lcom/eltevan/android/api/requests/EventRequest;)V", "")]
		public static unsafe void PostEventPush (global::Com.Eltevan.Android.Api.Requests.EventRequest request)
		{
			const string __id = "postEventPush.(Lcom/eltevan/android/api/requests/EventRequest;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Same one-argument pattern, calling postEventVisit.
		/// </summary>
		[global::Android.Runtime.Register ("postEventVisit", "(Lcom/eltevan/android/api/requests/EventRequest;)V", "")]
		public static unsafe void PostEventVisit (global::Com.Eltevan.Android.Api.Requests.EventRequest request)
		{
			const string __id = "postEventVisit.(Lcom/eltevan/android/api/requests/EventRequest;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Takes an EventRequest plus a callback, so two slots are allocated and both wrappers are
		/// kept alive.
		/// </summary>
		[global::Android.Runtime.Register ("postSendCustomEvent", "(Lcom/eltevan/android/api/requests/EventRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public static unsafe void PostSendCustomEvent (global::Com.Eltevan.Android.Api.Requests.EventRequest request, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			const string __id = "postSendCustomEvent.(Lcom/eltevan/android/api/requests/EventRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Same EventRequest-and-callback pattern as PostSendCustomEvent, calling
		/// postSendNetworkEvent.
		/// </summary>
		[global::Android.Runtime.Register ("postSendNetworkEvent", "(Lcom/eltevan/android/api/requests/EventRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public static unsafe void PostSendNetworkEvent (global::Com.Eltevan.Android.Api.Requests.EventRequest request, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			const string __id = "postSendNetworkEvent.(Lcom/eltevan/android/api/requests/EventRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}

		/// <summary>
		/// Same DeviceRequest-and-callback pattern as the other device calls, calling putDevice.
		/// </summary>
		[global::Android.Runtime.Register ("putDevice", "(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V", "")]
		public static unsafe void PutDevice (global::Com.Eltevan.Android.Api.Requests.DeviceRequest request, global::Com.Eltevan.Android.Commons.Callbacks.BaseCallback callback)
		{
			const string __id = "putDevice.(Lcom/eltevan/android/api/requests/DeviceRequest;Lcom/eltevan/android/commons/callbacks/BaseCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((Java.Lang.Object) request).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (request);
				global::System.GC.KeepAlive (callback);
			}
		}
	}
}
