/*
 * Defines a two-value enumeration of content status, NON_FINAL and FINAL, built on java.lang.Enum
 * through IKVM. The static constructor creates both instances once, with ordinals 0 and 1, and
 * records them in a private array. Properties expose the instances, values() hands out a copy of
 * that array, and valueOf finds a constant by name.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


namespace com.intuit.cg.fs.fps.printlist
{
	[Modifiers(Modifiers.Public | Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
[Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/printlist/ContentStatus;>;")]
[System.Serializable]
public sealed class ContentStatus : global::java.lang.Enum{ 
[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Public | Modifiers.Enum)]

internal static ContentStatus nonFinalValue;

[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Public | Modifiers.Enum)]

internal static ContentStatus finalValue;

[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
private static ContentStatus[] enumValues;

[LineNumberTable((ushort)3)]
[MethodImpl(MethodImplOptions.NoInlining)]
[Signature("()V")]
private ContentStatus(string id, int ord)
: base(id, ord)
{
	GC.KeepAlive(this);
}

[LineNumberTable((ushort)3)]
[MethodImpl(MethodImplOptions.NoInlining)]
public static ContentStatus[] values()
{
	// Clone gives each caller a fresh array, so changing it cannot reorder or replace the shared
	// list.
	return (ContentStatus[]) enumValues.Clone();
}

[LineNumberTable((ushort)3)]
[MethodImpl(MethodImplOptions.NoInlining)]
public static ContentStatus valueOf(string name)
{
	// The name must match exactly, such as "FINAL"; an unknown name makes java.lang.Enum.valueOf
	// throw.
	return (ContentStatus) java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<ContentStatus>.Value, name);
}

[LineNumberTable(new byte[] {
159, 147, 112, 240, 61
})]
static ContentStatus()
{
	nonFinalValue = new ContentStatus("NON_FINAL", 0);
	finalValue = new ContentStatus("FINAL", 1);
	// Array order follows the ordinals, so values()[1] is FINAL.
	enumValues = new ContentStatus[] { nonFinalValue, finalValue };
}

[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Public | Modifiers.Enum)]
public static ContentStatus NON_FINAL
{
	[HideFromJava]
	get
	{
		return nonFinalValue;
	}
}

[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Public | Modifiers.Enum)]
public static ContentStatus FINAL
{
	[HideFromJava]
	get
	{
		return finalValue;
	}
}

[HideFromJava]
[System.Serializable]
public enum __Enum
{
	/// <summary>
	/// These numbers equal the ordinals passed to the constructor.
	/// </summary>
	NON_FINAL = 0,
	FINAL = 1
}
}
}
