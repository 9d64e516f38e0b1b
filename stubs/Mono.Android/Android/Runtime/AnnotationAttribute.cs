// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more.
using System;

namespace Android.Runtime
{
    /// <summary>Marks an attribute as the binding of the Java annotation javaType.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AnnotationAttribute : Attribute
    {
        public AnnotationAttribute(string javaType)
        {
            JavaType = javaType;
        }

        public string JavaType { get; }
    }
}
