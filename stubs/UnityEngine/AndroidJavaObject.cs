// Stand-in for Unity's AndroidJavaObject (UnityEngine): a Java object reached through JNI. The Java side is stood in by
// C# classes whose full names are the Java class names (stubs/Platform); calls and fields go to them by name by reflection.
// A Java object that comes back is handed out as an AndroidJavaObject; one passed in is handed on as what it holds.
using System;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        internal readonly Type m_Class;
        internal readonly object m_Object;   // null for a class

        public AndroidJavaObject(string className, params object[] args)
        {
            m_Class = FindClass(className);
            m_Object = Activator.CreateInstance(m_Class, Unwrap(args));
        }

        internal AndroidJavaObject(Type javaClass, object javaObject)
        {
            m_Class = javaClass;
            m_Object = javaObject;
        }

        internal static Type FindClass(string className)
        {
            Type t = typeof(AndroidJavaObject).Assembly.GetType(className.Replace('/', '.').Replace('$', '+'));
            if (t == null) throw new Exception("java.lang.ClassNotFoundException: " + className);
            return t;
        }

        public void Call(string methodName, params object[] args) { Invoke(false, methodName, args); }
        public ReturnType Call<ReturnType>(string methodName, params object[] args) { return Wrap<ReturnType>(Invoke(false, methodName, args)); }
        public void CallStatic(string methodName, params object[] args) { Invoke(true, methodName, args); }
        public ReturnType CallStatic<ReturnType>(string methodName, params object[] args) { return Wrap<ReturnType>(Invoke(true, methodName, args)); }

        public FieldType Get<FieldType>(string fieldName) { return Wrap<FieldType>(Field(false, fieldName).GetValue(m_Object)); }
        public FieldType GetStatic<FieldType>(string fieldName) { return Wrap<FieldType>(Field(true, fieldName).GetValue(null)); }
        public void Set<FieldType>(string fieldName, FieldType val) { Field(false, fieldName).SetValue(m_Object, Unwrap(val)); }
        public void SetStatic<FieldType>(string fieldName, FieldType val) { Field(true, fieldName).SetValue(null, Unwrap(val)); }

        /// <summary>
        /// Does nothing in this stub; in Unity, Dispose frees the JNI global reference to the Java
        /// object.
        /// </summary>
        public void Dispose() { }

        object Invoke(bool isStatic, string methodName, object[] args)
        {
            object[] values = Unwrap(args);
            BindingFlags flags = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            MethodInfo method = m_Class.GetMethods(flags).FirstOrDefault(m => m.Name == methodName && Fits(m.GetParameters(), values));
            if (method == null) throw new Exception("java.lang.NoSuchMethodError: no method with name='" + methodName + "' in class " + m_Class.FullName);
            return method.Invoke(isStatic ? null : m_Object, values);
        }

        FieldInfo Field(bool isStatic, string fieldName)
        {
            FieldInfo f = m_Class.GetField(fieldName, BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance));
            if (f == null) throw new Exception("java.lang.NoSuchFieldError: no field with name='" + fieldName + "' in class " + m_Class.FullName);
            return f;
        }

        static bool Fits(ParameterInfo[] parameters, object[] values)
        {
            if (parameters.Length != values.Length) return false;
            for (int i = 0; i < values.Length; i++)
            {
                Type p = parameters[i].ParameterType;
                if (values[i] == null ? p.IsValueType : !p.IsInstanceOfType(values[i])) return false;
            }
            return true;
        }

        static object Unwrap(object value)
        {
            var o = value as AndroidJavaObject;
            return o != null ? o.m_Object : value;
        }

        static object[] Unwrap(object[] args) { return args == null ? new object[0] : args.Select(Unwrap).ToArray(); }

        static T Wrap<T>(object value)
        {
            if (value == null) return default(T);
            if (typeof(AndroidJavaObject).IsAssignableFrom(typeof(T))) return (T)(object)new AndroidJavaObject(value.GetType(), value);
            return (T)value;
        }
    }
}
