/*
 * A Java-style enum of three rounding modes, NONE, UP and DOWN, each carrying the text used for it
 * in attributes. toString returns that text instead of the constant name. fromString maps
 * attribute text back to a constant, while valueOf maps the constant name. collectAttributes
 * writes a "rounded" attribute for every mode except NONE.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using com.intuit.cg.fs.fps.ml.common;
using IKVM.Attributes;
using ikvm.@internal;
using Console = System.Console;

namespace com.intuit.cg.fs.fps.ml.form
{
	[Serializable]
	[Signature("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/ml/form/FmlRounded;>;")]
    public sealed class FmlRounded : java.lang.Enum
    {
		[EditorBrowsable(EditorBrowsableState.Never)]
    	internal static FmlRounded none = new FmlRounded("NONE", 0, "");
		[HideFromJava]
		public static FmlRounded NONE => none;

		[EditorBrowsable(EditorBrowsableState.Never)]
    	internal static FmlRounded up = new FmlRounded("UP", 1, "up");
		[HideFromJava]
		public static FmlRounded UP => up;

		[EditorBrowsable(EditorBrowsableState.Never)]
    	internal static FmlRounded down = new FmlRounded("DOWN", 2, "down");
		[HideFromJava]
		public static FmlRounded DOWN => down;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string value;

		/// <summary>
		/// Listed in ordinal order 0, 1, 2, which values() and fromString scan in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        private static FmlRounded[] allValues = new FmlRounded[] { none, up, down };

		[EditorBrowsable(EditorBrowsableState.Never)]
		[SourceFile("FmlRounded.java")]
		[LineNumberTable(new byte[]
		{
			6, 136,
			146
		})]
		internal AttributeCollector collectAttributes(AttributeCollector attributes)
		{
			// NONE writes nothing; for example UP adds rounded="up" and then returns the same
			// collector so calls can be chained.
			if (this != none)
			{
                attributes.addAttribute("rounded", toString());
			}
			return attributes;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[LineNumberTable(15)]
		public static FmlRounded[] values()
		{
			// Returns a copy so that a caller changing the array cannot alter the shared list.
			return (FmlRounded[])allValues.Clone();
		}

        [LineNumberTable(30)]
		public override string toString()
		{
			// Gives the attribute text, not the constant name: UP.toString() is "up" while its
			// name is "UP".
			return value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[SourceFile("FmlRounded.java")]
		[Signature("(Ljava/lang/String;)V")]
		[LineNumberTable(new byte[]
		{
			159,
			164,
			106,
			103
		})]
		private FmlRounded(string s, int n, string value)
            : base(s, n)
        {
			this.value = value;
		}

        [LineNumberTable(15)]
		public static FmlRounded valueOf(string name)
		{
			// Matches the constant name such as "UP", not the attribute text "up"; use fromString
			// for the latter.
			return (FmlRounded)java.lang.Enum.valueOf(ClassLiteral<FmlRounded>.Value, name);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[SourceFile("FmlRounded.java")]
		[LineNumberTable(new byte[]
		{
			159,
			174,
			147,
			142,
			226,
			60,
			230,
			71
		})]
		public static FmlRounded fromString(string value)
		{
			// Linear scan comparing attribute text: fromString("down") returns DOWN. Text that
			// matches no constant, null included, falls through to null rather than throwing.
			foreach (FmlRounded rounded in values())
			{
				if (rounded.toString().Equals(value))
				{
					return rounded;
				}
			}
			return null;
        }

        [Serializable]
		[HideFromJava]
		public enum __Enum
		{
			NONE,
			UP,
			DOWN
		}
	}
}
