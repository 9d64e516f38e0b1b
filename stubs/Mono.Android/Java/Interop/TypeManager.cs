// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more.
using System;

namespace Java.Interop
{
    public static class TypeManager
    {
        // Nothing to record: the stand-in JVM makes a peer of the managed type the caller asks for
        // (GetObject<T>), so it never maps Java package names to managed types.
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
        {
        }

        /// <summary>The managed type name that "javaType:managedType" entries give for javaType, or null.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            foreach (var mapping in mappings)
            {
                if (mapping.StartsWith(javaType + ":", StringComparison.Ordinal))
                {
                    return mapping.Substring(javaType.Length + 1);
                }
            }
            return null;
        }
    }
}
