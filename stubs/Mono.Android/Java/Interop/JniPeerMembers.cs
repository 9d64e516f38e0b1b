// Stand-in for the Android platform (Mono.Android): holds only what the push SDK binding
// (005_ComEltevanAndroid) uses, no more. Every call is handed to the stand-in JVM (Jvm.cs) with
// this class's JNI name and the member encoded as bindings do: "name.(args)return".
using System;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        private JniType type;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType => type ??= new JniType(JniPeerTypeName);

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        public sealed unsafe class JniInstanceMethods
        {
            private readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>A new Java instance of this class, with no peer until FinishCreateInstance.</summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                // The constructor signature and parameters are ignored, so the new Java instance
                // has no fields set, unlike Java.Interop, where a Java constructor of the class
                // runs with these arguments.
                return new JniObjectReference(Jvm.NewInstance(members.JniPeerTypeName));
            }

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
                Jvm.Bind(self.PeerReference.Handle, (Java.Lang.Object)self);
            }

            // The stand-in JVM has no class hierarchy to dispatch on: virtual, abstract and
            // nonvirtual calls all run the Java body registered for this class.
            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                Call(encodedMember, self, parameters);
            }

            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                Call(encodedMember, self, parameters);
            }

            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                Call(encodedMember, self, parameters);
            }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return new JniObjectReference(Jvm.ToLocal(Call(encodedMember, self, parameters)));
            }

            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return new JniObjectReference(Jvm.ToLocal(Call(encodedMember, self, parameters)));
            }

            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return (int)Call(encodedMember, self, parameters);
            }

            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return (int)Call(encodedMember, self, parameters);
            }

            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return (int)Call(encodedMember, self, parameters);
            }

            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return (bool)Call(encodedMember, self, parameters);
            }

            public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return (bool)Call(encodedMember, self, parameters);
            }

            private object Call(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return Jvm.Invoke(members.JniPeerTypeName, encodedMember, self.PeerReference.Handle, parameters);
            }
        }

        public sealed unsafe class JniStaticMethods
        {
            private readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters)
            {
                Call(encodedMember, parameters);
            }

            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
            {
                return new JniObjectReference(Jvm.ToLocal(Call(encodedMember, parameters)));
            }

            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters)
            {
                return (bool)Call(encodedMember, parameters);
            }

            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters)
            {
                return (int)Call(encodedMember, parameters);
            }

            public double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters)
            {
                return (double)Call(encodedMember, parameters);
            }

            public float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters)
            {
                return (float)Call(encodedMember, parameters);
            }

            private object Call(string encodedMember, JniArgumentValue* parameters)
            {
                return Jvm.Invoke(members.JniPeerTypeName, encodedMember, IntPtr.Zero, parameters);
            }
        }

        /// <summary>Fields live on the Java instance (JavaInstance.Fields), by field name.</summary>
        public sealed class JniInstanceFields
        {
            internal JniInstanceFields(JniPeerMembers members)
            {
            }

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self)
            {
                return new JniObjectReference(Jvm.ToLocal(Jvm.Field(self.PeerReference.Handle, encodedMember)));
            }

            public int GetInt32Value(string encodedMember, IJavaPeerable self)
            {
                return (int)(Jvm.Field(self.PeerReference.Handle, encodedMember) ?? 0);
            }

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
            {
                Jvm.SetField(self.PeerReference.Handle, encodedMember, Jvm.Value(value.Handle));
            }

            public void SetValue(string encodedMember, IJavaPeerable self, int value)
            {
                Jvm.SetField(self.PeerReference.Handle, encodedMember, value);
            }
        }

        /// <summary>
        /// No Java library played here sets static fields (BuildConfig flags, singletons): they read
        /// as null and false.
        /// </summary>
        public sealed class JniStaticFields
        {
            internal JniStaticFields(JniPeerMembers members)
            {
            }

            public JniObjectReference GetObjectValue(string encodedMember)
            {
                // Nothing is looked up: the result is always a null reference, unlike
                // Java.Interop, which reads the static field's value from the Java class through
                // JNI.
                return default;
            }

            public bool GetBooleanValue(string encodedMember)
            {
                // Likewise, the field is never read: false comes back whatever the Java class
                // holds.
                return false;
            }
        }
    }
}
