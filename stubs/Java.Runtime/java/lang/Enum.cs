// Replacement for java.lang.Enum (Java runtime stand-in): Java enums are classes with one
// instance per constant, each carrying its name and ordinal.
using global::System.Reflection;

namespace java.lang
{
    [global::System.Serializable]
    public abstract class Enum : Object, Comparable, java.io.Serializable.__Interface
    {
        private readonly string enumName;
        private readonly int enumOrdinal;

        protected Enum(string name, int ordinal)
        {
            enumName = name;
            enumOrdinal = ordinal;
        }

        public string name() => enumName;

        public int ordinal() => enumOrdinal;

        public override string toString() => enumName;

        public override bool equals(object other) => ReferenceEquals(this, other);

        public override int hashCode() => base.hashCode();

        public int compareTo(object o)
        {
            // A null argument fails here with a .NET NullReferenceException, where Java's
            // compareTo throws NullPointerException.
            Enum other = (Enum)o;
            if (other.getDeclaringClass() != getDeclaringClass()) throw new ClassCastException();
            return enumOrdinal - other.enumOrdinal;
        }

        public Class getDeclaringClass()
        {
            global::System.Type t = GetType();
            while (t.BaseType != typeof(Enum) && t.BaseType != null) t = t.BaseType;
            return Class.of(t);
        }

        public static Enum valueOf(Class enumType, string name)
        {
            if (enumType == null || name == null) throw new NullPointerException(name == null ? "Name is null" : null);
            object[] constants = constantsOf(enumType.Type);
            if (constants != null)
            {
                foreach (Enum e in constants)
                {
                    if (e != null && e.enumName == name) return e;
                }
            }
            throw new IllegalArgumentException("No enum constant " + enumType.getName().Replace('$', '.') + "." + name);
        }

        // The constants of an enum class: from its static values() when it has one, otherwise from
        // its static fields and properties of its own type.
        internal static object[] constantsOf(global::System.Type type)
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            MethodInfo values = type.GetMethod("values", BindingFlags.Public | BindingFlags.Static, null, global::System.Type.EmptyTypes, null);
            if (values != null && values.ReturnType.IsArray)
            {
                var array = (global::System.Array)values.Invoke(null, null);
                var result = new object[array.Length];
                array.CopyTo(result, 0);
                return result;
            }
            var list = new global::System.Collections.Generic.List<Enum>();
            const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly;
            foreach (FieldInfo f in type.GetFields(flags))
            {
                if (type.IsAssignableFrom(f.FieldType) && f.GetValue(null) is Enum e && !list.Contains(e)) list.Add(e);
            }
            foreach (PropertyInfo p in type.GetProperties(flags))
            {
                if (type.IsAssignableFrom(p.PropertyType) && p.GetIndexParameters().Length == 0 && p.GetValue(null) is Enum e && !list.Contains(e)) list.Add(e);
            }
            list.Sort((a, b) => a.enumOrdinal - b.enumOrdinal);
            return list.ToArray();
        }
    }
}
