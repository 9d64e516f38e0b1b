// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more.
using System;
using Android.Runtime;

namespace Android.App
{
    public class NotificationManager : Java.Lang.Object
    {
        protected NotificationManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
