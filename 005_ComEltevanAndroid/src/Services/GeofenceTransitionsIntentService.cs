/*
 * Exposes a Java IntentService subclass to managed code so it can be constructed and its
 * onHandleIntent run or overridden. Android calls onHandleIntent on the service's worker thread.
 * For a managed subclass that call enters through n_OnHandleIntent, which wraps the handles and
 * dispatches to the virtual OnHandleIntent. Calling OnHandleIntent from managed code passes the
 * intent's handle back to Java through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='GeofenceTransitionsIntentService']"
	[global::Android.Runtime.Register ("com/eltevan/android/services/GeofenceTransitionsIntentService", DoNotGenerateAcw=true)]
	public class GeofenceTransitionsIntentService : global::Android.App.IntentService {
		/// <summary>
		/// Holds the onHandleIntent callback delegate after its first creation, so every later
		/// lookup returns the same instance.
		/// </summary>
		static Delegate cb_onHandleIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on OnHandleIntent. It builds the
		/// delegate once, using the void marshal signature that takes one reference.
		/// </summary>
		static Delegate GetOnHandleIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onHandleIntent_Landroid_content_Intent_ == null)
				cb_onHandleIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandleIntent_Landroid_content_Intent_);
			return cb_onHandleIntent_Landroid_content_Intent_;
		}

		static void n_OnHandleIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			// Both references still belong to Java, so they are wrapped with DoNotTransfer.
			// Dispatch through the virtual method lets a managed override handle the intent.
			global::Com.Eltevan.Android.Services.GeofenceTransitionsIntentService __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Services.GeofenceTransitionsIntentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleIntent (intent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties method lookups to the Java class name and lets calls compare the runtime type
		/// against GeofenceTransitionsIntentService.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/services/GeofenceTransitionsIntentService", typeof (GeofenceTransitionsIntentService));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType come from the same _members entry, so they always
		/// describe this class and no subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java instance already exists. transfer decides whether the wrapper now owns
		/// the reference.
		/// </summary>
		protected GeofenceTransitionsIntentService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='GeofenceTransitionsIntentService']/constructor[@name='GeofenceTransitionsIntentService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
		public unsafe GeofenceTransitionsIntentService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this wrapper already has a Java instance, so a second Java object
			// is never created for it.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() makes a managed subclass create an instance of its own Java class rather
			// than this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the new reference before FinishCreateInstance runs
			// the Java constructor on this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='GeofenceTransitionsIntentService']/method[@name='onHandleIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onHandleIntent", "(Landroid/content/Intent;)V", "GetOnHandleIntent_Landroid_content_Intent_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Object.GetType()")]
		protected override unsafe void OnHandleIntent (global::Android.Content.Intent intent)
		{
			try {
				// There is one slot for the intent. A null intent is passed as IntPtr.Zero, so the
				// Java method receives null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// The call is virtual only when this is exactly this type. Otherwise it goes
				// nonvirtually to the Java body, so base.OnHandleIntent from an override does not
				// re-enter n_OnHandleIntent.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleIntent.(Landroid/content/Intent;)V", this, __args);
			} finally {
				// The intent wrapper stays reachable until Java has finished with its handle, even
				// if the call throws.
				global::System.GC.KeepAlive (intent);
			}
		}

	}
}
