/*
 * Exposes a Java IntentService subclass to managed code, together with its ActionLocationUpdate
 * action string. Android invokes onHandleIntent on the service's worker thread. For a managed
 * subclass that call enters through n_OnHandleIntent and dispatches to the virtual OnHandleIntent,
 * while managed calls go out to Java through the shared _members table. ActionLocationUpdate is a
 * C# const, so its text is compiled into every caller, and changing it requires rebuilding the
 * code that uses it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='LocationService']"
	[global::Android.Runtime.Register ("com/eltevan/android/services/LocationService", DoNotGenerateAcw=true)]
	public class LocationService : global::Android.App.IntentService {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='LocationService']/field[@name='ACTION_LOCATION_UPDATE']"
		[Register ("ACTION_LOCATION_UPDATE")]
		public const string ActionLocationUpdate = (string) "LocationService.Action.LOCATION_UPDATE";

		/// <summary>
		/// Holds the onHandleIntent callback delegate once it has been built, so every later lookup
		/// gets the same instance.
		/// </summary>
		static Delegate cb_onHandleIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnHandleIntent names this connector. It builds the delegate
		/// with the one-reference void marshal signature on its first call only.
		/// </summary>
		static Delegate GetOnHandleIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onHandleIntent_Landroid_content_Intent_ == null)
				cb_onHandleIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandleIntent_Landroid_content_Intent_);
			return cb_onHandleIntent_Landroid_content_Intent_;
		}

		static void n_OnHandleIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			// Java owns both references, so they are wrapped with DoNotTransfer before dispatching
			// to the virtual method, which may be a managed override.
			global::Com.Eltevan.Android.Services.LocationService __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Services.LocationService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleIntent (intent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links method lookups to the Java class name, and links the managed type used to tell
		/// this class apart from subclasses.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/services/LocationService", typeof (LocationService));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This property and the threshold members read the same cached class data, so the Java
		/// class lookup happens once.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this wrapper now owns
		/// its reference.
		/// </summary>
		protected LocationService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='LocationService']/constructor[@name='LocationService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
		public unsafe LocationService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Leaves early when a Java instance is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass receive a Java instance of its own class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes the new local reference first, because FinishCreateInstance passes
			// this to the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='LocationService']/method[@name='onHandleIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onHandleIntent", "(Landroid/content/Intent;)V", "GetOnHandleIntent_Landroid_content_Intent_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Object.GetType()")]
		protected override unsafe void OnHandleIntent (global::Android.Content.Intent intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null intent is sent as IntPtr.Zero, which the Java method receives as null.
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// This is a virtual Java call for exactly LocationService and a nonvirtual one for
				// managed subclasses, so base.OnHandleIntent from an override reaches the Java
				// body rather than re-entering n_OnHandleIntent.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleIntent.(Landroid/content/Intent;)V", this, __args);
			} finally {
				// Keeps the intent wrapper alive until Java returns, whether or not the call
				// throws.
				global::System.GC.KeepAlive (intent);
			}
		}

	}
}
