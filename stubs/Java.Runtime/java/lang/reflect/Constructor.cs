// Replacement for java.lang.reflect.Constructor over ConstructorInfo (Java runtime stand-in).
using global::System.Reflection;

namespace java.lang.reflect
{
    public sealed class Constructor : Object
    {
        private readonly ConstructorInfo ctor;

        internal Constructor(ConstructorInfo ctor)
        {
            this.ctor = ctor;
        }

        public object newInstance(params object[] initargs)
        {
            if (ctor.DeclaringType.IsAbstract) throw new InstantiationException(Class.of(ctor.DeclaringType).getName());
            try
            {
                // A wrong argument count throws TargetParameterCountException here, where Java
                // throws IllegalArgumentException.
                return ctor.Invoke(initargs ?? new object[0]);
            }
            catch (TargetInvocationException e)
            {
                throw new InvocationTargetException(e.InnerException);
            }
            catch (global::System.ArgumentException e)
            {
                throw new IllegalArgumentException(e.Message);
            }
        }
    }

    [global::System.Serializable]
    public class InvocationTargetException : ReflectiveOperationException
    {
        private readonly global::System.Exception target;

        public InvocationTargetException(global::System.Exception target) : base((string)null, target)
        {
            this.target = target;
        }
    }
}
