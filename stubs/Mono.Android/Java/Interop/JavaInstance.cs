// Stand-in for the Android platform (Mono.Android): no Mono.Android counterpart. An object on the
// Java side of the stand-in JVM (Jvm.cs).
using System;
using System.Collections.Generic;

namespace Java.Interop
{
    /// <summary>
    /// A Java object: its class's JNI name and its fields by name. One made by managed code (a
    /// Java.Lang.Object, e.g. a callback) has that object as its peer; one made by a Java library
    /// gets a peer when managed code first asks for it (Java.Lang.Object.GetObject).
    /// </summary>
    public sealed class JavaInstance
    {
        public JavaInstance(string jniClass)
        {
            JniClass = jniClass;
        }

        public string JniClass { get; }

        public Dictionary<string, object> Fields { get; } = new Dictionary<string, object>();

        // Set by the JVM, which keeps one handle for the instance's whole life.
        internal IntPtr Handle;

        internal Java.Lang.Object Peer;
    }
}
