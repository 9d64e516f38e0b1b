/*
 * Lets .NET code call a Java client class through JNI. Each static method converts its string
 * arguments to Java local references. It packs them, together with the handles of the log, request
 * and response peers, into a stack-allocated argument array. It then invokes the Java static
 * method named by a "name.signature" id through the shared _members table. Null peers go across as
 * IntPtr.Zero, which the Java side receives as null. Cleanup sits in finally blocks, so string
 * references are deleted and peers kept alive even when the Java call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Commons.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.commons.api']/class[@name='BaseClient']"
	[global::Android.Runtime.Register ("com/eltevan/android/commons/api/BaseClient", DoNotGenerateAcw=true)]
	public partial class BaseClient : global::Java.Lang.Object {
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.commons.api']/class[@name='BaseClient']/constructor[@name='BaseClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this managed object is already bound to a Java instance, so
			// creating another one here would leave two Java objects for one peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(BaseClient) lets the runtime use the Java
				// class registered for the actual managed subclass; the null argument pointer
				// matches the empty "()V" parameter list.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef gives this peer ownership of the new local reference, so
				// nothing here deletes it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance has to come after SetHandle and use the same signature
				// string as StartCreateInstance, because it completes construction on the handle
				// just bound.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.api']/class[@name='BaseClient']/method[@name='call' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.eltevan.android.commons.api.requests.BaseRequest'] and parameter[4][@type='com.eltevan.android.commons.api.responses.BaseResponse']]"
		[Register ("call", "(Ljava/lang/String;Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V", "")]
		public static unsafe void Call (string? method, string? endpoint, Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? request, Com.Eltevan.Android.Commons.Api.Responses.BaseResponse? response)
		{
			// The id is the Java method name, a dot and its JNI signature, and it must match the
			// Java declaration exactly or the method lookup through _members fails when the call
			// is made.
			const string __id = "call.(Ljava/lang/String;Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V";
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_endpoint = JNIEnv.NewString (endpoint);
			try {
				// Four slots in the Java parameter order (method, endpoint, request, response);
				// JNI matches arguments by position, so reordering them would send values to the
				// wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_method);
				__args [1] = new JniArgumentValue (native_endpoint);
				// A null request is sent as a zero handle, which Java sees as null.
				__args [2] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [3] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
				// A static invocation needs no instance; the arguments are read straight from
				// __args.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Running in finally frees both string references on every path, including when
				// the Java call throws; without it each call would leak two local references.
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_endpoint);
				// KeepAlive holds the managed peers until the Java call returns, so the collector
				// cannot finalize them and release their Java references while only the raw
				// handles in __args point at them.
				GC.KeepAlive (request);
				GC.KeepAlive (response);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.api']/class[@name='BaseClient']/method[@name='callHttp' and count(parameter)=5 and parameter[1][@type='com.eltevan.android.commons.utils.Log'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.eltevan.android.commons.api.requests.BaseRequest'] and parameter[5][@type='com.eltevan.android.commons.api.responses.BaseResponse']]"
		[Register ("callHttp", "(Lcom/eltevan/android/commons/utils/Log;Ljava/lang/String;Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V", "")]
		public static unsafe void CallHttp (Com.Eltevan.Android.Commons.Utils.Log? log, string? method, string? endpoint, Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? request, Com.Eltevan.Android.Commons.Api.Responses.BaseResponse? response)
		{
			// Same layout as Call with a leading Log argument, giving five slots in the order log,
			// method, endpoint, request, response.
			const string __id = "callHttp.(Lcom/eltevan/android/commons/utils/Log;Ljava/lang/String;Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V";
			IntPtr native_method = JNIEnv.NewString (method);
			IntPtr native_endpoint = JNIEnv.NewString (endpoint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// log goes first to match the Java signature; null is sent as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((log == null) ? IntPtr.Zero : log.Handle);
				__args [1] = new JniArgumentValue (native_method);
				__args [2] = new JniArgumentValue (native_endpoint);
				__args [3] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [4] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_method);
				JNIEnv.DeleteLocalRef (native_endpoint);
				// log is kept alive as well, since its raw handle sat in __args during the call.
				GC.KeepAlive (log);
				GC.KeepAlive (request);
				GC.KeepAlive (response);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.api']/class[@name='BaseClient']/method[@name='delete' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.eltevan.android.commons.api.requests.BaseRequest'] and parameter[3][@type='com.eltevan.android.commons.api.responses.BaseResponse']]"
		[Register ("delete", "(Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V", "")]
		protected static unsafe void Delete (string? endpoint, Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? request, Com.Eltevan.Android.Commons.Api.Responses.BaseResponse? response)
		{
			// Delete, Get, Post and Put are protected, so only subclasses reach them; each takes
			// an endpoint but no method string, and they differ only in the Java method their id
			// names.
			const string __id = "delete.(Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V";
			// Only the endpoint needs a new local reference; request and response already carry
			// handles.
			IntPtr native_endpoint = JNIEnv.NewString (endpoint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_endpoint);
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [2] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Frees the single string reference created above, whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_endpoint);
				GC.KeepAlive (request);
				GC.KeepAlive (response);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.api']/class[@name='BaseClient']/method[@name='get' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.eltevan.android.commons.api.requests.BaseRequest'] and parameter[3][@type='com.eltevan.android.commons.api.responses.BaseResponse']]"
		[Register ("get", "(Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V", "")]
		protected static unsafe void Get (string? endpoint, Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? request, Com.Eltevan.Android.Commons.Api.Responses.BaseResponse? response)
		{
			// Same three-slot layout as Delete (endpoint, request, response), aimed at the Java
			// "get" method.
			const string __id = "get.(Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V";
			IntPtr native_endpoint = JNIEnv.NewString (endpoint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_endpoint);
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [2] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_endpoint);
				GC.KeepAlive (request);
				GC.KeepAlive (response);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.api']/class[@name='BaseClient']/method[@name='post' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.eltevan.android.commons.api.requests.BaseRequest'] and parameter[3][@type='com.eltevan.android.commons.api.responses.BaseResponse']]"
		[Register ("post", "(Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V", "")]
		protected static unsafe void Post (string? endpoint, Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? request, Com.Eltevan.Android.Commons.Api.Responses.BaseResponse? response)
		{
			// Same three-slot layout, aimed at the Java "post" method.
			const string __id = "post.(Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V";
			IntPtr native_endpoint = JNIEnv.NewString (endpoint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_endpoint);
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [2] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_endpoint);
				GC.KeepAlive (request);
				GC.KeepAlive (response);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.commons.api']/class[@name='BaseClient']/method[@name='put' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.eltevan.android.commons.api.requests.BaseRequest'] and parameter[3][@type='com.eltevan.android.commons.api.responses.BaseResponse']]"
		[Register ("put", "(Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V", "")]
		protected static unsafe void Put (string? endpoint, Com.Eltevan.Android.Commons.Api.Requests.BaseRequest? request, Com.Eltevan.Android.Commons.Api.Responses.BaseResponse? response)
		{
			// Same three-slot layout, aimed at the Java "put" method.
			const string __id = "put.(Ljava/lang/String;Lcom/eltevan/android/commons/api/requests/BaseRequest;Lcom/eltevan/android/commons/api/responses/BaseResponse;)V";
			IntPtr native_endpoint = JNIEnv.NewString (endpoint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_endpoint);
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [2] = new JniArgumentValue ((response == null) ? IntPtr.Zero : response.Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_endpoint);
				GC.KeepAlive (request);
				GC.KeepAlive (response);
			}
		}

		/// <summary>
		/// Returns the handle of the Java class object resolved by _members; the new modifier hides
		/// the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes field and method ids resolve against the
		/// BaseClient Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding is
		/// declared for, both read from the same _members table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this peer takes ownership of
		/// javaReference.
		/// </summary>
		protected BaseClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A single table per class, shared by the constructor, every static call and the overrides
		/// above; it pairs the JNI class name with typeof(BaseClient), and each id string is
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/commons/api/BaseClient", typeof (BaseClient));
	}
}
