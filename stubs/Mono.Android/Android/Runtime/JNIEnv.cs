// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more. The calls work on the stand-in JVM's handles
// (Java/Interop/Jvm.cs); a Java array is an object[] there, whatever its element type.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        public static IntPtr NewString(string text)
        {
            return Jvm.ToLocal(text);
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string)Jvm.Value(value);
            Release(value, transfer);
            return text;
        }

        public static void DeleteLocalRef(IntPtr handle)
        {
            Jvm.DeleteLocal(handle);
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return value == null ? IntPtr.Zero : value.Handle;
        }

        public static IntPtr NewArray<T>(T[] array)
        {
            return array == null ? IntPtr.Zero : Jvm.ToLocal(Array.ConvertAll(array, item => Jvm.ToJava(item)));
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var source = (object[])Jvm.Value(array_ptr);
            if (source == null)
            {
                return null;
            }
            var array = Array.CreateInstance(element_type, source.Length);
            for (int i = 0; i < source.Length; i++)
            {
                array.SetValue(Jvm.ToManaged(source[i], element_type), i);
            }
            Release(array_ptr, transfer);
            return array;
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            var source = (object[])Jvm.Value(src);
            for (int i = 0; i < dest.Length; i++)
            {
                dest[i] = (T)Jvm.ToManaged(source[i], typeof(T));
            }
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            var target = (object[])Jvm.Value(dest);
            for (int i = 0; i < src.Length; i++)
            {
                target[i] = Jvm.ToJava(src[i]);
            }
        }

        // Java enum constants and other static fields: no Java library played here sets them, so
        // they read as null.
        public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig)
        {
            return Jvm.MemberId(jclass, name);
        }

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            return IntPtr.Zero;
        }

        // Calls by method ID, as older bindings make them.
        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            return Jvm.ClassRef(Jvm.ClassOf(Jvm.Value(jobject)));
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            return Jvm.MemberId(kls, name + "." + signature);
        }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            Jvm.Invoke(jobject, jmethod, (JniArgumentValue*)parms);
        }

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod)
        {
            return Jvm.ToLocal(Jvm.Invoke(jobject, jmethod, null));
        }

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod)
        {
            return (int)Jvm.Invoke(jobject, jmethod, null);
        }

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return (bool)Jvm.Invoke(jobject, jmethod, (JniArgumentValue*)parms);
        }

        // Handles are global already: a class or an instance keeps its handle for life.
        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            return jobject;
        }

        public static void DeleteGlobalRef(IntPtr jobject)
        {
            Jvm.DeleteLocal(jobject);
        }

        /// <summary>Whether the object's class is jclass; the stand-in JVM knows no Java class hierarchy.</summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            return Jvm.ClassOf(Jvm.Value(obj)) == Jvm.ClassName(clazz);
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return Jvm.ClassOf(Jvm.Value(jobject)).Replace('/', '.');
        }

        private static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer == JniHandleOwnership.TransferLocalRef)
            {
                Jvm.DeleteLocal(handle);
            }
        }
    }
}
