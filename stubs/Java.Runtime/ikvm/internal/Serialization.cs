// Replacement for IKVM's serialization bridge (Java runtime stand-in): hands a Java-serializable
// object's fields to and from a .NET SerializationInfo.
#pragma warning disable SYSLIB0050 // Java serialization is bridged to the .NET serialization markers
using System.Reflection;
using System.Runtime.Serialization;

namespace ikvm.@internal
{
    public static class Serialization
    {
        private const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        public static void writeObject(object obj, SerializationInfo info)
        {
            for (System.Type t = obj.GetType(); t != null && t != typeof(object) && t != typeof(java.lang.Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(Fields))
                {
                    if ((f.Attributes & FieldAttributes.NotSerialized) != 0 || f.IsInitOnly && f.IsStatic) continue;
                    info.AddValue(t.FullName + "::" + f.Name, f.GetValue(obj), f.FieldType);
                }
            }
        }

        public static void readObject(object obj, SerializationInfo info)
        {
            for (System.Type t = obj.GetType(); t != null && t != typeof(object) && t != typeof(java.lang.Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(Fields))
                {
                    if ((f.Attributes & FieldAttributes.NotSerialized) != 0) continue;
                    try
                    {
                        f.SetValue(obj, info.GetValue(t.FullName + "::" + f.Name, f.FieldType));
                    }
                    catch (SerializationException)
                    {
                    }
                }
            }
        }
    }
}
