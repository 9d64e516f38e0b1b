// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more. A java.util.ArrayList is a List<object> of Java values in
// the stand-in JVM.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    public class JavaList<T>
    {
        private JavaList()
        {
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            return items == null ? IntPtr.Zero : Jvm.ToLocal(items.Select(item => Jvm.ToJava(item)).ToList());
        }

        /// <summary>A copy of the Java list's items (Android would give a live view of it).</summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var list = (List<object>)Jvm.Value(handle);
            if (list == null)
            {
                return null;
            }
            var items = list.Select(item => (T)Jvm.ToManaged(item, typeof(T))).ToList();
            if (transfer == JniHandleOwnership.TransferLocalRef)
            {
                Jvm.DeleteLocal(handle);
            }
            return items;
        }
    }
}
