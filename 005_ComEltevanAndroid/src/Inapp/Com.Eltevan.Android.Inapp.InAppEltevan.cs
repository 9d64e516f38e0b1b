/*
 * Static wrappers that let .NET code call the Java in-app class: the single-id and list overloads
 * of CreateInApp, CreatePopUp and InAppGet. Each wrapper turns its managed arguments into JNI
 * values, calls the matching static Java method through the shared _members table by an exact
 * name-and-signature key, then releases its temporary Java references and keeps the managed
 * arguments alive until the call returns. No state is held in .NET between calls. Results come
 * back only through the callback objects passed in, because every wrapper returns void.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Inapp {
	[global::Android.Runtime.RegisterAttribute ("com/eltevan/android/inapp/InAppEltevan", DoNotGenerateAcw=true)]
	public partial class InAppEltevan : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the bound Java class, read from the cached peer-type reference inside
		/// _members rather than looked up again on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime the shared member table, so every instance method call on this wrapper
		/// resolves against the same Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, names the Java class and managed type this wrapper binds,
		/// which lets the runtime tell instances of this exact type from instances of managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the given reference.
		/// </summary>
		protected InAppEltevan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Single member table for the class, keyed by its JNI name; all constructor and method
		/// calls below go through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/eltevan/android/inapp/InAppEltevan", typeof (InAppEltevan));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eltevan.android.inapp']/class[@name='InAppEltevan']/constructor[@name='InAppEltevan' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InAppEltevan () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object was created by another path, such
			// as the runtime wrapping an existing instance, so creating a second one here is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object, adopts its local reference as this wrapper's handle, then
			// runs the Java no-argument constructor; the handle is set before FinishCreateInstance
			// so the new Java object is already tied to this wrapper while its constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp']/class[@name='InAppEltevan']/method[@name='createInApp' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.webkit.WebView'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.eltevan.android.inapp.callbacks.ShowInAppCallback']]"
		[Register ("createInApp", "(Landroid/content/Context;Landroid/webkit/WebView;Ljava/lang/String;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", "")]
		public static unsafe void CreateInApp (global::Android.Content.Context context, global::Android.Webkit.WebView? webView, string inAppId, global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback show)
		{
			// Copies the managed id into a new Java string; the local reference this returns is
			// deleted in the finally block.
			IntPtr native_inAppId = global::Android.Runtime.JNIEnv.NewString (inAppId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null managed argument is passed as a JNI null handle; whatever happens after
				// that is decided on the Java side.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((webView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				__args [2] = new JniArgumentValue (native_inAppId);
				__args [3] = new JniArgumentValue ((show == null) ? IntPtr.Zero : ((global::Java.Lang.Object) show).Handle);
				// The key is the Java method name and JNI signature joined by a dot; if either
				// differs from the Java class, the method lookup fails at run time.
				_members.StaticMethods.InvokeVoidMethod ("createInApp.(Landroid/content/Context;Landroid/webkit/WebView;Ljava/lang/String;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", __args);
			} finally {
				// Runs even if the Java call throws, so the string reference never leaks; the
				// KeepAlive calls stop the collector from finalizing the managed wrappers while
				// the JNI call still uses their handles.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inAppId);
				GC.KeepAlive (context);
				GC.KeepAlive (webView);
				GC.KeepAlive (show);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp']/class[@name='InAppEltevan']/method[@name='createInApp' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.util.ArrayList&lt;java.lang.String&gt;'] and parameter[3][@type='java.util.ArrayList&lt;android.webkit.WebView&gt;'] and parameter[4][@type='com.eltevan.android.inapp.callbacks.ShowInAppCallback']]"
		[Register ("createInApp", "(Landroid/content/Context;Ljava/util/ArrayList;Ljava/util/ArrayList;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", "")]
		public static unsafe void CreateInApp (global::Android.Content.Context context, global::System.Collections.Generic.IList<string?>? tags, global::System.Collections.Generic.IList<global::Android.Webkit.WebView?>? views, global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback show)
		{
			// Both managed lists are copied into Java ArrayList objects, because the JNI signature
			// takes ArrayList parameters; each temporary local reference is deleted in the finally
			// block.
			IntPtr native_tags = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (tags);
			IntPtr native_views = global::Android.Runtime.JavaList<global::Android.Webkit.WebView>.ToLocalJniHandle (views);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_tags);
				__args [2] = new JniArgumentValue (native_views);
				__args [3] = new JniArgumentValue ((show == null) ? IntPtr.Zero : ((global::Java.Lang.Object) show).Handle);
				_members.StaticMethods.InvokeVoidMethod ("createInApp.(Landroid/content/Context;Ljava/util/ArrayList;Ljava/util/ArrayList;Lcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", __args);
			} finally {
				// The two temporary list references are released here whether or not the Java call
				// succeeds.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tags);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_views);
				GC.KeepAlive (context);
				GC.KeepAlive (tags);
				GC.KeepAlive (views);
				GC.KeepAlive (show);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp']/class[@name='InAppEltevan']/method[@name='createPopUp' and count(parameter)=6 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.widget.ImageButton'] and parameter[5][@type='boolean'] and parameter[6][@type='com.eltevan.android.inapp.callbacks.ShowInAppCallback']]"
		[Register ("createPopUp", "(Landroid/view/View;Landroid/content/Context;Ljava/lang/String;Landroid/widget/ImageButton;ZLcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", "")]
		public static unsafe void CreatePopUp (global::Android.Views.View? view, global::Android.Content.Context? context, string inAppId, global::Android.Widget.ImageButton? closeIcon, bool closeIconDisabled, global::Com.Eltevan.Android.Inapp.Callbacks.ShowInAppCallback? show)
		{
			IntPtr native_inAppId = global::Android.Runtime.JNIEnv.NewString (inAppId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue (native_inAppId);
				__args [3] = new JniArgumentValue ((closeIcon == null) ? IntPtr.Zero : ((global::Java.Lang.Object) closeIcon).Handle);
				// Passed as a primitive JNI boolean, the Z in the signature, so it cannot be null,
				// unlike the object arguments.
				__args [4] = new JniArgumentValue (closeIconDisabled);
				__args [5] = new JniArgumentValue ((show == null) ? IntPtr.Zero : ((global::Java.Lang.Object) show).Handle);
				_members.StaticMethods.InvokeVoidMethod ("createPopUp.(Landroid/view/View;Landroid/content/Context;Ljava/lang/String;Landroid/widget/ImageButton;ZLcom/eltevan/android/inapp/callbacks/ShowInAppCallback;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inAppId);
				GC.KeepAlive (view);
				GC.KeepAlive (context);
				GC.KeepAlive (closeIcon);
				GC.KeepAlive (show);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.inapp']/class[@name='InAppEltevan']/method[@name='inAppGet' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.eltevan.android.inapp.callbacks.InAppCallback']]"
		[Register ("inAppGet", "(Landroid/content/Context;Ljava/lang/String;Lcom/eltevan/android/inapp/callbacks/InAppCallback;)V", "")]
		public static unsafe void InAppGet (global::Android.Content.Context context, string inAppId, global::Com.Eltevan.Android.Inapp.Callbacks.InAppCallback callback)
		{
			// The Java method returns nothing, so a fetched in-app can only reach the caller
			// through the callback; the id string goes through the same create-then-delete pattern
			// as the other wrappers.
			IntPtr native_inAppId = global::Android.Runtime.JNIEnv.NewString (inAppId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_inAppId);
				__args [2] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.StaticMethods.InvokeVoidMethod ("inAppGet.(Landroid/content/Context;Ljava/lang/String;Lcom/eltevan/android/inapp/callbacks/InAppCallback;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inAppId);
				GC.KeepAlive (context);
				GC.KeepAlive (callback);
			}
		}

	}
}
