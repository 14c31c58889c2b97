// Replacement: a global-namespace ModifiersAttribute, so that files which alias the Modifiers enum
// (`using Modifiers = IKVM.Attributes.Modifiers;`) without importing IKVM.Attributes still bind [Modifiers(...)].
using System;

[AttributeUsage(AttributeTargets.All, AllowMultiple = true, Inherited = false)]
public sealed class ModifiersAttribute : Attribute
{
    public ModifiersAttribute(IKVM.Attributes.Modifiers modifiers) { Modifiers = modifiers; }
    public IKVM.Attributes.Modifiers Modifiers { get; }
}
