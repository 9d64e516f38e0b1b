// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more.
namespace Java.Interop
{
    /// <summary>A Java class, as the stand-in JVM knows it: by its JNI name.</summary>
    public sealed class JniType
    {
        internal JniType(string name)
        {
            PeerReference = new JniObjectReference(Jvm.ClassRef(name));
        }

        public JniObjectReference PeerReference { get; }
    }
}
