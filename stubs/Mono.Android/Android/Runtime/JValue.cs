// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    /// <summary>One JNI argument for JNIEnv.Call*Method; laid out as Java.Interop.JniArgumentValue.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 8)]
    public struct JValue
    {
        [FieldOffset(0)] private readonly IntPtr l;

        public JValue(IntPtr value)
        {
            l = value;
        }
    }
}
