/*
 * Defines a Java-style enum of four statement locations that .NET code can use through IKVM. Each
 * constant is a single java.lang.Enum instance, created once by the static constructor with a Java
 * name, an ordinal and a lowerCamel text value. toString returns that text, but valueOf looks
 * constants up by their Java name. fromString passes the text, with a copy of all constants, to
 * StringUtil.enumOf. The static properties hand .NET callers the same four instances, and the
 * nested __Enum repeats their ordinals.
 */
using System;

namespace com.intuit.cg.fs.fps.ml
{
	[global::IKVM.Attributes.Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/FpsStatementLocation;>;")]
	[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
	[Serializable]
	public sealed class FpsStatementLocation : global::java.lang.Enum
	{
		/// <summary>
		/// Plain .NET enum whose numbers match the ordinals given to the constructor, from
		/// BEFORE_FORMSET as 0 to AFTER_FORMSET as 3. It is hidden from Java callers.
		/// </summary>
		[Serializable]
		[global::IKVM.Attributes.HideFromJava]
		public enum __Enum
		{
			BEFORE_FORMSET = 0,
			BEFORE_FORM = 1,
			AFTER_FORM = 2,
			AFTER_FORMSET = 3
		}

		/// <summary>
		/// Backing field for BEFORE_FORMSET. It is set once by the static constructor, and the
		/// other three instance fields follow the same pattern.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation beforeFormsetInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation beforeFormInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation afterFormInstance;

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation afterFormsetInstance;

		/// <summary>
		/// Text returned by toString, for example "beforeForm" for BEFORE_FORM. Only the
		/// constructor sets it.
		/// </summary>
		private string value;

		/// <summary>
		/// Shared array of the constants in declaration order. It is never returned directly, so
		/// callers cannot reorder or replace its entries.
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
		private static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation[] allValues;

		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.Runtime.CompilerServices.SpecialName]
		public static void initializeClass()
		{
		}

		/// <summary>
		/// Clone makes a shallow copy, so each call returns a new array holding the same four
		/// instances. Writes to the result never reach allValues.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(16)]
		public static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation[] values()
		{
			return (global::com.intuit.cg.fs.fps.ml.FpsStatementLocation[])allValues.Clone();
		}

		/// <summary>
		/// b is the Java constant name and c its ordinal, both passed on to java.lang.Enum; d
		/// becomes the text value. The constructor is private, so the static constructor creates
		/// every instance.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 168, 106, 103 }), global::IKVM.Attributes.Signature("(Ljava/lang/String;)V")]
		private FpsStatementLocation(string b, int c, string d) : base(b, c)
		{
			value = d;
			GC.KeepAlive(this);
		}

		/// <summary>
		/// Matches the Java name, not the text, so "AFTER_FORM" finds a constant while "afterForm"
		/// does not. java.lang.Enum.valueOf throws IllegalArgumentException for an unknown name and
		/// NullPointerException for null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(16)]
		public static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation valueOf(string name)
		{
			return (global::com.intuit.cg.fs.fps.ml.FpsStatementLocation)(object)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.ml.FpsStatementLocation>.Value, name);
		}

		/// <summary>
		/// Printing or string concatenation shows "afterFormset" rather than the Java name
		/// "AFTER_FORMSET".
		/// </summary>
		public override string toString()
		{
			return value;
		}

		/// <summary>
		/// Looks a constant up by its text form. The Signature attribute declares the result as an
		/// Optional of this type, and the matching rules are in StringUtil.enumOf.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::IKVM.Attributes.LineNumberTable(43), global::IKVM.Attributes.Signature("(Ljava/lang/String;)Ljava/util/Optional<Lcom/intuit/cg/fs/fps/ml/FpsStatementLocation;>;")]
		public static global::java.util.Optional fromString(string value)
		{
			return global::com.intuit.cg.fs.fps.util.StringUtil.enumOf(values(), value);
		}

		/// <summary>
		/// Runs once before first use. The instances are created in ordinal order and only then
		/// gathered into allValues, because the array copies their references. That order is the
		/// order values() returns.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[] { 159, 160, 117, 117, 117, 245, 59 })]
		static FpsStatementLocation()
		{
			beforeFormsetInstance = new com.intuit.cg.fs.fps.ml.FpsStatementLocation("BEFORE_FORMSET", 0, "beforeFormset");
			beforeFormInstance = new com.intuit.cg.fs.fps.ml.FpsStatementLocation("BEFORE_FORM", 1, "beforeForm");
			afterFormInstance = new com.intuit.cg.fs.fps.ml.FpsStatementLocation("AFTER_FORM", 2, "afterForm");
			afterFormsetInstance = new com.intuit.cg.fs.fps.ml.FpsStatementLocation("AFTER_FORMSET", 3, "afterFormset");
			allValues = new com.intuit.cg.fs.fps.ml.FpsStatementLocation[4] { beforeFormsetInstance, beforeFormInstance, afterFormInstance, afterFormsetInstance };
		}

		/// <summary>
		/// Returns the shared instance, so reference comparison works: BEFORE_FORMSET is the same
		/// object as valueOf("BEFORE_FORMSET").
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation BEFORE_FORMSET
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return beforeFormsetInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation BEFORE_FORM
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return beforeFormInstance;
			}
		}

		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation AFTER_FORM
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return afterFormInstance;
			}
		}

		/// <summary>
		/// The location of a statement that names none: after its form.
		/// </summary>
		public static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation krg { get { return afterFormInstance; } }

		/// <summary>
		/// Last constant, ordinal 3, with the text "afterFormset".
		/// </summary>
		[global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.ml.FpsStatementLocation AFTER_FORMSET
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return afterFormsetInstance;
			}
		}
	}
}
