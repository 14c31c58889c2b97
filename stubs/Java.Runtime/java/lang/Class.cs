// Replacement for java.lang.Class over global::System.Type (Java runtime stand-in).
using global::System.Collections.Concurrent;
using global::System.Linq;
using global::System.Reflection;

namespace java.lang
{
    public sealed class Class : Object
    {
        private static readonly ConcurrentDictionary<global::System.Type, Class> classes = new ConcurrentDictionary<global::System.Type, Class>();

        private readonly global::System.Type type;

        private Class(global::System.Type type)
        {
            this.type = type;
        }

        internal static Class of(global::System.Type type)
        {
            if (type == typeof(String)) type = typeof(string);
            return classes.GetOrAdd(type, t => new Class(t));
        }

        internal global::System.Type Type => type;

        public static Class forName(string className)
        {
            if (className == null) throw new NullPointerException();
            if (className == "java.lang.String") return of(typeof(string));
            string clrName = className.Replace('$', '+');
            foreach (Assembly assembly in global::System.AppDomain.CurrentDomain.GetAssemblies())
            {
                global::System.Type t = assembly.GetType(clrName, false);
                if (t != null) return of(t);
            }
            throw new ClassNotFoundException(className);
        }

        /// <summary>
        /// For a primitive type, Java's getName, getSimpleName and toString give its keyword, such
        /// as int; here they give CLR names such as System.Int32.
        /// </summary>
        public string getName()
        {
            if (type == typeof(string)) return "java.lang.String";
            if (type == typeof(object)) return "java.lang.Object";
            if (type.IsArray) return "[" + ElementDescriptor(type.GetElementType());
            return (type.FullName ?? type.Name).Replace('+', '$');
        }

        private static string ElementDescriptor(global::System.Type t)
        {
            if (t == typeof(int)) return "I";
            if (t == typeof(long)) return "J";
            if (t == typeof(bool)) return "Z";
            if (t == typeof(byte) || t == typeof(sbyte)) return "B";
            if (t == typeof(char)) return "C";
            if (t == typeof(short)) return "S";
            if (t == typeof(float)) return "F";
            if (t == typeof(double)) return "D";
            if (t.IsArray) return "[" + ElementDescriptor(t.GetElementType());
            return "L" + of(t).getName() + ";";
        }

        public string getSimpleName()
        {
            if (type.IsArray) return of(type.GetElementType()).getSimpleName() + "[]";
            if (type == typeof(string)) return "String";
            if (type == typeof(object)) return "Object";
            string name = type.Name;
            int tick = name.IndexOf('`');
            return tick >= 0 ? name.Substring(0, tick) : name;
        }

        public bool isInstance(object obj) => obj != null && (type == typeof(Object) || type.IsInstanceOfType(obj));

        public object cast(object obj)
        {
            if (obj != null && !isInstance(obj))
            {
                throw new ClassCastException("Cannot cast " + of(obj.GetType()).getName() + " to " + getName());
            }
            return obj;
        }

        public bool isAssignableFrom(Class cls)
        {
            if (cls == null) throw new NullPointerException();
            return type == typeof(Object) && !cls.type.IsPrimitive || type.IsAssignableFrom(cls.type);
        }

        public Class asSubclass(Class cls)
        {
            if (!cls.isAssignableFrom(this)) throw new ClassCastException(ToString());
            return this;
        }

        // Java assertions are off unless enabled at launch; nothing here enables them.
        public bool desiredAssertionStatus() => false;

        public reflect.Constructor getConstructor(params Class[] parameterTypes)
        {
            global::System.Type[] types = (parameterTypes ?? new Class[0]).Select(c => c.type).ToArray();
            ConstructorInfo ctor = type.GetConstructor(BindingFlags.Public | BindingFlags.Instance, null, types, null);
            if (ctor == null) throw new NoSuchMethodException(getName() + ".<init>(" + string.Join(", ", parameterTypes.Select(c => c.getName())) + ")");
            return new reflect.Constructor(ctor);
        }

        public override string toString() => (type.IsInterface ? "interface " : type.IsPrimitive ? "" : "class ") + getName();

        public override bool equals(object obj) => ReferenceEquals(this, obj);

        public override int hashCode() => type.GetHashCode();
    }

    [global::System.Serializable]
    public class NoSuchMethodException : ReflectiveOperationException
    {
        public NoSuchMethodException() { }
        public NoSuchMethodException(string message) : base(message) { }
    }

    [global::System.Serializable]
    public class InstantiationException : ReflectiveOperationException
    {
        public InstantiationException() { }
        public InstantiationException(string message) : base(message) { }
    }
}
