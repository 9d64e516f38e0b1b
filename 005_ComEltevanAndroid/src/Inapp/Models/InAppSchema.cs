/*
 * Wraps a Java model that holds a code string and integer width and height, constructed from one
 * untyped Java object. The getters call Java through the shared _members table. The n_ callbacks
 * and their cached delegates let Java reach managed overrides of Code, Width and Height. Code is
 * returned to Java as a new string, while the two integers cross JNI as plain values with no
 * references to manage.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;
using Org.Json;

namespace Com.Eltevan.Android.Inapp.Models
{
    [Register("com/eltevan/android/inapp/models/InAppSchema", DoNotGenerateAcw = true)]
    public class InAppSchema : Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class and method IDs used by every member here.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/eltevan/android/inapp/models/InAppSchema", typeof(InAppSchema));

        private static Delegate cb_getCode;
        private static Delegate cb_getHeight;
        private static Delegate cb_getWidth;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected InAppSchema(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/Object;)V", "")]
        public unsafe InAppSchema(Java.Lang.Object obj) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object already backs this peer, so construction is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null obj is sent to the Java constructor as a null reference; the runtime type
                // passed next lets a managed subclass get its own Java class.
                __args[0] = new JniArgumentValue(obj == null ? IntPtr.Zero : obj.Handle);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/Object;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                // Keeps obj reachable until construction has finished using its handle.
                GC.KeepAlive(obj);
            }
        }

        /// <summary>
        /// Creates the getCode entry point once; the runtime finds it by the name in the Code
        /// getter's Register attribute.
        /// </summary>
        static Delegate GetGetCodeHandler()
        {
            if (cb_getCode == null)
                cb_getCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCode));
            return cb_getCode;
        }

        static IntPtr n_GetCode(IntPtr jnienv, IntPtr native__this)
        {
            InAppSchema __this = global::Java.Lang.Object.GetObject<InAppSchema>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed string is turned into a new Java string that Java owns as the return
            // value.
            return JNIEnv.NewString(__this.Code);
        }

        public virtual unsafe string Code
        {
            [Register("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
            get {
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCode.()Ljava/lang/String;", this, null);
                // TransferLocalRef makes GetString delete the returned local reference after
                // copying its text.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetHeightHandler()
        {
            if (cb_getHeight == null)
                cb_getHeight = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetHeight));
            return cb_getHeight;
        }

        static int n_GetHeight(IntPtr jnienv, IntPtr native__this)
        {
            InAppSchema __this = global::Java.Lang.Object.GetObject<InAppSchema>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the override's value directly; an int needs no JNI reference.
            return __this.Height;
        }

        public virtual unsafe int Height
        {
            [Register("getHeight", "()I", "GetGetHeightHandler")]
            get {
                // Reads the Java height as a plain int, with no reference to release.
                int __ret = _members.InstanceMethods.InvokeVirtualInt32Method("getHeight.()I", this, null);
                return __ret;
            }
        }

        static Delegate GetGetWidthHandler()
        {
            if (cb_getWidth == null)
                cb_getWidth = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetWidth));
            return cb_getWidth;
        }

        static int n_GetWidth(IntPtr jnienv, IntPtr native__this)
        {
            InAppSchema __this = global::Java.Lang.Object.GetObject<InAppSchema>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Width;
        }

        public virtual unsafe int Width
        {
            [Register("getWidth", "()I", "GetGetWidthHandler")]
            get {
                int __ret = _members.InstanceMethods.InvokeVirtualInt32Method("getWidth.()I", this, null);
                return __ret;
            }
        }

        /// <summary>
        /// Mirrors the Java constant SCHEMA; as a C# const, its value is copied into calling code
        /// when that code is compiled.
        /// </summary>
        [Register("SCHEMA")]
        protected const string Schema = "schema";
    }
}
