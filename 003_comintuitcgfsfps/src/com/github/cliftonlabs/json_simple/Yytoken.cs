/*
 * Represents one lexical token as a type from the nested Types enum plus a value. The constructor
 * looks up the type's ordinal in TypeSwitchMap.typeCases to choose a case. The punctuation types
 * and END get a fixed value, and every other type, including DATUM, keeps the value passed in.
 * TypeSwitchMap is filled once in its static initializer from the enum ordinals, so it depends on
 * Types having been initialized with ordinals 0 to 7. Both fields are set only in the constructor
 * and are read through getType, getValue and toString.
 */
using System;
using System.Runtime.CompilerServices;
using com.github.cliftonlabs.json_simple;
using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com.github.cliftonlabs.json_simple
{
	internal class Yytoken : global::java.lang.Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Yytoken.Types type;

		/// <summary>
		/// For COLON, COMMA, END, the braces and the square brackets this holds a fixed value
		/// chosen by the constructor, not the argument; only the other types store tokenValue,
		/// which may be null.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private object value;

		[LineNumberTable(new byte[]
		{
			159, 187, 136, 159, 18, 107, 130, 107,
			130, 107, 130, 107, 130, 107, 130, 107,
			130, 107, 130, 167, 103
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Yytoken(Yytoken.Types tokenType, object tokenValue)
		{
			// Example: COLON has ordinal 0 and typeCases[0] is 1, so case 1 stores ":" and
			// tokenValue is ignored. DATUM has ordinal 2, which the map never sets, so
			// typeCases[2] stays 0 and the default branch keeps tokenValue. A null tokenType
			// throws here, before either field is set.
			switch (global::com.github.cliftonlabs.json_simple.Yytoken.TypeSwitchMap.typeCases[tokenType.ordinal()])
			{
			case 1:
				this.value = ":";
				break;
			case 2:
				this.value = ",";
				break;
			case 3:
				this.value = string.Empty;
				break;
			case 4:
				this.value = "{";
				break;
			case 5:
				this.value = "[";
				break;
			case 6:
				this.value = "}";
				break;
			case 7:
				this.value = "]";
				break;
			// Reached for DATUM and for any type whose map entry stayed 0.
			default:
				this.value = tokenValue;
				break;
			}
			this.type = tokenType;
		}

		internal virtual Yytoken.Types getType()
		{
			return this.type;
		}

		internal virtual object getValue()
		{
			return this.value;
		}

		[LineNumberTable(new byte[]
		{
			40, 102, 127, 18
		})]
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override string toString()
		{
			global::java.lang.StringBuilder stringBuilder = new global::java.lang.StringBuilder();
			// Produces TYPE(value), e.g. COLON(:) for a colon token or DATUM(42) for a datum built
			// with the value 42; a null value appears as null, as Java's StringBuilder appends it.
			stringBuilder.append(this.type.toString()).append("(").append(this.value).append(")");
			return stringBuilder.toString();
		}

		/// <summary>
		/// Maps each Types ordinal to a small case number for the constructor's switch; entries
		/// left at 0 select the default branch.
		/// </summary>
		[EnclosingMethod(null, null, null)]
		[InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
		[Modifiers(Modifiers.Super | Modifiers.Synthetic)]
		internal class TypeSwitchMap : global::java.lang.Object
		{
			[Modifiers(Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			internal static int[] typeCases;

			[LineNumberTable(47)]
			static TypeSwitchMap()
			{
				// Sized from values(), so every ordinal has a slot; DATUM's slot is never assigned
				// and stays 0.
				int[] array = new int[global::com.github.cliftonlabs.json_simple.Yytoken.Types.values().Length];
				// Each assignment is guarded separately: if a constant lookup throws
				// NoSuchFieldError, only that entry stays 0 and its type falls to the default
				// branch, instead of class initialization failing.
				try
				{
					array[global::com.github.cliftonlabs.json_simple.Yytoken.Types.COLON.ordinal()] = 1;
				}
				catch (global::System.Exception ex) when (ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex, ByteCodeHelper.MapFlags.Unused) != null)
				{
				}
				try
				{
					array[global::com.github.cliftonlabs.json_simple.Yytoken.Types.COMMA.ordinal()] = 2;
				}
				catch (global::System.Exception ex3) when (ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex3, ByteCodeHelper.MapFlags.Unused) != null)
				{
				}
				try
				{
					array[global::com.github.cliftonlabs.json_simple.Yytoken.Types.END.ordinal()] = 3;
				}
				catch (global::System.Exception ex5) when (ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex5, ByteCodeHelper.MapFlags.Unused) != null)
				{
				}
				try
				{
					array[global::com.github.cliftonlabs.json_simple.Yytoken.Types.LEFT_BRACE.ordinal()] = 4;
				}
				catch (global::System.Exception ex7) when (ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex7, ByteCodeHelper.MapFlags.Unused) != null)
				{
				}
				try
				{
					array[global::com.github.cliftonlabs.json_simple.Yytoken.Types.LEFT_SQUARE.ordinal()] = 5;
				}
				catch (global::System.Exception ex9) when (ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex9, ByteCodeHelper.MapFlags.Unused) != null)
				{
				}
				try
				{
					array[global::com.github.cliftonlabs.json_simple.Yytoken.Types.RIGHT_BRACE.ordinal()] = 6;
				}
				catch (global::System.Exception ex11) when (ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex11, ByteCodeHelper.MapFlags.Unused) != null)
				{
				}
				try
				{
					array[global::com.github.cliftonlabs.json_simple.Yytoken.Types.RIGHT_SQUARE.ordinal()] = 7;
				}
				catch (global::System.Exception ex13) when (ByteCodeHelper.MapException<global::java.lang.NoSuchFieldError>(ex13, ByteCodeHelper.MapFlags.Unused) != null)
				{
				}
				// Assigned once, after every entry is written.
				global::com.github.cliftonlabs.json_simple.Yytoken.TypeSwitchMap.typeCases = array;
			}

			internal TypeSwitchMap()
			{
			}
		}

		/// <summary>
		/// Ordinals are fixed by the static initializer, from COLON at 0 through RIGHT_SQUARE at 7;
		/// TypeSwitchMap indexes by ordinal() rather than by position, so its case numbers stay
		/// tied to each constant.
		/// </summary>
		[InnerClass(null, Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
		[Serializable]
		[Modifiers(Modifiers.Final | Modifiers.Super | Modifiers.Enum)]
		[Signature("Ljava/lang/Enum<Lcom/github/cliftonlabs/json_simple/Yytoken$Types;>;")]
		internal sealed class Types : global::java.lang.Enum
		{
			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Yytoken.Types COLON;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Yytoken.Types COMMA;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Yytoken.Types DATUM;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Yytoken.Types END;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Yytoken.Types LEFT_BRACE;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Yytoken.Types LEFT_SQUARE;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Yytoken.Types RIGHT_BRACE;

			[Modifiers(Modifiers.Public | Modifiers.Static | Modifiers.Final | Modifiers.Enum)]
			public static Yytoken.Types RIGHT_SQUARE;

			/// <summary>
			/// Holds the constants in ordinal order; kept private so that values() can hand out
			/// copies.
			/// </summary>
			[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final | Modifiers.Synthetic)]
			private static Yytoken.Types[] allValues;

			[LineNumberTable(17)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static Yytoken.Types[] values()
			{
				// Returns a clone, so a caller that writes into the returned array cannot change
				// allValues or later results of values().
				return (Yytoken.Types[])global::com.github.cliftonlabs.json_simple.Yytoken.Types.allValues.Clone();
			}

			[LineNumberTable(17)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Signature("()V")]
			private Types(string name, int ordinal) : base(name, ordinal)
			{
				GC.KeepAlive(this);
			}

			[LineNumberTable(17)]
			[MethodImpl(MethodImplOptions.NoInlining)]
			public static Yytoken.Types valueOf(string name)
			{
				// Delegates to Enum.valueOf, which matches the exact constant name and throws for
				// an unknown one.
				return (Yytoken.Types)global::java.lang.Enum.valueOf(ClassLiteral<Yytoken.Types>.Value, name);
			}

			[LineNumberTable(new byte[]
			{
				159, 161, 144, 144, 144, 144, 144, 144,
				144, 240, 48
			})]
			static Types()
			{
				global::com.github.cliftonlabs.json_simple.Yytoken.Types.COLON = new global::com.github.cliftonlabs.json_simple.Yytoken.Types("COLON", 0);
				global::com.github.cliftonlabs.json_simple.Yytoken.Types.COMMA = new global::com.github.cliftonlabs.json_simple.Yytoken.Types("COMMA", 1);
				global::com.github.cliftonlabs.json_simple.Yytoken.Types.DATUM = new global::com.github.cliftonlabs.json_simple.Yytoken.Types("DATUM", 2);
				global::com.github.cliftonlabs.json_simple.Yytoken.Types.END = new global::com.github.cliftonlabs.json_simple.Yytoken.Types("END", 3);
				global::com.github.cliftonlabs.json_simple.Yytoken.Types.LEFT_BRACE = new global::com.github.cliftonlabs.json_simple.Yytoken.Types("LEFT_BRACE", 4);
				global::com.github.cliftonlabs.json_simple.Yytoken.Types.LEFT_SQUARE = new global::com.github.cliftonlabs.json_simple.Yytoken.Types("LEFT_SQUARE", 5);
				global::com.github.cliftonlabs.json_simple.Yytoken.Types.RIGHT_BRACE = new global::com.github.cliftonlabs.json_simple.Yytoken.Types("RIGHT_BRACE", 6);
				global::com.github.cliftonlabs.json_simple.Yytoken.Types.RIGHT_SQUARE = new global::com.github.cliftonlabs.json_simple.Yytoken.Types("RIGHT_SQUARE", 7);
				// Must list the constants in ordinal order, since values() and the size of
				// TypeSwitchMap's table both come from this array.
				global::com.github.cliftonlabs.json_simple.Yytoken.Types.allValues = new global::com.github.cliftonlabs.json_simple.Yytoken.Types[]
				{
					global::com.github.cliftonlabs.json_simple.Yytoken.Types.COLON,
					global::com.github.cliftonlabs.json_simple.Yytoken.Types.COMMA,
					global::com.github.cliftonlabs.json_simple.Yytoken.Types.DATUM,
					global::com.github.cliftonlabs.json_simple.Yytoken.Types.END,
					global::com.github.cliftonlabs.json_simple.Yytoken.Types.LEFT_BRACE,
					global::com.github.cliftonlabs.json_simple.Yytoken.Types.LEFT_SQUARE,
					global::com.github.cliftonlabs.json_simple.Yytoken.Types.RIGHT_BRACE,
					global::com.github.cliftonlabs.json_simple.Yytoken.Types.RIGHT_SQUARE
				};
			}
		}
	}
}
