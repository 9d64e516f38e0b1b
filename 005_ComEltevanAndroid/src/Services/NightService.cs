/*
 * Exposes a Java IntentService subclass to managed code so it can be created and its
 * onHandleIntent run or overridden. Android calls onHandleIntent on the service's worker thread.
 * For a managed subclass the call enters through n_OnHandleIntent and reaches the virtual
 * OnHandleIntent, while managed calls pass the intent handle back to Java through the shared
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Services
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='NightService']"
	[global::Android.Runtime.Register ("com/eltevan/android/services/NightService", DoNotGenerateAcw=true)]
	public class NightService : global::Android.App.IntentService {
		/// <summary>
		/// Stores the onHandleIntent callback delegate after it is first created, and reuses it on
		/// each later lookup.
		/// </summary>
		static Delegate cb_onHandleIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnHandleIntent names this connector. It wraps n_OnHandleIntent
		/// once, with the void marshal signature that takes one reference.
		/// </summary>
		static Delegate GetOnHandleIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onHandleIntent_Landroid_content_Intent_ == null)
				cb_onHandleIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandleIntent_Landroid_content_Intent_);
			return cb_onHandleIntent_Landroid_content_Intent_;
		}

		static void n_OnHandleIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			// The references remain Java's, so they are wrapped with DoNotTransfer, and the
			// virtual call lets a managed override handle the intent.
			global::Com.Eltevan.Android.Services.NightService __this = global::Java.Lang.Object.GetObject<global::Com.Eltevan.Android.Services.NightService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleIntent (intent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lookups key on this Java class name, and NightService is the type that calls compare
		/// against to pick virtual or nonvirtual dispatch.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/services/NightService", typeof (NightService));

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
		/// ThresholdClass and ThresholdType come from the same cached _members data as class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java instance. transfer says whether the wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected NightService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='NightService']/constructor[@name='NightService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Bound Generic parent types")]
		public unsafe NightService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance exists, so creating another here
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() means a managed subclass gets a Java instance of its own class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance because that call passes this to the
			// Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.services']/class[@name='NightService']/method[@name='onHandleIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("onHandleIntent", "(Landroid/content/Intent;)V", "GetOnHandleIntent_Landroid_content_Intent_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer doesn't fully support Object.GetType()")]
		protected override unsafe void OnHandleIntent (global::Android.Content.Intent intent)
		{
			try {
				// There is a single slot for the intent. Null is passed as IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// The call is virtual for exactly NightService and nonvirtual for managed
				// subclasses, so base.OnHandleIntent from an override runs the Java body instead
				// of re-entering n_OnHandleIntent.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleIntent.(Landroid/content/Intent;)V", this, __args);
			} finally {
				// The intent wrapper is kept reachable until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (intent);
			}
		}

	}
}
