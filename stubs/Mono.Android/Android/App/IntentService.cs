// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public abstract class IntentService : Context
    {
        protected IntentService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected abstract void OnHandleIntent(Intent intent);
    }
}
