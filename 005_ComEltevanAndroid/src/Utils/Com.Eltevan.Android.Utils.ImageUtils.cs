/*
 * Makes the Java static tintBitmap callable from .NET. The color is turned into a Java string and
 * packed with the bitmap's handle into JNI arguments. The method is then invoked through the
 * static _members table by its name and signature, and the returned reference is wrapped as a
 * managed Bitmap. The public constructor creates a new Java instance, while the protected one
 * wraps a reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eltevan.Android.Utils
{
    /// <summary>
    /// Image utility class
    /// </summary>
    [global::Android.Runtime.Register ("com/eltevan/android/utils/ImageUtils", DoNotGenerateAcw=true)]
    public class ImageUtils : global::Java.Lang.Object
    {
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected ImageUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Shared by every member of the class; it pairs the Java class name with this managed
        /// type, and every method lookup runs against that Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/utils/ImageUtils", typeof (ImageUtils));

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe ImageUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java object is already attached, the constructor keeps it rather than creating
            // a second one.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // TransferLocalRef hands the new local reference to this wrapper, which then owns
                // the Java object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eltevan.android.utils']/class[@name='ImageUtils']/method[@name='tintBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("tintBitmap", "(Landroid/graphics/Bitmap;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
        public static unsafe global::Android.Graphics.Bitmap? TintBitmap (global::Android.Graphics.Bitmap? bitmap, string? color)
        {
            // The Java string is a local reference that the finally block deletes even if the call
            // throws.
            IntPtr native_color = JNIEnv.NewString (color);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null bitmap reaches Java as a null reference.
                __args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
                __args [1] = new JniArgumentValue (native_color);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("tintBitmap.(Landroid/graphics/Bitmap;Ljava/lang/String;)Landroid/graphics/Bitmap;", __args);
                // The wrapper takes ownership of the returned local reference; a null Java result
                // comes back as null.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_color);
                // Keeps the bitmap wrapper reachable until Java returns, so its handle isn't
                // released during the call.
                GC.KeepAlive (bitmap);
            }
        }





    }
}
