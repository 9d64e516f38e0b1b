/*
 * Wraps a Java model object so managed code can build it from a JSON string or a JSONObject, read
 * its values through properties, and turn it back into a JSONObject with ToJson. Every call goes
 * through the shared static _members table, which finds Java methods by name plus JNI signature
 * and caches what it finds. Each virtual getter and ToJson has a matching cb_ field, handler and
 * n_ callback, so Java code calling that method on a managed subclass reaches the managed
 * override. Two static helpers read values straight from a JSONObject without building an
 * instance. The type also takes on the java.io.Serializable interface.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Eltevan.Android.Inapp.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']"
	[global::Android.Runtime.Register ("com/eltevan/android/inapp/models/InApp", DoNotGenerateAcw=true)]
	public class InApp : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Internal access to the JNI class handle of the Java type that _members resolved from the
		/// name in the Register attribute.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table, which the runtime uses instead of the base class's
		/// table when it invokes members on an instance of this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for. When an instance's runtime type differs, as with a managed subclass,
		/// the runtime can call this class's Java methods non-virtually, so a base call from an
		/// override does not loop back into that override.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java object; transfer says whether the wrapper takes
		/// over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected InApp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once for the type. The class name must match the Register attribute, because every
		/// constructor and method lookup below is resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/inapp/models/InApp", typeof (InApp));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/field[@name='EXTRA_INAPP']"
		[Register ("EXTRA_INAPP")]
		public const string ExtraInapp = (string) "com.eltevan.android.EXTRA_INAPP";
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/constructor[@name='InApp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe InApp (string jsonString) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Temporary Java copy of jsonString, released in the finally block even if
			// construction throws.
			IntPtr native_jsonString = JNIEnv.NewString (jsonString);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonString);
			// For this exact type, StartCreateInstance builds the Java object outright. For a
			// managed subclass it only allocates an object of the subclass's Java type, and
			// FinishCreateInstance then runs the constructor. That runs after SetHandle has bound
			// the peer, so callbacks made during construction find it.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
			// TransferLocalRef: the peer takes over the local reference returned by creation, so
			// the code must not delete that reference itself.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary Java string. If the Java object kept the value, it holds its
				// own reference.
				JNIEnv.DeleteLocalRef (native_jsonString);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/constructor[@name='InApp' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe InApp (global::Org.Json.JSONObject json) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSONObject is not rejected here; it is passed to Java as null.
				__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps json reachable until the JNI call returns. Only its raw handle was passed,
				// and collecting the wrapper mid-call could release that handle.
				GC.KeepAlive (json);
			}
		}

		/// <summary>
		/// Filled on first request, so the runtime is given the same native callback each time it
		/// registers getInAppId for a managed subclass.
		/// </summary>
		static Delegate cb_getInAppId;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks up this handler by the name in the Register attribute on InAppId when
		/// it needs a native entry point for a managed override.
		/// </summary>
		static Delegate GetGetInAppIdHandler ()
		{
			if (cb_getInAppId == null)
				cb_getInAppId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetInAppId);
			return cb_getInAppId;
		}

		/// <summary>
		/// Java reaches this when it calls getInAppId on a managed subclass. It finds the managed
		/// peer for the borrowed this reference and returns whatever the possibly overridden
		/// property yields.
		/// </summary>
		static int n_GetInAppId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Inapp.Models.InApp __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InAppId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/method[@name='getInAppId' and count(parameter)=0]"
		public virtual unsafe int InAppId {
			[Register ("getInAppId", "()I", "GetGetInAppIdHandler")]
			get {
				const string __id = "getInAppId.()I";
				
				// The id string is the method name plus its JNI signature. The method ID is looked
				// up on first use and then cached in _members.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isShowOnce;
#pragma warning disable 0169
		static Delegate GetIsShowOnceHandler ()
		{
			if (cb_isShowOnce == null)
				cb_isShowOnce = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShowOnce);
			return cb_isShowOnce;
		}

		/// <summary>
		/// Same pattern as n_GetInAppId: the this reference is borrowed (DoNotTransfer), because
		/// Java still owns it.
		/// </summary>
		static bool n_IsShowOnce (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Inapp.Models.InApp __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsShowOnce;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/method[@name='isShowOnce' and count(parameter)=0]"
		public virtual unsafe bool IsShowOnce {
			[Register ("isShowOnce", "()Z", "GetIsShowOnceHandler")]
			get {
				const string __id = "isShowOnce.()Z";
				
				// The Java boolean comes back as a C# bool, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_isSilent;
#pragma warning disable 0169
		static Delegate GetIsSilentHandler ()
		{
			if (cb_isSilent == null)
				cb_isSilent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSilent);
			return cb_isSilent;
		}

		static bool n_IsSilent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Inapp.Models.InApp __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed property's value, so an override in a managed subclass decides
			// what Java sees.
			return __this.IsSilent;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/method[@name='isSilent' and count(parameter)=0]"
		public virtual unsafe bool IsSilent {
			[Register ("isSilent", "()Z", "GetIsSilentHandler")]
			get {
				const string __id = "isSilent.()Z";
				
				// Resolved and cached under "isSilent.()Z" on first call, like the other getters.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getLastVersionId;
#pragma warning disable 0169
		static Delegate GetGetLastVersionIdHandler ()
		{
			if (cb_getLastVersionId == null)
				cb_getLastVersionId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLastVersionId);
			return cb_getLastVersionId;
		}

		static int n_GetLastVersionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Inapp.Models.InApp __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int return needs no marshaling beyond the value itself.
			return __this.LastVersionId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/method[@name='getLastVersionId' and count(parameter)=0]"
		public virtual unsafe int LastVersionId {
			[Register ("getLastVersionId", "()I", "GetGetLastVersionIdHandler")]
			get {
				const string __id = "getLastVersionId.()I";
				
				// The Java int is returned unchanged; no range checks or conversions are applied.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getProperties;
#pragma warning disable 0169
		static Delegate GetGetPropertiesHandler ()
		{
			if (cb_getProperties == null)
				cb_getProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProperties);
			return cb_getProperties;
		}

		static IntPtr n_GetProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Inapp.Models.InApp __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned object, or zero
			// when the property yields null.
			return JNIEnv.ToLocalJniHandle (__this.Properties);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/method[@name='getProperties' and count(parameter)=0]"
		public virtual unsafe global::Com.Eltevan.Android.Inapp.Models.InAppProperties Properties {
			[Register ("getProperties", "()Lcom/eltevan/android/inapp/models/InAppProperties;", "GetGetPropertiesHandler")]
			get {
				const string __id = "getProperties.()Lcom/eltevan/android/inapp/models/InAppProperties;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and gives back a wrapper, or
				// null when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InAppProperties> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRenewalTime;
#pragma warning disable 0169
		static Delegate GetGetRenewalTimeHandler ()
		{
			if (cb_getRenewalTime == null)
				cb_getRenewalTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenewalTime);
			return cb_getRenewalTime;
		}

		static IntPtr n_GetRenewalTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Inapp.Models.InApp __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new Java string to return to the Java caller.
			return JNIEnv.NewString (__this.RenewalTime);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/method[@name='getRenewalTime' and count(parameter)=0]"
		public virtual unsafe string RenewalTime {
			[Register ("getRenewalTime", "()Ljava/lang/String;", "GetGetRenewalTimeHandler")]
			get {
				const string __id = "getRenewalTime.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, deletes the local reference. A Java null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSchema;
#pragma warning disable 0169
		static Delegate GetGetSchemaHandler ()
		{
			if (cb_getSchema == null)
				cb_getSchema = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchema);
			return cb_getSchema;
		}

		static IntPtr n_GetSchema (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Inapp.Models.InApp __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed InAppSchema is returned to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Schema);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/method[@name='getSchema' and count(parameter)=0]"
		public virtual unsafe global::Com.Eltevan.Android.Inapp.Models.InAppSchema Schema {
			[Register ("getSchema", "()Lcom/eltevan/android/inapp/models/InAppSchema;", "GetGetSchemaHandler")]
			get {
				const string __id = "getSchema.()Lcom/eltevan/android/inapp/models/InAppSchema;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned reference; a Java null becomes null here.
				return global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InAppSchema> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/method[@name='getInAppIdFromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getInAppIdFromJson", "(Lorg/json/JSONObject;)I", "")]
		public static unsafe int GetInAppIdFromJson (global::Org.Json.JSONObject json)
		{
			// Static call, so no instance is needed; the method is resolved on the Java class that
			// _members names.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getInAppIdFromJson.(Lorg/json/JSONObject;)I", __args);
				return __rm;
			} finally {
				GC.KeepAlive (json);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/method[@name='getPropertiesFromJson' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("getPropertiesFromJson", "(Lorg/json/JSONObject;)Ljava/lang/String;", "")]
		public static unsafe string GetPropertiesFromJson (global::Org.Json.JSONObject json)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object) json).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPropertiesFromJson.(Lorg/json/JSONObject;)Ljava/lang/String;", __args);
				// Copies the returned Java string and releases its local reference; null stays
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (json);
			}
		}

		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eltevan.Android.Inapp.Models.InApp __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Inapp.Models.InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed override's JSONObject back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp.models']/class[@name='InApp']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJson ()
		{
			const string __id = "toJson.()Lorg/json/JSONObject;";
			
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned reference in a JSONObject peer and takes over the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
