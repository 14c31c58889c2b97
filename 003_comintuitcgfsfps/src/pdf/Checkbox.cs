/*
 * Defines a closed set of eight checkbox styles as a Java-style enum, where each constant is a
 * sealed nested subclass that decides how a checkbox field's value is put on a page. Callers
 * resolve a style by name through fromString, which falls back to drawX, or through valueOf, which
 * does not. They then call render with a PageWriter, the raw value and a CheckboxFieldTemplate.
 * The static constructor builds the constants first, then the values array, then the name lookup
 * map built from that array, and every nested class forces this to run before it is used. The draw
 * styles ask the writer for a shape, while the text styles write a letter or word.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;

using ikvm.@internal;

namespace com.intuit.cg.fs.fps.pdf
{
	/// <summary>
	/// The abstract base carries the shared lookup state and the default isYesNo answer, and leaves
	/// render to the nested subclasses; no other instances exist beyond the eight built in the
	/// static constructor.
	/// </summary>
	[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Enum)]
	[global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lcom/intuit/cg/fs/fps/pdf/Checkbox;>;")]
	[global::System.Serializable]
	public abstract class Checkbox : global::java.lang.Enum
	{
		/// <summary>
		/// Each of the eight constant fields is assigned once in the static constructor and read
		/// through the public property of the same name with an initial capital.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.pdf.Checkbox drawX;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.pdf.Checkbox drawEllipse;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.pdf.Checkbox drawRectangle;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.pdf.Checkbox textAsIs;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.pdf.Checkbox textX;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.pdf.Checkbox textY;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.pdf.Checkbox textYN;
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		internal static global::com.intuit.cg.fs.fps.pdf.Checkbox textYesNo;
		/// <summary>
		/// Maps each constant's name() to the constant, for example "TextYN" to textYN; keys are
		/// case-sensitive strings, so "textYN" or "TEXTYN" finds nothing.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/pdf/Checkbox;>;")]
		private static global::java.util.Map LOOKUP;
		/// <summary>
		/// Holds the constants in ordinal order; values() hands out clones, so this array is never
		/// exposed for callers to change.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic | global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
		private static global::com.intuit.cg.fs.fps.pdf.Checkbox[] allValues;
		/// <summary>
		/// Mirrors the constants as a .NET enum whose numbers equal the ordinals given in the
		/// static constructor, so renumbering one side without the other breaks that match.
		/// </summary>
		[global::System.Serializable]
		[global::IKVM.Attributes.HideFromJavaAttribute]
		public enum __Enum
		{
			DrawX = 0,
			DrawEllipse = 1,
			DrawRectangle = 2,
			TextAsIs = 3,
			TextX = 4,
			TextY = 5,
			TextYN = 6,
			TextYesNo = 7
		}

		/// <summary>
		/// Resolves a name to a style without throwing: fromString("TextX") returns textX, while
		/// null, "" or an unknown name such as "textx" all return drawX.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			109,
			123
		})]
		public static global::com.intuit.cg.fs.fps.pdf.Checkbox fromString(string value)
		{
			global::com.intuit.cg.fs.fps.pdf.Checkbox result;
			// A null value skips the map and yields drawX at once; otherwise a map miss yields
			// null, which the else branch below replaces.
			if ((result = ((!(value != null)) ? global::com.intuit.cg.fs.fps.pdf.Checkbox.drawX : ((global::com.intuit.cg.fs.fps.pdf.Checkbox)global::com.intuit.cg.fs.fps.pdf.Checkbox.LOOKUP.get(value)))) != null)
			{
			}
			else
			{
				// Reached only when the lookup missed, so drawX is the single default for any
				// unmatched name.
				result = global::com.intuit.cg.fs.fps.pdf.Checkbox.drawX;
			}
			return result;
		}

		/// <summary>
		/// Only TextYNCheckbox and TextYesNoCheckbox override this to return true; the other six
		/// styles inherit false.
		/// </summary>
		public virtual bool isYesNo()
		{
			return false;
		}

		/// <summary>
		/// Order here matters: values() clones allValues, so the map loop must come after the array
		/// is filled, or values() would clone a null array and fail.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			158,
			240,
			73,
			240,
			73,
			240,
			73,
			240,
			72,
			240,
			77,
			240,
			77,
			240,
			89,
			240,
			159,
			168,
			255,
			44,
			160,
			134,
			170,
			147,
			18,
			198
		})]
		static Checkbox()
		{
			// The second argument is the ordinal, 0 through 7, matching the __Enum numbers and the
			// position in allValues.
			global::com.intuit.cg.fs.fps.pdf.Checkbox.drawX = new global::com.intuit.cg.fs.fps.pdf.Checkbox.DrawXCheckbox("DrawX", 0);
			global::com.intuit.cg.fs.fps.pdf.Checkbox.drawEllipse = new global::com.intuit.cg.fs.fps.pdf.Checkbox.DrawEllipseCheckbox("DrawEllipse", 1);
			global::com.intuit.cg.fs.fps.pdf.Checkbox.drawRectangle = new global::com.intuit.cg.fs.fps.pdf.Checkbox.DrawRectangleCheckbox("DrawRectangle", 2);
			global::com.intuit.cg.fs.fps.pdf.Checkbox.textAsIs = new global::com.intuit.cg.fs.fps.pdf.Checkbox.TextAsIsCheckbox("TextAsIs", 3);
			global::com.intuit.cg.fs.fps.pdf.Checkbox.textX = new global::com.intuit.cg.fs.fps.pdf.Checkbox.TextXCheckbox("TextX", 4);
			global::com.intuit.cg.fs.fps.pdf.Checkbox.textY = new global::com.intuit.cg.fs.fps.pdf.Checkbox.TextYCheckbox("TextY", 5);
			global::com.intuit.cg.fs.fps.pdf.Checkbox.textYN = new global::com.intuit.cg.fs.fps.pdf.Checkbox.TextYNCheckbox("TextYN", 6);
			global::com.intuit.cg.fs.fps.pdf.Checkbox.textYesNo = new global::com.intuit.cg.fs.fps.pdf.Checkbox.TextYesNoCheckbox("TextYesNo", 7);
			// Fills the array in ordinal order, which is the order values() returns and the order
			// the lookup loop visits.
			global::com.intuit.cg.fs.fps.pdf.Checkbox.allValues = new global::com.intuit.cg.fs.fps.pdf.Checkbox[]
			{
				global::com.intuit.cg.fs.fps.pdf.Checkbox.drawX,
				global::com.intuit.cg.fs.fps.pdf.Checkbox.drawEllipse,
				global::com.intuit.cg.fs.fps.pdf.Checkbox.drawRectangle,
				global::com.intuit.cg.fs.fps.pdf.Checkbox.textAsIs,
				global::com.intuit.cg.fs.fps.pdf.Checkbox.textX,
				global::com.intuit.cg.fs.fps.pdf.Checkbox.textY,
				global::com.intuit.cg.fs.fps.pdf.Checkbox.textYN,
				global::com.intuit.cg.fs.fps.pdf.Checkbox.textYesNo
			};
			// The map gets one entry per constant; the eight names are all distinct, so no put
			// overwrites another.
			global::com.intuit.cg.fs.fps.pdf.Checkbox.LOOKUP = new global::java.util.HashMap();
			// Iterates a fresh clone from values(), so building the map cannot alter allValues.
			foreach (global::com.intuit.cg.fs.fps.pdf.Checkbox checkbox in global::com.intuit.cg.fs.fps.pdf.Checkbox.values())
			{
				global::com.intuit.cg.fs.fps.pdf.Checkbox.LOOKUP.put(checkbox.name(), checkbox);
			}
		}

		/// <summary>
		/// The eight properties expose the internal fields publicly, each returning the same shared
		/// instance every time.
		/// </summary>
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.pdf.Checkbox DrawX
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.pdf.Checkbox.drawX;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.pdf.Checkbox DrawEllipse
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.pdf.Checkbox.drawEllipse;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.pdf.Checkbox DrawRectangle
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.pdf.Checkbox.drawRectangle;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.pdf.Checkbox TextAsIs
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.pdf.Checkbox.textAsIs;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.pdf.Checkbox TextX
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.pdf.Checkbox.textX;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.pdf.Checkbox TextY
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.pdf.Checkbox.textY;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.pdf.Checkbox TextYN
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.pdf.Checkbox.textYN;
			}
		}

		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
		public static global::com.intuit.cg.fs.fps.pdf.Checkbox TextYesNo
		{
			[global::IKVM.Attributes.HideFromJava]
			get
			{
				return global::com.intuit.cg.fs.fps.pdf.Checkbox.textYesNo;
			}
		}

		/// <summary>
		/// Implementations write the field for value through pw using cft's placement; the draw
		/// styles return the writer's result, TextAsIs returns addText's result, and the X, Y and
		/// yes-no text styles always return true.
		/// </summary>
		public abstract bool render(global::com.intuit.cg.fs.fps.pdf.PageWriter pw, string str, global::com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft);

		/// <summary>
		/// Has an empty body; the nested classes call it only so that Checkbox's static constructor
		/// runs before they are used.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static void classInit()
		{
		}

		/// <summary>
		/// Returns a new copy of the eight constants on each call, so a caller may reorder or
		/// overwrite the result without affecting other callers or the lookup.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		public static global::com.intuit.cg.fs.fps.pdf.Checkbox[] values()
		{
			return (global::com.intuit.cg.fs.fps.pdf.Checkbox[])global::com.intuit.cg.fs.fps.pdf.Checkbox.allValues.Clone();
		}

		/// <summary>
		/// Unlike fromString, this goes through java.lang.Enum.valueOf, which throws for a name
		/// that matches no constant, so use it where an unknown name should be an error.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		public static global::com.intuit.cg.fs.fps.pdf.Checkbox valueOf(string name)
		{
			return (global::com.intuit.cg.fs.fps.pdf.Checkbox)global::java.lang.Enum.valueOf(global::ikvm.@internal.ClassLiteral<global::com.intuit.cg.fs.fps.pdf.Checkbox>.Value, name);
		}

		/// <summary>
		/// The marker argument is ignored and every subclass passes null; it only selects this
		/// overload so nested classes can reach the private constructor's name and ordinal setup.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Synthetic)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		internal Checkbox(string @string, int num, global::com.intuit.cg.fs.fps.pdf.Checkbox.DrawXCheckbox marker) : this(@string, num)
		{
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Passes the name and ordinal to java.lang.Enum, which name() and ordinal comparisons rely
		/// on.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::IKVM.Attributes.LineNumberTable(14)]
		[global::IKVM.Attributes.Signature("()V")]
		private Checkbox(string @string, int num) : base(@string, num)
		{
			global::System.GC.KeepAlive(this);
		}

		/// <summary>
		/// Draws a check mark shape through the writer when the value counts as significant.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		[global::System.Serializable]
		internal sealed class DrawXCheckbox : global::com.intuit.cg.fs.fps.pdf.Checkbox
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public new static void classInit()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(16)]
			internal DrawXCheckbox(string @string, int num) : base(@string, num, null)
			{
				global::System.GC.KeepAlive(this);
			}

			/// <summary>
			/// Returns true with nothing drawn when the value is not significant, otherwise
			/// whatever addCheckmark returns, so false here can only come from the writer.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159,
				163,
				107,
				40
			})]
			public override bool render(global::com.intuit.cg.fs.fps.pdf.PageWriter pw, string value, global::com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft)
			{
				bool result;
				// The assignment stores the negated significance test, so result is already true
				// for a value that is not significant and the writer is skipped.
				if (!(result = !cft.isValueSignificant(value)))
				{
					result = pw.addCheckmark(cft);
				}
				return result;
			}

			/// <summary>
			/// Calling the base class's static method ensures the enum's constants and lookup exist
			/// before this class's members run.
			/// </summary>
			[global::IKVM.Attributes.HideFromJava]
			static DrawXCheckbox()
			{
				global::com.intuit.cg.fs.fps.pdf.Checkbox.classInit();
			}
		}

		/// <summary>
		/// Same pattern as DrawXCheckbox, but asks the writer for an ellipse instead of a check
		/// mark.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		[global::System.Serializable]
		internal sealed class DrawEllipseCheckbox : global::com.intuit.cg.fs.fps.pdf.Checkbox
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public new static void classInit()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(25)]
			internal DrawEllipseCheckbox(string @string, int num) : base(@string, num, null)
			{
				global::System.GC.KeepAlive(this);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159,
				172,
				107,
				40
			})]
			public override bool render(global::com.intuit.cg.fs.fps.pdf.PageWriter pw, string value, global::com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft)
			{
				bool result;
				// A value that is not significant ends with true and no ellipse; a significant one
				// returns addCheckEllipse's result.
				if (!(result = !cft.isValueSignificant(value)))
				{
					result = pw.addCheckEllipse(cft);
				}
				return result;
			}

			[global::IKVM.Attributes.HideFromJava]
			static DrawEllipseCheckbox()
			{
				global::com.intuit.cg.fs.fps.pdf.Checkbox.classInit();
			}
		}

		/// <summary>
		/// Same pattern as DrawXCheckbox, but asks the writer for a rectangle.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		[global::System.Serializable]
		internal sealed class DrawRectangleCheckbox : global::com.intuit.cg.fs.fps.pdf.Checkbox
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public new static void classInit()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(34)]
			internal DrawRectangleCheckbox(string @string, int num) : base(@string, num, null)
			{
				global::System.GC.KeepAlive(this);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				159,
				181,
				107,
				40
			})]
			public override bool render(global::com.intuit.cg.fs.fps.pdf.PageWriter pw, string value, global::com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft)
			{
				bool result;
				if (!(result = !cft.isValueSignificant(value)))
				{
					result = pw.addCheckRectangle(cft);
				}
				return result;
			}

			[global::IKVM.Attributes.HideFromJava]
			static DrawRectangleCheckbox()
			{
				global::com.intuit.cg.fs.fps.pdf.Checkbox.classInit();
			}
		}

		/// <summary>
		/// Writes the raw value as text instead of drawing a mark, with no significance test at
		/// all.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		[global::System.Serializable]
		internal sealed class TextAsIsCheckbox : global::com.intuit.cg.fs.fps.pdf.Checkbox
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public new static void classInit()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(43)]
			internal TextAsIsCheckbox(string @string, int num) : base(@string, num, null)
			{
				global::System.GC.KeepAlive(this);
			}

			/// <summary>
			/// Passes value through unchanged with the template's justification, so "false" is
			/// printed as the word false and an empty or null value goes to addText as is.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(48)]
			public override bool render(global::com.intuit.cg.fs.fps.pdf.PageWriter pw, string value, global::com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft)
			{
				return pw.addText(cft, value, cft.getJustification());
			}

			[global::IKVM.Attributes.HideFromJava]
			static TextAsIsCheckbox()
			{
				global::com.intuit.cg.fs.fps.pdf.Checkbox.classInit();
			}
		}

		/// <summary>
		/// Writes the single letter X as text when the value counts as significant.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		[global::System.Serializable]
		internal sealed class TextXCheckbox : global::com.intuit.cg.fs.fps.pdf.Checkbox
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public new static void classInit()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(51)]
			internal TextXCheckbox(string @string, int num) : base(@string, num, null)
			{
				global::System.GC.KeepAlive(this);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				6,
				104,
				131,
				147
			})]
			public override bool render(global::com.intuit.cg.fs.fps.pdf.PageWriter pw, string value, global::com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft)
			{
				int num;
				// num only carries the significance test; when it is 0 nothing is written.
				if ((num = (cft.isValueSignificant(value) ? 1 : 0)) != 0)
				{
					pw.addText(cft, "X", cft.getJustification());
				}
				// Returns true whether or not text was written, and ignores addText's result, so a
				// write the writer reports as failed is not signalled to the caller.
				return true;
			}

			[global::IKVM.Attributes.HideFromJava]
			static TextXCheckbox()
			{
				global::com.intuit.cg.fs.fps.pdf.Checkbox.classInit();
			}
		}

		/// <summary>
		/// Same as TextXCheckbox but writes the letter Y.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		[global::System.Serializable]
		internal sealed class TextYCheckbox : global::com.intuit.cg.fs.fps.pdf.Checkbox
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public new static void classInit()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(64)]
			internal TextYCheckbox(string @string, int num) : base(@string, num, null)
			{
				global::System.GC.KeepAlive(this);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				19,
				104,
				131,
				147
			})]
			public override bool render(global::com.intuit.cg.fs.fps.pdf.PageWriter pw, string value, global::com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft)
			{
				int num;
				if ((num = (cft.isValueSignificant(value) ? 1 : 0)) != 0)
				{
					pw.addText(cft, "Y", cft.getJustification());
				}
				return true;
			}

			[global::IKVM.Attributes.HideFromJava]
			static TextYCheckbox()
			{
				global::com.intuit.cg.fs.fps.pdf.Checkbox.classInit();
			}
		}

		/// <summary>
		/// Writes Y or N and reports itself as a yes-no style through isYesNo.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		[global::System.Serializable]
		internal sealed class TextYNCheckbox : global::com.intuit.cg.fs.fps.pdf.Checkbox
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public new static void classInit()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(77)]
			internal TextYNCheckbox(string @string, int num) : base(@string, num, null)
			{
				global::System.GC.KeepAlive(this);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				32,
				104,
				163,
				122,
				111,
				98,
				141,
				147
			})]
			public override bool render(global::com.intuit.cg.fs.fps.pdf.PageWriter pw, string value, global::com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft)
			{
				int num;
				// With a significant value the letter depends on the value itself; with a value
				// that is not significant the template's checkbox setting decides whether N is
				// still written.
				if ((num = (cft.isValueSignificant(value) ? 1 : 0)) != 0)
				{
					// Only the exact, case-sensitive string "false" gives N; for example "true",
					// "1" or "False" all give Y.
					pw.addText(cft, "false".Equals(value) ? "N" : "Y", cft.getJustification());
				}
				else if (cft.getCheckbox().isIgnoreOnValue())
				{
					// Reached when the value is not significant and
					// cft.getCheckbox().isIgnoreOnValue() is true; otherwise the field is left
					// blank.
					pw.addText(cft, "N", cft.getJustification());
				}
				// True in all three outcomes: letter written, N written, or nothing written.
				return true;
			}

			/// <summary>
			/// Marks this style as one that writes an answer for both states, which callers can
			/// test without checking the concrete type.
			/// </summary>
			public override bool isYesNo()
			{
				return true;
			}

			[global::IKVM.Attributes.HideFromJava]
			static TextYNCheckbox()
			{
				global::com.intuit.cg.fs.fps.pdf.Checkbox.classInit();
			}
		}

		/// <summary>
		/// Works like TextYNCheckbox but writes the whole words Yes and No.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::IKVM.Attributes.EnclosingMethod(null, null, null)]
		[global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
		[global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Enum)]
		[global::System.Serializable]
		internal sealed class TextYesNoCheckbox : global::com.intuit.cg.fs.fps.pdf.Checkbox
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public new static void classInit()
			{
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(102)]
			internal TextYesNoCheckbox(string @string, int num) : base(@string, num, null)
			{
				global::System.GC.KeepAlive(this);
			}

			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::IKVM.Attributes.LineNumberTable(new byte[]
			{
				57,
				104,
				163,
				122,
				111,
				98,
				141,
				147
			})]
			public override bool render(global::com.intuit.cg.fs.fps.pdf.PageWriter pw, string value, global::com.intuit.cg.fs.fps.template.CheckboxFieldTemplate cft)
			{
				int num;
				// Significance picks between the value-based word and the template's
				// isIgnoreOnValue setting, exactly as in TextYNCheckbox.
				if ((num = (cft.isValueSignificant(value) ? 1 : 0)) != 0)
				{
					// Only the exact string "false" gives No; any other significant value, such as
					// "yes" or "FALSE", gives Yes.
					pw.addText(cft, "false".Equals(value) ? "No" : "Yes", cft.getJustification());
				}
				else if (cft.getCheckbox().isIgnoreOnValue())
				{
					// Writes No for a value that is not significant when the template's checkbox
					// asks for it; otherwise nothing is written and true is still returned.
					pw.addText(cft, "No", cft.getJustification());
				}
				return true;
			}

			/// <summary>
			/// True, as for TextYNCheckbox, since this style also writes an answer for both states.
			/// </summary>
			public override bool isYesNo()
			{
				return true;
			}

			[global::IKVM.Attributes.HideFromJava]
			static TextYesNoCheckbox()
			{
				global::com.intuit.cg.fs.fps.pdf.Checkbox.classInit();
			}
		}
	}
}
