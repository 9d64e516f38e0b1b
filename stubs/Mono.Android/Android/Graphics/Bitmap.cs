// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
