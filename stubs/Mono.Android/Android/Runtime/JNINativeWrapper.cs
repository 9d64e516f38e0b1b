// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        // Android wraps the delegate to turn exceptions into Java ones; with no JNI boundary to
        // cross, the stand-in JVM calls it as it is and lets exceptions through.
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }
}
