// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more. The base of every bound Java type; its handle is its
// Java instance's handle in the stand-in JVM (Java/Interop/Jvm.cs).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        private static readonly JniPeerMembers members = new XAPeerMembers("java/lang/Object", typeof(Object));

        /// <summary>Made in managed code: a Java instance of this type's class is made for it.</summary>
        public Object()
        {
            Handle = Jvm.NewInstance(JniPeerMembers.JniPeerTypeName);
            Jvm.Bind(Handle, this);
        }

        /// <summary>
        /// Activation: wraps the Java instance behind handle, or (IntPtr.Zero) leaves the handle
        /// for a bound constructor to set.
        /// </summary>
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);

        public virtual JniPeerMembers JniPeerMembers => members;

        protected virtual IntPtr ThresholdClass => members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
        }

        /// <summary>The peer of the Java instance behind handle, made when it has none; null for IntPtr.Zero.</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)Jvm.Peer(handle, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        // The Java instance and its peer stay in the JVM's table: nothing is collected here.
        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
