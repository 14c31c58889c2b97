// Replacement for the Java annotations that the decompiled code carries as attributes
// (@FunctionalInterface, @Deprecated, @SafeVarargs); they only record metadata.
using System;

namespace java.lang
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class FunctionalInterfaceAttribute : Attribute
    {
        public FunctionalInterfaceAttribute() { }
        public FunctionalInterfaceAttribute(object[] definition) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class DeprecatedAttribute : Attribute
    {
        public DeprecatedAttribute() { }
        public DeprecatedAttribute(object[] definition) { }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
    public sealed class SafeVarargsAttribute : Attribute
    {
        public SafeVarargsAttribute() { }
        public SafeVarargsAttribute(object[] definition) { }
    }
}
