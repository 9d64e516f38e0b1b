/*
 * Binds a Java activity class to a managed type so .NET code can create or subclass it; one shared
 * peer-members object supplies the JNI class handle and managed type to the threshold properties
 * and drives the default constructor.
 */
using System;
using Android.Runtime;
using AndroidX.AppCompat.App;

namespace Com.Eltevan.Android
{
    [Register ("com/eltevan/android/HiddenActivity", DoNotGenerateAcw=true)]
    public class HiddenActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, taking the handle according to the given
        /// ownership.
        /// </summary>
        protected HiddenActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        private static readonly new global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/eltevan/android/HiddenActivity", typeof (HiddenActivity));

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe HiddenActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means the Java peer exists, so none is created.
            if (Handle != IntPtr.Zero)
                return;

            // Uses the runtime type, so a subclass gets its own Java peer.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Ownership of the local reference passes to this object before creation finishes.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);

        }

    }
}
