// Stand-in for the Android platform (Mono.Android): no Mono.Android counterpart. The Java VM that
// the bindings' JNI calls reach; there is no real JVM and no JNI here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>
    /// The Java side. A handle (a JNI reference) is a key in one table of Java values: a
    /// JavaInstance, a string, an array (object[] whatever its element type) or a list
    /// (List&lt;object&gt;). An instance keeps one handle for life; a string, array or list gets a
    /// new handle each time it crosses, which DeleteLocalRef frees. The Java libraries the app links
    /// are played by plain C# that the host loads: it registers their method bodies here by JNI
    /// class and encoded member ("name.(args)return"), and calls back into objects with Call.
    /// </summary>
    public static class Jvm
    {
        /// <summary>A Java method body: self is null for a static method; args and result are Java values.</summary>
        public delegate object JavaMethod(JavaInstance self, object[] args);

        private const BindingFlags AnyInstance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static readonly object gate = new object();
        private static readonly Dictionary<IntPtr, object> values = new Dictionary<IntPtr, object>();
        private static readonly Dictionary<string, JavaMethod> methods = new Dictionary<string, JavaMethod>();
        private static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        private static long lastHandle;

        /// <summary>Host entry point: gives the Java class jniClass the method body for encodedMember.</summary>
        public static void Register(string jniClass, string encodedMember, JavaMethod body)
        {
            lock (gate)
            {
                methods[jniClass + "." + encodedMember] = body;
            }
        }

        /// <summary>
        /// Java code calling encodedMember on self, e.g. a library answering through a callback.
        /// When self's peer is of a managed class that overrides the method, the override runs the
        /// way Android's generated Java class reaches it: through the connector its binding names
        /// in [Register]. Otherwise the Java body registered for self's class runs.
        /// </summary>
        public static object Call(JavaInstance self, string encodedMember, params object[] args)
        {
            var connector = self.Peer == null ? null : Connector(self.Peer.GetType(), encodedMember);
            if (connector == null)
            {
                return Body(self.JniClass, encodedMember)(self, args);
            }
            var parameters = connector.GetType().GetMethod("Invoke").GetParameters();
            var arguments = new object[parameters.Length];
            var locals = new List<IntPtr>();
            arguments[0] = IntPtr.Zero; // JNIEnv*: the connectors do not use it
            arguments[1] = self.Handle;
            for (int i = 2; i < parameters.Length; i++)
            {
                arguments[i] = args[i - 2];
                if (parameters[i].ParameterType == typeof(IntPtr))
                {
                    arguments[i] = ToLocal(args[i - 2]);
                    locals.Add((IntPtr)arguments[i]);
                }
            }
            try
            {
                var result = connector.DynamicInvoke(arguments);
                if (result is IntPtr handle)
                {
                    result = Value(handle);
                    DeleteLocal(handle);
                }
                return result;
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            finally
            {
                locals.ForEach(DeleteLocal);
            }
        }

        // Managed code calling a Java method: the body registered for jniClass runs.
        internal static unsafe object Invoke(string jniClass, string encodedMember, IntPtr self, JniArgumentValue* args)
        {
            var body = Body(jniClass, encodedMember);
            var kinds = ParameterKinds(encodedMember);
            var arguments = new object[kinds.Count];
            for (int i = 0; i < kinds.Count; i++)
            {
                arguments[i] = kinds[i] switch
                {
                    'Z' => args[i].z != 0,
                    'I' => args[i].i,
                    'J' => args[i].j,
                    'D' => args[i].d,
                    'L' => Value(args[i].l),
                    _ => throw new NotSupportedException("JNI argument type " + kinds[i] + " in " + encodedMember),
                };
            }
            return body(self == IntPtr.Zero ? null : (JavaInstance)Value(self), arguments);
        }

        internal static IntPtr NewInstance(string jniClass)
        {
            return ToLocal(new JavaInstance(jniClass));
        }

        internal static void Bind(IntPtr handle, Java.Lang.Object peer)
        {
            ((JavaInstance)Value(handle)).Peer = peer;
        }

        /// <summary>The Java value behind a handle; null for IntPtr.Zero.</summary>
        internal static object Value(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            lock (gate)
            {
                if (!values.TryGetValue(handle, out var value))
                {
                    throw new ArgumentException("0x" + handle.ToString("x") + " is not a live JNI reference.");
                }
                return value;
            }
        }

        /// <summary>A handle to a Java value: an instance's own, or a new one.</summary>
        internal static IntPtr ToLocal(object value)
        {
            if (value == null)
            {
                return IntPtr.Zero;
            }
            lock (gate)
            {
                var instance = value as JavaInstance;
                if (instance != null && instance.Handle != IntPtr.Zero)
                {
                    return instance.Handle;
                }
                var handle = (IntPtr)(++lastHandle);
                values.Add(handle, value);
                if (instance != null)
                {
                    instance.Handle = handle;
                }
                return handle;
            }
        }

        /// <summary>Frees the handle of a string, array or list; instances and IDs keep theirs.</summary>
        internal static void DeleteLocal(IntPtr handle)
        {
            lock (gate)
            {
                if (values.TryGetValue(handle, out var value) && (value is string || value is Array || value is List<object>))
                {
                    values.Remove(handle);
                }
            }
        }

        /// <summary>The managed peer of a Java instance, made with its activation constructor when missing.</summary>
        internal static object Peer(IntPtr handle, Type type)
        {
            var value = Value(handle);
            if (value == null)
            {
                return null;
            }
            if (!(value is JavaInstance instance))
            {
                throw new InvalidCastException("A Java " + ClassOf(value) + " has no peer of type " + type + ".");
            }
            return ToManaged(instance, type);
        }

        // A Java value as managed code sees it: an instance as its peer, anything else as it is.
        internal static object ToManaged(object value, Type type)
        {
            if (!(value is JavaInstance instance))
            {
                return value;
            }
            lock (gate)
            {
                if (instance.Peer == null)
                {
                    var concrete = type;
                    if (type.IsInterface)
                    {
                        concrete = type.Assembly.GetType(type.GetCustomAttribute<RegisterAttribute>().Connector.Replace('/', '+'), true);
                    }
                    else if (type.IsAbstract)
                    {
                        concrete = type.Assembly.GetType(type.FullName + "Invoker", true);
                    }
                    instance.Peer = (Java.Lang.Object)Activator.CreateInstance(
                        concrete, AnyInstance, null, new object[] { ToLocal(instance), JniHandleOwnership.DoNotTransfer }, null);
                }
                return instance.Peer;
            }
        }

        internal static object ToJava(object value)
        {
            return value is Java.Lang.Object peer ? Value(peer.Handle) : value;
        }

        internal static IntPtr ClassRef(string jniClass)
        {
            lock (gate)
            {
                if (!classes.TryGetValue(jniClass, out var handle))
                {
                    var type = new JavaInstance("java/lang/Class");
                    type.Fields["name"] = jniClass;
                    classes[jniClass] = handle = ToLocal(type);
                }
                return handle;
            }
        }

        internal static string ClassName(IntPtr classRef)
        {
            return (string)((JavaInstance)Value(classRef)).Fields["name"];
        }

        internal static string ClassOf(object value)
        {
            return value is JavaInstance instance ? instance.JniClass : value is string ? "java/lang/String" : "java/lang/Object";
        }

        /// <summary>A method or field ID: a handle that names the member of a class.</summary>
        internal static IntPtr MemberId(IntPtr classRef, string member)
        {
            return ToLocal(new Member(ClassName(classRef), member));
        }

        internal static unsafe object Invoke(IntPtr self, IntPtr methodId, JniArgumentValue* args)
        {
            var method = (Member)Value(methodId);
            return Invoke(method.Class, method.Name, self, args);
        }

        internal static object Field(IntPtr self, string encodedMember)
        {
            lock (gate)
            {
                ((JavaInstance)Value(self)).Fields.TryGetValue(FieldName(encodedMember), out var value);
                return value;
            }
        }

        internal static void SetField(IntPtr self, string encodedMember, object value)
        {
            lock (gate)
            {
                ((JavaInstance)Value(self)).Fields[FieldName(encodedMember)] = value;
            }
        }

        private static JavaMethod Body(string jniClass, string encodedMember)
        {
            lock (gate)
            {
                if (methods.TryGetValue(jniClass + "." + encodedMember, out var body))
                {
                    return body;
                }
            }
            throw new MissingMethodException("The stand-in JVM has no Java method " + jniClass + "." + encodedMember
                + ": no Java library loaded by the host registered it.");
        }

        // The connector of the [Register]ed method that the peer's managed class overrides, or null.
        private static Delegate Connector(Type type, string encodedMember)
        {
            int dot = encodedMember.IndexOf(".(", StringComparison.Ordinal);
            var name = encodedMember.Substring(0, dot);
            var signature = encodedMember.Substring(dot + 1);
            var declaringTypes = new List<Type>();
            for (var t = type; t != null; t = t.BaseType)
            {
                declaringTypes.Add(t);
            }
            declaringTypes.AddRange(type.GetInterfaces());
            foreach (var declaring in declaringTypes)
            {
                foreach (var method in declaring.GetMethods(AnyInstance | BindingFlags.DeclaredOnly))
                {
                    var register = method.GetCustomAttribute<RegisterAttribute>(false);
                    if (register == null || register.Name != name || register.Signature != signature || string.IsNullOrEmpty(register.Connector))
                    {
                        continue;
                    }
                    if (IsBinding(Implementation(type, method).DeclaringType))
                    {
                        return null;
                    }
                    var parts = register.Connector.Split(':');
                    var host = parts.Length > 1 ? Type.GetType(parts[1].Replace('/', '+'), true) : declaring;
                    return (Delegate)host.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                }
            }
            return null;
        }

        private static MethodInfo Implementation(Type type, MethodInfo method)
        {
            if (method.DeclaringType.IsInterface)
            {
                var map = type.GetInterfaceMap(method.DeclaringType);
                return map.TargetMethods[Array.IndexOf(map.InterfaceMethods, method)];
            }
            return type.GetMethod(method.Name, AnyInstance, null, method.GetParameters().Select(p => p.ParameterType).ToArray(), null);
        }

        // A bound (generated) class, as opposed to a managed class that Android would give a Java class of its own.
        private static bool IsBinding(Type type)
        {
            return type.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw == true;
        }

        // 'Z', 'I', 'J', 'D'... for each parameter in the descriptor, 'L' for references and arrays.
        private static List<char> ParameterKinds(string encodedMember)
        {
            var kinds = new List<char>();
            int i = encodedMember.IndexOf('(') + 1;
            while (encodedMember[i] != ')')
            {
                char kind = encodedMember[i];
                while (encodedMember[i] == '[')
                {
                    i++;
                }
                if (encodedMember[i] == 'L')
                {
                    i = encodedMember.IndexOf(';', i);
                }
                i++;
                kinds.Add(kind == '[' ? 'L' : kind);
            }
            return kinds;
        }

        private static string FieldName(string encodedMember)
        {
            return encodedMember.Substring(0, encodedMember.IndexOf('.'));
        }

        private sealed class Member
        {
            public Member(string type, string name)
            {
                Class = type;
                Name = name;
            }

            public string Class { get; }

            public string Name { get; }
        }
    }
}
