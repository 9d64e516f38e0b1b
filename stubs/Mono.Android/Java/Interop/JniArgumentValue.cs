// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more. One JNI argument (jvalue): a reference or a primitive.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] internal readonly byte z;
        [FieldOffset(0)] internal readonly int i;
        [FieldOffset(0)] internal readonly long j;
        [FieldOffset(0)] internal readonly double d;
        [FieldOffset(0)] internal readonly IntPtr l;

        public JniArgumentValue(bool value) : this()
        {
            z = value ? (byte)1 : (byte)0;
        }

        public JniArgumentValue(int value) : this()
        {
            i = value;
        }

        public JniArgumentValue(long value) : this()
        {
            j = value;
        }

        public JniArgumentValue(double value) : this()
        {
            d = value;
        }

        public JniArgumentValue(IntPtr value) : this()
        {
            l = value;
        }
    }
}
