// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more.
using System;
using Android.Runtime;

namespace Android.App
{
    public sealed class PendingIntent : Java.Lang.Object
    {
        internal PendingIntent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
