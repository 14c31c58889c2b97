using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;


#pragma warning disable CS1717, CS1718

namespace com.intuit.cg.fs.fps.ml
{
	namespace formatter
	{
		
		
		/// <summary>
		/// A subclass of the text value subtype that stores Boolean results.
		/// <para>
		/// Every instance of this subclass is a reference to one of the following objects:
		/// TRUE, FALSE, or BLANK.  Each of these unique objects holds the {@code Boolean}
		/// value that matches its text; BLANK holds none.
		/// </para>
		/// 
		/// </summary>
		
		public sealed partial class FmtBooleanResult:com.intuit.cg.fs.fps.ml.formatter.FmtTextResult
		{
			
			
			internal static com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult trueValue;
			
			internal static com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult falseValue;
			
			internal static com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult blankValue;
			
			internal static com.intuit.cg.fs.fps.ml.formatter.FmtInputException inputException;
			
			[ModifiersAttribute(Modifiers.Static | Modifiers.Final | Modifiers.Private)]
			[SignatureAttribute("Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanResult;>;")]
			private static global::java.util.Map INSTANCES;

			private global::java.lang.Boolean bValue;

			/// <summary>
			/// Represents the uniform boolean value TRUE.
			/// </summary>
			[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
			public static com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult TRUE
			{
				[HideFromJava]
				get
				{
					return com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.trueValue;
				}
			}

			/// <summary>
			/// Represents the uniform boolean value FALSE.
			/// </summary>
			[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
			public static com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult FALSE
			{
				[HideFromJava]
				get
				{
					return com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.falseValue;
				}
			}

			/// <summary>
			/// Represents the uniform blank boolean value BLANK.
			/// </summary>
			[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
			public static com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult BLANK
			{
				[HideFromJava]
				get
				{
					return com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.blankValue;
				}
			}

			/// <summary>
			/// Represents the default boolean input exception.
			/// </summary>
			[ModifiersAttribute(Modifiers.Public | Modifiers.Static | Modifiers.Final)]
			public static com.intuit.cg.fs.fps.ml.formatter.FmtInputException INPUT_EXCEPTION
			{
				[HideFromJava]
				get
				{
					return com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.inputException;
				}
			}

			/// <summary>
			/// Delegates to the nearest input validating public static factory method:
			/// <para>
			/// <c><see cref="com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.createBoolean"/></c>
			/// </para>
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			
			[LineNumberTable(new byte[]
				{
					4, 156, 129
				})]
			public static com.intuit.cg.fs.fps.ml.formatter.FmtResult of(string value)
			{
				// The input error becomes a failure result rather than propagating, so callers of
				// this overload never see FmtInputException.
				try
				{
					return com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.createBoolean(value);
				}
				catch (global::com.intuit.cg.fs.fps.ml.formatter.FmtInputException ex)
				{
					return com.intuit.cg.fs.fps.ml.formatter.FmtResult.failure(ex);
				}
			}
			
			
			/// <summary>
			/// Returns the uniform instance corresponding
			/// to the primitive boolean value given.
			/// 
			/// </summary>
			public static com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult of(bool bValue)
			{
				// This always returns one of the two shared instances and never allocates.
				return bValue ? com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.trueValue : com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.falseValue;
			}
			
			
			/// <summary>
			/// Input validating factory method.  If the input string represents a valid boolean value,
			/// this method returns an object with the proper boolean union value that the string represents.
			/// Parsing an empty string composed of zero characters, or passing in a null reference, is
			/// considered acceptable; if a BLANK value is returned, the text is not parsed and the state
			/// of <c><see cref="com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.BLANK"/></c> is simply returned instead of a new value.
			/// 
			/// <para>
			/// <c><see cref="com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.createBoolean"/></c> accepts a variety of Strings as acceptable inputs.
			/// All are expected to follow a case sensitive format (since the state of the value
			/// is determined by whether it matches the "true" or "false" values of class Boolean).
			/// The following inputs are expected to be accepted:
			/// 
			/// </para>
			/// <para>
			/// <list>
			/// <item>null</item>
			/// <item>""</item>
			/// <item>"1"</item>
			/// <item>"0"</item>
			/// <item>"true"</item>
			/// <item>"false"</item>
			/// </list>
			/// </para>
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[ThrowsAttribute(new string[]
				{
					"com.intuit.cg.fs.fps.ml.formatter.FmtInputException"
				})]
			[LineNumberTable(new byte[]
				{
					44, 113, 131, 139
				})]
			public static com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult createBoolean(string text)
			{
				// A single lookup both validates and converts. An absent key means invalid input,
				// because every accepted key maps to a non-null instance.
				com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult fmtBooleanResult = (com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult)global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.INSTANCES.get(text);
				if (null == fmtBooleanResult)
				{
					// This throws the shared instance rather than a new exception.
					throw com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.inputException;
				}
				return fmtBooleanResult;
			}
			
			
			/// <summary>
			/// Returns the uniform instance corresponding
			/// to the class Boolean value given.
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(68)]
			public static com.intuit.cg.fs.fps.ml.formatter.FmtResult of(global::java.lang.Boolean bValue)
			{
				com.intuit.cg.fs.fps.ml.formatter.FmtResult result;
				// A null Boolean yields BLANK, not a failure. Only text input can be rejected.
				if (null != bValue)
				{
					result = com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.of(bValue.booleanValue());
				}
				else
				{
					result = com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.blankValue;
				}
				return result;
			}
			/// <summary>
			/// The text passed to the base class is the canonical Boolean text, so input "1"
			/// produces an instance whose text is "true", and "0" gives "false".
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
				{
					159, 188, 110, 103
				})]
			private FmtBooleanResult(global::java.lang.Boolean b) : base(b.toString())
			{
				this.bValue = b;
			}
			
			
			/// <summary>
			/// No-arg constructor for blank uniform instance.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
				{
					159, 182, 104, 103
				})]
			private FmtBooleanResult()
			{
				// A null bValue is what marks the BLANK instance throughout this class.
				this.bValue = null;
			}
			
			
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
				{
					159, 168, 102, 113, 113, 113, 113, 
					109, 113
				})]
			[SignatureAttribute("()Ljava/util/Map<Ljava/lang/String;Lcom/intuit/cg/fs/fps/ml/formatter/FmtBooleanResult" +
				";>;")]
			private static global::java.util.Map generateMap()
			{
				global::java.util.HashMap hashMap = new global::java.util.HashMap();
				// Keys are matched exactly and case-sensitively: "TRUE", " true" or "yes" find
				// nothing and are rejected.
				hashMap.put("true", com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.trueValue);
				hashMap.put("false", com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.falseValue);
				hashMap.put("1", com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.trueValue);
				hashMap.put("0", com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.falseValue);
				// HashMap accepts a null key, so createBoolean(null) finds BLANK here instead of
				// failing.
				hashMap.put(null, com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.blankValue);
				hashMap.put("", com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.blankValue);
				return hashMap;
			}
			
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(105)]
			[SignatureAttribute("(Ljava/util/function/UnaryOperator<Ljava/lang/Boolean;>;)Lcom/intuit/cg/fs/fps/ml/for" +
				"matter/FmtResult;")]
			public override global::com.intuit.cg.fs.fps.ml.formatter.FmtResult mapAsBoolean(global::java.util.function.UnaryOperator function)
			{
				// For BLANK the function receives null. A null result maps back to BLANK through
				// of(Boolean), while any other result maps to TRUE or FALSE.
				return com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.of((global::java.lang.Boolean)((global::java.util.function.Function)function).apply(this.bValue));
			}
			
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(111)]
			[SignatureAttribute("(Ljava/util/function/Function<Ljava/lang/Boolean;Lcom/intuit/cg/fs/fps/ml/formatter" +
				"/FmtResult;>;)Lcom/intuit/cg/fs/fps/ml/formatter/FmtResult;")]
			public override global::com.intuit.cg.fs.fps.ml.formatter.FmtResult flatMapAsBoolean(global::java.util.function.Function function)
			{
				// The function's result is returned unchanged, so it decides success, failure or
				// blank. For BLANK it receives null.
				return (global::com.intuit.cg.fs.fps.ml.formatter.FmtResult)function.apply(this.bValue);
			}
			
			
			/// <summary>
			/// Null-safe comparison of two boxed boolean values; null sorts first.
			/// 
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(new byte[]
				{
					66, 107, 101
				})]
			public static int compareTo(global::java.lang.Boolean b1, global::java.lang.Boolean b2)
			{
				int result;
				// Ordering is null < false < true. For example, compareTo(null, FALSE) is -1,
				// compareTo(FALSE, null) is 1, and compareTo(null, null) is 0.
				if (null == b1)
				{
					result = ((null == b2) ? 0 : (-1));
				}
				else
				{
					if (null == b2)
					{
						result = 1;
					}
					else
					{
						// Both values are non-null here. java.lang.Boolean orders false before
						// true, so FALSE against TRUE gives a negative result.
						result = b1.compareTo(b2);
					}
				}
				return result;
			}
			
			
			/// <summary>
			/// Value extraction.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(124)]
			[SignatureAttribute("(Ljava/util/function/ToIntFunction<Ljava/lang/Boolean;>;)I")]
			public override int compareAsBoolean(global::java.util.function.ToIntFunction function)
			{
				// For BLANK the function receives null and must handle it, for example by
				// delegating to the static compareTo.
				return function.applyAsInt(this.bValue);
			}
			
			
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(130)]
			public override int hashCode()
			{
				int result;
				// BLANK hashes to 0. TRUE and FALSE use java.lang.Boolean hashes (1231 and 1237),
				// so the result stays consistent with equals.
				if (null == this.bValue)
				{
					result = 0;
				}
				else
				{
					result = this.bValue.hashCode();
				}
				return result;
			}
			
			
			[LineNumberTable(new byte[]
				{
					86, 136, 103, 143
				})]
			public override bool equals(object obj)
			{
				if (obj is com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult)
				{
					com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult other = (com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult)obj;
					// Reference comparison works because bValue is only ever Boolean.TRUE,
					// Boolean.FALSE or null. Two BLANK values are equal because null equals null.
					return (object)this.bValue == (object)other.bValue;
				}
				return false;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			[LineNumberTable(147)]
			public override string toString()
			{
				// Objects.toString substitutes "" for null, so BLANK displays as "Boolean()" and
				// TRUE as "Boolean(true)".
				return global::java.lang.String.format("Boolean(%s)", new object[]
					{
						global::java.util.Objects.toString(this.bValue, "")
					});
			}

			[LineNumberTable(new byte[]
				{
					159, 138, 133, 111, 111, 106, 143
				})]
			static FmtBooleanResult()
			{
				com.intuit.cg.fs.fps.ml.formatter.FmtTextResult.ensureInitialized();
				// Only these three instances are ever created, so reference comparison in equals
				// and the identity of TRUE, FALSE and BLANK hold for the life of the program.
				com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.trueValue = new com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult(global::java.lang.Boolean.TRUE);
				com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.falseValue = new com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult(global::java.lang.Boolean.FALSE);
				com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.blankValue = new com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult();
				// One shared exception object is thrown for every invalid input, so its stack
				// trace comes from this static initializer, not from the failing call.
				com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.inputException = new com.intuit.cg.fs.fps.ml.formatter.FmtInputException("Invalid boolean value; expected \"true\", \"false\", \"1\", or \"0\".");
				// This must stay after the three instances are assigned, because generateMap
				// copies the current field values and would otherwise store nulls, making every
				// lookup throw.
				com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.INSTANCES = global::com.intuit.cg.fs.fps.ml.formatter.FmtBooleanResult.generateMap();
			}
		}
	}
}
