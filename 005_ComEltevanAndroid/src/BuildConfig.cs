/*
 * Managed binding that exposes a Java BuildConfig class to .NET. The string and int constants are
 * compiled into the C# assembly as literals, while Debug is read at run time from the Java static
 * boolean field. The static _members table is created once for the type and supplies the JNI class
 * handle, the managed peer type and the field and constructor accessors that the other members
 * use.
 */
namespace Com.Eltevan.Android {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("com/eltevan/android/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("DEBUG")]
		public static bool Debug {
			get {
				// The id joins the Java field name to its JNI type signature, where Z means
				// boolean; the lookup fails if the Java field has another name or type.
				const string __id = "DEBUG.Z";
				// The field is read through JNI on every access and never cached, so the result
				// comes from the loaded Java class rather than from a compile-time literal.
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		[global::System.Obsolete ("deprecated")]
		public const string ApplicationId = "com.eltevan.android";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "debug";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.eltevan.android";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android']/class[@name='BuildConfig']/field[@name='PLATFORM']"
		[global::Android.Runtime.Register ("PLATFORM")]
		public const string Platform = "android";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android']/class[@name='BuildConfig']/field[@name='PLATFORM_HARMONY']"
		[global::Android.Runtime.Register ("PLATFORM_HARMONY")]
		public const string PlatformHarmony = "harmony";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android']/class[@name='BuildConfig']/field[@name='URL_BASE']"
		[global::Android.Runtime.Register ("URL_BASE")]
		public const string UrlBase = "https://device-api.eltevan.example/v1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "4.9.8";

		/// <summary>
		/// JNI handle of the Java class, resolved through _members; new hides the inherited member
		/// of the same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this binding level's own Java class and managed type to
		/// the base Java.Lang.Object machinery.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this managed object takes
		/// over the JNI reference.
		/// </summary>
		internal BuildConfig (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static and readonly, so all instances and static members share one lookup table bound to
		/// the Java class name and this managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/eltevan/android/BuildConfig", typeof (BuildConfig));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached, no second Java object is created for this peer.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Starts the Java no-argument "()V" constructor for the runtime type, which may be a
			// subclass; SetHandle then takes ownership of the returned local reference.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle, so construction finishes only once this object owns the
			// handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
