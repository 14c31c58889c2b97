/*
 * Converts legacy print-format names into formatter trees and checkbox settings. mapType joins a
 * whitespace-separated layout description into one key by replacing each delimiter token with its
 * Delimiter name. getConverted and getLegacyPrecision then look that key up in two static maps,
 * which the static constructor fills once: CONVERTED_FORMATTERS holds the formatter for each name,
 * and LEGACY_PRECISION holds the numeric precision for number, percent and money names. Most digit
 * layouts are switches that check the input length, fail with a message when it is wrong, and
 * otherwise join fixed character ranges and separators. legacyCheckboxTransform separately builds
 * an FpsCheckbox for checkbox and rectangle names.
 */
using System;
using System.Linq;
using System.Text;
using com.intuit.cg.fs.fps.ml.formatter;
using java.util;

namespace com.intuit.cg.fs.fps.ml.printformat
{
	public sealed class PfmlConvert : java.lang.Object
	{
		/// <summary>
		/// ROUND_PENNIES is passed to the numeric builder's scale for MoneySPACEDOUBLEZERO.
		/// ROUND_DOWN is the select value and SCALE_UNITS the scale value of the rounding money
		/// formatters in createConvertedMap.
		/// </summary>
		private const string ROUND_PENNIES = "hundredths";

		private const string ROUND_DOWN = "down";

		private const string SCALE_UNITS = "units";

		/// <summary>
		/// Character-range extractors assigned in the static constructor with
		/// FmtText.extract(start, end), where the name gives the range. Year4 applies ONE_TO_FOUR
		/// to a 4-digit input, so the ranges read as starting at one and including both ends. These
		/// extractors are shared by every digit layout in createConvertedMap.
		/// </summary>
		private static FmtText ONE_TO_TWO;

		private static FmtText ONE_TO_THREE;

		private static FmtText ONE_TO_FOUR;

		private static FmtText ONE_TO_FIVE;

		private static FmtText THREE_TO_FOUR;

		private static FmtText THREE_TO_NINE;

		private static FmtText FOUR_TO_FIVE;

		private static FmtText FOUR_TO_SIX;

		private static FmtText FIVE_TO_SIX;

		private static FmtText FIVE_TO_EIGHT;

		private static FmtText FIVE_TO_TEN;

		private static FmtText SIX_TO_NINE;

		private static FmtText SEVEN_TO_EIGHT;

		private static FmtText SEVEN_TO_TEN;

		private static FmtText NINE_TO_TWELVE;

		private static FmtText ELEVEN_TO_FIFTEEN;

		private static FmtText THIRTEEN_TO_SIXTEEN;

		/// <summary>
		/// Removes every '.' from its input; the dot is escaped because stripAll takes a regular
		/// expression. ZeroPadStripDot applies it after zero padding.
		/// </summary>
		private static FmtText STRIP_DOT;

		/// <summary>
		/// One instance is stored under many Number…DOT… keys, so these keys format identically
		/// here; their digit counts differ only through LEGACY_PRECISION.
		/// </summary>
		private static FmtNumeric FORCE_DECIMAL_MARK;

		private static FmtBoolean CONTAINS_DECIMAL_MARK;

		/// <summary>
		/// Matches input whose only digits left of the point are zeros, using the pattern ^0*\..*:
		/// "0.25", ".25" and "00.5" match, while "1.25" does not.
		/// </summary>
		private static FmtExpression ZERO_LEFT_OF_DECIMAL;

		/// <summary>
		/// The negation of CONTAINS_DECIMAL_MARK. MISSING_DECIMAL_CASE pairs it with a failure
		/// reading "Missing decimal point", for use in legacyNumber0.
		/// </summary>
		private static FmtExpression MISSING_DECIMAL;

		private static FmtSwitch.Case MISSING_DECIMAL_CASE;

		/// <summary>
		/// Cascades that first cut two digits from a YYYYMMDD input and then map them through a
		/// switch: monthName turns positions 5–6 into an English month name, and dayName turns
		/// positions 7–8 into an ordinal such as "21st". They are exposed read-only through
		/// MONTH_NAME and DAY_NAME.
		/// </summary>
		internal static FmtCascade monthName;

		internal static FmtCascade dayName;

		/// <summary>
		/// Maps a mapped legacy name to its formatter. Several keys share one formatter instance,
		/// such as the checkbox switch and FORCE_DECIMAL_MARK. It is assigned in the static
		/// constructor only after every helper field it references has been built.
		/// </summary>
		protected internal static Map CONVERTED_FORMATTERS;

		/// <summary>
		/// Maps a mapped legacy name to an FmtNumericPrecision. It covers only number, percent and
		/// money names; date, SSN, phone and similar keys have no entry.
		/// </summary>
		protected internal static Map LEGACY_PRECISION;

		/// <summary>
		/// Padding for the drawn checkbox: 2 horizontally and 2 vertically for the X, and for a
		/// Rectangle 1 horizontally while keeping the vertical 2.
		/// </summary>
		private const float LEGACY_HORIZONTAL_PADDING = 2f;

		private const float LEGACY_VERTICAL_PADDING = 2f;

		private const float LEGACY_RECTANGLE_HORIZONTAL_PADDING = 1f;

		/// <summary>
		/// Rewrites a layout description into a map key by translating each token and concatenating
		/// the results with no separator. For example, "( Phone3 ) Phone3 - Phone4" becomes
		/// "LPARENPhone3RPARENPhone3DASHPhone4", and "Month2 _ Year4" becomes "Month2SPACEYear4",
		/// because "_" is the SPACE token.
		/// </summary>
		public static string mapType(string typeIn)
		{
			if (typeIn != null)
			{
				java.lang.StringBuilder builder = new java.lang.StringBuilder();
				// The input is split on runs of whitespace, so a literal space can never be a
				// token itself; that is why Delimiter uses "_" to stand for a space.
				string[] tokens = java.lang.String.instancehelper_split(typeIn, "\\s+");
				foreach (string token in tokens)
				{
					// A token that equals no Delimiter value, such as "Phone3", is appended
					// unchanged.
					builder.append(PfmlConvert.Delimiter.lookup(token));
				}
				return builder.toString();
			}
			// A null description yields null rather than an empty key.
			return null;
		}

		/// <summary>
		/// Expects a key already in mapped form, such as the output of mapType. An unknown name
		/// makes the HashMap lookup return null, so the result is null.
		/// </summary>
		public static FmtBase getConverted(string formatterName)
		{
			return (FmtBase)(object)CONVERTED_FORMATTERS.@get(formatterName);
		}

		/// <summary>
		/// Returns an empty Optional for any name without a precision entry, which includes all
		/// date, ID and checkbox names.
		/// </summary>
		public static Optional getLegacyPrecision(string formatterName)
		{
			return Optional.ofNullable(LEGACY_PRECISION.@get(formatterName));
		}

		/// <summary>
		/// Returns an FpsCheckbox only for format names that contain "Checkbox" or "Rectangle";
		/// every other name gets an empty Optional. The exact names choose the checkbox kind and
		/// padding, and the font name, font size and horizontal alignment are copied from the
		/// format only when those options are present.
		/// </summary>
		public static Optional legacyCheckboxTransform(PfmlFormat format)
		{
			Optional result = Optional.empty();
			string name = format.getFormat();
			// This is a substring test, so a name such as "CheckboxOther" also enters this branch
			// and reaches the final else. "Boolean" shares the checkbox switch in
			// CONVERTED_FORMATTERS but does not enter here.
			if (name != null && (name.Contains("Checkbox") || name.Contains("Rectangle")))
			{
				// Legacy format names to checkbox names: Checkbox draws an X, CheckboxX/CheckboxY
				// print that letter, CheckboxYN/CheckboxYesNo print the value, Rectangle draws a box.
				FpsCheckbox.Builder builder = FpsCheckbox.builder();
				if ("Checkbox".Equals(name))
				{
					builder.name(FpsCheckbox.Name.DRAW_X).paddingHorizontal(java.lang.Float.valueOf(LEGACY_HORIZONTAL_PADDING)).paddingVertical(java.lang.Float.valueOf(LEGACY_VERTICAL_PADDING));
				}
				else if ("CheckboxX".Equals(name))
				{
					builder.name(FpsCheckbox.Name.TEXT_X);
				}
				else if ("CheckboxY".Equals(name))
				{
					builder.name(FpsCheckbox.Name.TEXT_Y);
				}
				else if ("CheckboxYN".Equals(name))
				{
					// ignoreOnValue is set to true for the two value-printing kinds, YN and YesNo.
					// It is not set for the X, Y or drawn kinds.
					builder.name(FpsCheckbox.Name.TEXT_YN).ignoreOnValue(java.lang.Boolean.valueOf(true));
				}
				else if ("CheckboxYesNo".Equals(name))
				{
					builder.name(FpsCheckbox.Name.TEXT_YES_NO).ignoreOnValue(java.lang.Boolean.valueOf(true));
				}
				else if ("Rectangle".Equals(name))
				{
					builder.name(FpsCheckbox.Name.DRAW_RECTANGLE).paddingHorizontal(java.lang.Float.valueOf(LEGACY_RECTANGLE_HORIZONTAL_PADDING)).paddingVertical(java.lang.Float.valueOf(LEGACY_VERTICAL_PADDING));
				}
				else
				{
					// Any other name containing Checkbox or Rectangle falls back to the plain
					// drawn X with the legacy 2-by-2 padding.
					builder.name(FpsCheckbox.Name.DRAW_X).paddingHorizontal(java.lang.Float.valueOf(LEGACY_HORIZONTAL_PADDING)).paddingVertical(java.lang.Float.valueOf(LEGACY_VERTICAL_PADDING));
				}
				// Each setter writes into the same builder when its Optional is present, so these
				// three calls must run before build(); an absent option leaves the builder's own
				// default.
				format.getFontName().ifPresent(new FontNameSetter(builder));
				format.getFontSize().ifPresent(new FontSizeSetter(builder));
				format.getAlignmentHorizontal().ifPresent(new AlignmentSetter(builder));
				result = Optional.of(builder.build());
			}
			return result;
		}

		/// <summary>
		/// Wraps the given formatters so they run only when the input has exactly the given length.
		/// For example, legacySSN passes 9, so a 9-character input is sliced by the SSN ranges.
		/// </summary>
		public static FmtSwitch ensureInputLength(int length, string message, params FmtBase[] formatters)
		{
			return ensureInputLength((FmtExpression)FmtBoolean.lengthOf(java.lang.Integer.toString(length)), message, formatters);
		}

		private static FmtSwitch ensureInputLength(FmtExpression lengthCheck, string message, params FmtBase[] formatters)
		{
			// The failure text is the message followed by the actual input length, so a 7-digit
			// SSN produces "Expected 9 digits for SSN type, found " followed by 7.
			FmtFailure failure = FmtFailure.create(new FmtBase[]
			{
				FmtText.literal(message),
				FmtNumeric.INPUT_LENGTH
			});
			// The switch lists EMPTY_CASE before the length check, and the failure is the default.
			// Input that matches neither case therefore fails rather than passing through
			// unformatted.
			return FmtSwitch.create(FmtSwitch.createDefault(new FmtBase[]
			{
				failure
			}), new FmtSwitch.Case[]
			{
				FmtSwitch.EMPTY_CASE,
				FmtSwitch.createCase(lengthCheck, formatters)
			});
		}

		/// <summary>
		/// Used for the Number0Number layouts, whose integer part must be zero. For example, "25"
		/// has no point and hits MISSING_DECIMAL_CASE; "0.25" and ".25" match ZERO_LEFT_OF_DECIMAL
		/// and reach the formatters; "1.25" falls to the default failure "non-zero digit left of
		/// decimal".
		/// </summary>
		private static FmtSwitch legacyNumber0(params FmtBase[] formatters)
		{
			FmtFailure failure = FmtFailure.create(new FmtBase[]
			{
				FmtText.literal("non-zero digit left of decimal")
			});
			return FmtSwitch.create(FmtSwitch.createDefault(new FmtBase[]
			{
				failure
			}), new FmtSwitch.Case[]
			{
				FmtSwitch.EMPTY_CASE,
				MISSING_DECIMAL_CASE,
				FmtSwitch.createCase(ZERO_LEFT_OF_DECIMAL, formatters)
			});
		}

		/// <summary>
		/// Input "true" prints checkedValue, an empty string prints emptyValue, and anything else
		/// prints uncheckedValue. For example, legacyCheckbox("Y", "N", "") prints "Y" for "true",
		/// nothing for "", and "N" for "false".
		/// </summary>
		private static FmtSwitch legacyCheckbox(string checkedValue, string uncheckedValue, string emptyValue)
		{
			return FmtSwitch.create(FmtSwitch.createDefault(uncheckedValue), new FmtSwitch.Case[]
			{
				FmtSwitch.createCase("true", checkedValue),
				FmtSwitch.createCase("", emptyValue)
			});
		}

		/// <summary>
		/// Requires 4 characters, so Year4 takes positions 1–4 and Year2 takes positions 3–4, the
		/// last two digits.
		/// </summary>
		private static FmtSwitch legacyYear(params FmtBase[] formatters)
		{
			return ensureInputLength(4, "Expected 4 digits for Year type, found ", formatters);
		}

		/// <summary>
		/// Requires 6 characters laid out as YYYYMM: the month is at positions 5–6 and the year at
		/// 1–4.
		/// </summary>
		private static FmtSwitch legacyMonth(params FmtBase[] formatters)
		{
			return ensureInputLength(6, "Expected 6 digits for Month type, found ", formatters);
		}

		/// <summary>
		/// Requires 4 characters laid out as MMDD: the month is at positions 1–2 and the day at
		/// 3–4.
		/// </summary>
		private static FmtSwitch legacyDay(params FmtBase[] formatters)
		{
			return ensureInputLength(4, "Expected 4 digits for Day type, found ", formatters);
		}

		/// <summary>
		/// Requires 8 characters laid out as YYYYMMDD: the year is at 1–4, the month at 5–6 and the
		/// day at 7–8.
		/// </summary>
		private static FmtSwitch legacyDate(params FmtBase[] formatters)
		{
			return ensureInputLength(8, "Expected 8 digits for Date type, found ", formatters);
		}

		/// <summary>
		/// Requires 9 characters, sliced by the SSN layouts as 1–3, 4–5 and 6–9.
		/// </summary>
		private static FmtSwitch legacySSN(params FmtBase[] formatters)
		{
			return ensureInputLength(9, "Expected 9 digits for SSN type, found ", formatters);
		}

		/// <summary>
		/// Requires 9 characters, sliced by the EIN layouts as 1–2 and 3–9.
		/// </summary>
		private static FmtSwitch legacyEIN(params FmtBase[] formatters)
		{
			return ensureInputLength(9, "Expected 9 digits for EIN type, found ", formatters);
		}

		/// <summary>
		/// Requires 10 characters, sliced by the phone layouts as 1–3, 4–6 and 7–10.
		/// </summary>
		private static FmtSwitch legacyPhone(params FmtBase[] formatters)
		{
			return ensureInputLength(10, "Expected 10 digits for Phone type, found ", formatters);
		}

		/// <summary>
		/// Accepts either 5 or 9 characters through an OR of two length checks, so a 5-digit input
		/// also passes. In that case the 6–9 range used by the Zip5…Zip4 layouts has no characters
		/// to take.
		/// </summary>
		private static FmtSwitch legacyZip(params FmtBase[] formatters)
		{
			return ensureInputLength((FmtExpression)FmtOr.create(new FmtBoolean[]
			{
				FmtBoolean.lengthOf("5"),
				FmtBoolean.lengthOf("9")
			}), "Expected 5 or 9 digits for Zip type, found ", formatters);
		}

		/// <summary>
		/// Requires 16 characters, sliced by the layouts as four groups of four.
		/// </summary>
		private static FmtSwitch legacyCreditcard16(params FmtBase[] formatters)
		{
			return ensureInputLength(16, "Expected 16 digits for this Creditcard type, found ", formatters);
		}

		/// <summary>
		/// Requires 15 characters, sliced by the layouts as 1–4, 5–10 and 11–15.
		/// </summary>
		private static FmtSwitch legacyCreditcard15(params FmtBase[] formatters)
		{
			return ensureInputLength(15, "Expected 15 digits for this Creditcard type, found ", formatters);
		}

		/// <summary>
		/// Builds the name-to-formatter table. It reads the static helper fields, so it must run
		/// after they are assigned in the static constructor. Keys are the concatenated forms that
		/// mapType produces, with delimiter names such as DASH, SPACE and COMMA spelled out.
		/// </summary>
		private static Map createConvertedMap()
		{
			Map map = new HashMap();
			map.put("Text", FmtText.INPUT);
			// Puts FmtText.SPACE in a prefix sequence ahead of the raw input text.
			map.put("SPACEText", FmtSequence.create(new FmtBase[]
			{
				FmtSequence.prefix(new FmtBase[]
				{
					FmtText.SPACE
				}),
				FmtText.INPUT
			}));
			map.put("TextCaps", FmtText.UPPERCASE);
			// Only the exact input "true" prints "Yes"; every other value, including an empty one,
			// prints "No".
			map.put("YesNo", FmtSwitch.create(FmtSwitch.createDefault("No"), new FmtSwitch.Case[]
			{
				FmtSwitch.createCase("true", "Yes")
			}));
			// Empty input is caught by EMPTY_CASE first. Any other input is zero-padded by the
			// ZERO_PAD operation, and then STRIP_DOT removes its points.
			map.put("ZeroPadStripDot", FmtSwitch.create(FmtSwitch.createDefault(new FmtBase[]
			{
				((FmtText.Builder)(object)((FmtText.Builder)(object)((FmtOperationBuilder)FmtText.builder()).operation((FmtOperation)FmtTextOperation.ZERO_PAD)).formatter((FmtBase)STRIP_DOT)).build()
			}), new FmtSwitch.Case[]
			{
				FmtSwitch.EMPTY_CASE
			}));
			// truncated is shared as the inner formatter of absMoneyComma and AbsMoneyCOMMADOT.
			FmtNumeric truncated = ((FmtNumeric.Builder)(object)((FmtOperationBuilder)FmtNumeric.builder()).operation((FmtOperation)FmtNumericOperation.TRUNCATE)).build();
			// absMoneyComma takes the absolute value, uses a comma as the thousands separator and
			// suppresses the decimal mark. It is stored as AbsMoneyCOMMA and also reused inside
			// LPARENAbsMoneyCOMMARPAREN.
			FmtNumeric absMoneyComma = ((FmtNumeric.Builder)(object)((FmtNumeric.Builder)(object)((FmtOperationBuilder)FmtNumeric.builder()).operation((FmtOperation)FmtNumericOperation.ABSOLUTE)).thousandsSeparator(",").suppressDecimalMark().formatter((FmtBase)truncated)).build();
			// The plain Money variants suppress or force the decimal mark. Their whole-unit or
			// pennies digit count comes from the matching LEGACY_PRECISION entry.
			map.put("Money", FmtNumeric.builder().suppressDecimalMark().build());
			map.put("MoneyCOMMA", FmtNumeric.builder().thousandsSeparator(",").suppressDecimalMark().build());
			map.put("MoneyDOT", ((FmtNumeric.Builder)(object)((FmtOperationBuilder)FmtNumeric.builder().forceDecimalMark()).operation((FmtOperation)FmtNumericOperation.TRUNCATE)).build());
			map.put("MoneyCOMMADOT", ((FmtNumeric.Builder)(object)((FmtOperationBuilder)FmtNumeric.builder().thousandsSeparator(",").forceDecimalMark()).operation((FmtOperation)FmtNumericOperation.TRUNCATE)).build());
			map.put("MoneySPACE", FmtNumeric.builder().thousandsSeparator(" ").forceDecimalMark().suppressDecimalMark().decimalMark(" ").build());
			map.put("MoneyDOTPennies", FmtNumeric.builder().forceDecimalMark().build());
			map.put("MoneySPACEPennies", FmtNumeric.builder().forceDecimalMark().decimalMark(" ").build());
			map.put("MoneyCOMMADOTPennies", FmtNumeric.builder().thousandsSeparator(",").forceDecimalMark().build());
			map.put("MoneyCOMMASPACEPennies", FmtNumeric.builder().thousandsSeparator(",").forceDecimalMark().decimalMark(" ").build());
			// Rounds down at the hundredths scale and uses a space both as the thousands separator
			// and as the decimal mark.
			map.put("MoneySPACEDOUBLEZERO", ((FmtNumeric.Builder)(object)((FmtNumeric.Builder)(object)((FmtOperationBuilder)FmtNumeric.builder()).operation((FmtOperation)FmtNumericOperation.ROUND)).select(ROUND_DOWN)).scale(ROUND_PENNIES).thousandsSeparator(" ").forceDecimalMark().forceDecimalMark().decimalMark(" ").build());
			// The three Sans…Pennies keys round down at the units scale. MoneySansPennies forces
			// the decimal mark, and the other two set it to the empty string.
			map.put("MoneySansPennies", ((FmtNumeric.Builder)(object)((FmtNumeric.Builder)(object)((FmtOperationBuilder)FmtNumeric.builder()).operation((FmtOperation)FmtNumericOperation.ROUND)).select(ROUND_DOWN)).scale(SCALE_UNITS).forceDecimalMark().build());
			map.put("MoneySansDotPennies", ((FmtNumeric.Builder)(object)((FmtNumeric.Builder)(object)((FmtOperationBuilder)FmtNumeric.builder()).operation((FmtOperation)FmtNumericOperation.ROUND)).select(ROUND_DOWN)).scale(SCALE_UNITS).decimalMark("").build());
			map.put("MoneyCOMMASansDotPennies", ((FmtNumeric.Builder)(object)((FmtNumeric.Builder)(object)((FmtOperationBuilder)FmtNumeric.builder()).operation((FmtOperation)FmtNumericOperation.ROUND)).select(ROUND_DOWN)).scale(SCALE_UNITS).thousandsSeparator(",").decimalMark("").build());
			map.put("AbsMoney", ((FmtNumeric.Builder)(object)((FmtOperationBuilder)FmtNumeric.builder()).operation((FmtOperation)FmtNumericOperation.ABSOLUTE)).suppressDecimalMark().build());
			map.put("AbsMoneyCOMMA", absMoneyComma);
			map.put("AbsMoneyCOMMADOT", ((FmtNumeric.Builder)(object)((FmtNumeric.Builder)(object)((FmtOperationBuilder)FmtNumeric.builder()).operation((FmtOperation)FmtNumericOperation.ABSOLUTE)).thousandsSeparator(",").forceDecimalMark().formatter((FmtBase)truncated)).build());
			// A value below zero passes the LESS_THAN "0" case and prints its absolute value
			// between parentheses; for example, -1234 gives "(1,234)". Any other value takes the
			// default and prints absMoneyComma with no parentheses.
			map.put("LPARENAbsMoneyCOMMARPAREN", FmtSwitch.create(FmtSwitch.createDefault(new FmtBase[]
			{
				absMoneyComma
			}), new FmtSwitch.Case[]
			{
				FmtSwitch.createCase((FmtExpression)(object)((FmtBoolean.Builder)(object)FmtBoolean.builder().operation(FmtBooleanOperation.LESS_THAN).select("0")).build(), new FmtBase[]
				{
					FmtSequence.prefix(new FmtBase[]
					{
						FmtText.LPAREN
					}),
					absMoneyComma,
					FmtSequence.suffix(new FmtBase[]
					{
						FmtText.RPAREN
					})
				})
			}));
			// AbsMoneySansDot truncates FmtNumeric.ABSOLUTE_INPUT with the decimal mark
			// suppressed.
			map.put("AbsMoneySansDot", ((FmtNumeric.Builder)(object)((FmtNumeric.Builder)(object)((FmtOperationBuilder)FmtNumeric.builder()).operation((FmtOperation)FmtNumericOperation.TRUNCATE)).suppressDecimalMark().formatter((FmtBase)FmtNumeric.ABSOLUTE_INPUT)).build());
			map.put("Number", FmtNumeric.INPUT);
			map.put("NumberCOMMA", FmtNumeric.builder().thousandsSeparator(",").suppressDecimalMark().build());
			map.put("NumberDOTNumber1", FORCE_DECIMAL_MARK);
			map.put("NumberDOTNumber2", FORCE_DECIMAL_MARK);
			map.put("NumberDOTNumber4", FORCE_DECIMAL_MARK);
			map.put("Number1DOTNumber2", FORCE_DECIMAL_MARK);
			map.put("Number1DOTNumber3", FORCE_DECIMAL_MARK);
			map.put("Number1DOTNumber4", FORCE_DECIMAL_MARK);
			map.put("Number1DOTNumber5", FORCE_DECIMAL_MARK);
			map.put("Number1DOTNumber6", FORCE_DECIMAL_MARK);
			map.put("Number2DOTNumber1", FORCE_DECIMAL_MARK);
			map.put("Number2DOTNumber2", FORCE_DECIMAL_MARK);
			map.put("Number2DOTNumber3", FORCE_DECIMAL_MARK);
			map.put("Number2DOTNumber4", FORCE_DECIMAL_MARK);
			map.put("Number3DOTNumber2", FORCE_DECIMAL_MARK);
			map.put("Number3DOTNumber4", FORCE_DECIMAL_MARK);
			// Both Number0 layouts run FmtNumeric.INPUT and then FmtText.after("."), so a valid
			// "0.25" yields only the digits after the point, "25". They differ only in
			// LEGACY_PRECISION: "0.*" for Number0Number and "0.4" for Number0Number4.
			map.put("Number0Number", legacyNumber0(new FmtBase[]
			{
				FmtCascade.create(new FmtCascade.Step[]
				{
					FmtCascade.createStep(new FmtBase[]
					{
						FmtNumeric.INPUT
					}),
					FmtCascade.createStep(new FmtBase[]
					{
						FmtText.after(".")
					})
				})
			}));
			map.put("Number0Number4", legacyNumber0(new FmtBase[]
			{
				FmtCascade.create(new FmtCascade.Step[]
				{
					FmtCascade.createStep(new FmtBase[]
					{
						FmtNumeric.INPUT
					}),
					FmtCascade.createStep(new FmtBase[]
					{
						FmtText.after(".")
					})
				})
			}));
			// noLeadingZero forces the decimal mark and never prints a leading zero, and it is
			// shared by the six Number0DOTNumberN keys. Their precisions run from "0.1" to "0.6".
			FmtNumeric noLeadingZero = FmtNumeric.builder().leadingZeroPreference(FmtLeadingZeroPreference.NEVER).forceDecimalMark().build();
			map.put("Number0DOTNumber1", noLeadingZero);
			map.put("Number0DOTNumber2", noLeadingZero);
			map.put("Number0DOTNumber3", noLeadingZero);
			map.put("Number0DOTNumber4", noLeadingZero);
			map.put("Number0DOTNumber5", noLeadingZero);
			map.put("Number0DOTNumber6", noLeadingZero);
			// noDecimalMark suppresses the decimal mark and sets it to the empty string, for the
			// two layouts with no dot between the integer and fraction digit groups.
			FmtNumeric noDecimalMark = FmtNumeric.builder().suppressDecimalMark().decimalMark("").build();
			map.put("Number1Number2", noDecimalMark);
			map.put("Number1Number6", noDecimalMark);
			// Number3SPACENumber2 always keeps leading zeros and uses a space as the decimal mark,
			// with precision "3.2".
			map.put("Number3SPACENumber2", FmtNumeric.builder().leadingZeroPreference(FmtLeadingZeroPreference.ALWAYS).suppressDecimalMark().decimalMark(" ").build());
			map.put("NumberQUOTES0QUOTESDOTNumber3PLUS", FORCE_DECIMAL_MARK);
			// timesHundred multiplies the input by the literal 100 to turn a fraction into a
			// percentage.
			FmtMultiply timesHundred = FmtMultiply.create(new FmtNumeric[]
			{
				FmtNumeric.INPUT,
				FmtNumeric.literal("100")
			});
			// Removes one trailing zero that follows a point within ten characters; the lookbehind
			// requires the point, so "100" keeps its zeros. The step is applied twice in each
			// percent cascade, so "12.500" becomes "12.50" and then "12.5".
			FmtCascade.Step stripTrailingZero = FmtCascade.createStep(new FmtBase[]
			{
				FmtText.stripAll("(?<=\\..{0,10})0$")
			});
			// percent runs the multiply step and the two strip steps inside a formatter that
			// suppresses the decimal mark. percentWithDecimal is the same except that it forces
			// the decimal mark.
			FmtNumeric percent = ((FmtNumeric.Builder)(object)FmtNumeric.builder().suppressDecimalMark().formatter((FmtBase)FmtCascade.create(new FmtCascade.Step[]
			{
				FmtCascade.createStep(new FmtBase[]
				{
					timesHundred
				}),
				stripTrailingZero,
				stripTrailingZero
			}))).build();
			FmtNumeric percentWithDecimal = ((FmtNumeric.Builder)(object)FmtNumeric.builder().forceDecimalMark().formatter((FmtBase)FmtCascade.create(new FmtCascade.Step[]
			{
				FmtCascade.createStep(new FmtBase[]
				{
					timesHundred
				}),
				stripTrailingZero,
				stripTrailingZero
			}))).build();
			map.put("Percent", percent);
			// PercentPERCENT is percent followed by a "%" suffix.
			map.put("PercentPERCENT", FmtSequence.create(new FmtBase[]
			{
				percent,
				FmtSequence.suffix(new FmtBase[]
				{
					FmtText.literal("%")
				})
			}));
			map.put("Percent1Number4", FmtNumeric.builder().leadingZeroPreference(FmtLeadingZeroPreference.ALWAYS).decimalMark("").build());
			map.put("Percent2DOTNumber1", percentWithDecimal);
			map.put("PercentDOTNumber2", percentWithDecimal);
			map.put("PercentDOTNumber4", percentWithDecimal);
			map.put("PercentDOTNumber6", percentWithDecimal);
			// The single X switch is shared by Boolean, Checkbox, CheckboxX and Rectangle: "true"
			// prints X, and any other input prints nothing.
			FmtSwitch checkbox = legacyCheckbox("X", "", "");
			map.put("Boolean", checkbox);
			map.put("Checkbox", checkbox);
			map.put("CheckboxX", checkbox);
			map.put("Rectangle", checkbox);
			map.put("CheckboxY", legacyCheckbox("Y", "", ""));
			map.put("CheckboxYesNo", legacyCheckbox("Yes", "No", ""));
			map.put("CheckboxYN", legacyCheckbox("Y", "N", ""));
			// The date-style keys pass their ranges and separators in printing order to the
			// matching length check. For example, Month2SLASHYear2 on the YYYYMM input prints
			// positions 5–6, a slash, and then positions 3–4.
			map.put("Year2", legacyYear(new FmtBase[] { THREE_TO_FOUR }));
			map.put("Year4", legacyYear(new FmtBase[] { ONE_TO_FOUR }));
			map.put("Month2", legacyMonth(new FmtBase[] { FIVE_TO_SIX }));
			map.put("Month2Year2", legacyMonth(new FmtBase[] { FIVE_TO_SIX, THREE_TO_FOUR }));
			map.put("Month2Year4", legacyMonth(new FmtBase[] { FIVE_TO_SIX, ONE_TO_FOUR }));
			map.put("Month2SLASHYear2", legacyMonth(new FmtBase[] { FIVE_TO_SIX, FmtText.SLASH, THREE_TO_FOUR }));
			map.put("Month2SLASHYear4", legacyMonth(new FmtBase[] { FIVE_TO_SIX, FmtText.SLASH, ONE_TO_FOUR }));
			map.put("Month2DOTYear2", legacyMonth(new FmtBase[] { FIVE_TO_SIX, FmtText.DOT, THREE_TO_FOUR }));
			map.put("Month2DOTYear4", legacyMonth(new FmtBase[] { FIVE_TO_SIX, FmtText.DOT, ONE_TO_FOUR }));
			map.put("Month2DASHYear2", legacyMonth(new FmtBase[] { FIVE_TO_SIX, FmtText.DASH, THREE_TO_FOUR }));
			map.put("Month2DASHYear4", legacyMonth(new FmtBase[] { FIVE_TO_SIX, FmtText.DASH, ONE_TO_FOUR }));
			map.put("Month2SPACEYear2", legacyMonth(new FmtBase[] { FIVE_TO_SIX, FmtText.SPACE, THREE_TO_FOUR }));
			map.put("Month2SPACEYear4", legacyMonth(new FmtBase[] { FIVE_TO_SIX, FmtText.SPACE, ONE_TO_FOUR }));
			// The Day layouts read MMDD, so the day comes from positions 3–4 and the month from
			// positions 1–2.
			map.put("Month2SLASHDay2", legacyDay(new FmtBase[] { ONE_TO_TWO, FmtText.SLASH, THREE_TO_FOUR }));
			map.put("Month2DASHDay2", legacyDay(new FmtBase[] { ONE_TO_TWO, FmtText.DASH, THREE_TO_FOUR }));
			map.put("Day2SPACEMonth2", legacyDay(new FmtBase[] { THREE_TO_FOUR, FmtText.SPACE, ONE_TO_TWO }));
			map.put("Month2Day2", legacyDay(new FmtBase[] { ONE_TO_TWO, THREE_TO_FOUR }));
			map.put("Day2DOTMonth2", legacyDay(new FmtBase[] { THREE_TO_FOUR, FmtText.DOT, ONE_TO_TWO }));
			map.put("Month2SPACEDay2", legacyDay(new FmtBase[] { ONE_TO_TWO, FmtText.SPACE, THREE_TO_FOUR }));
			// All of these read YYYYMMDD. The Day-first keys place SEVEN_TO_EIGHT first, and the
			// Year2 variants take THREE_TO_FOUR.
			map.put("Month2Day2Year2", legacyDate(new FmtBase[] { FIVE_TO_SIX, SEVEN_TO_EIGHT, THREE_TO_FOUR }));
			map.put("Month2Day2Year4", legacyDate(new FmtBase[] { FIVE_TO_SIX, SEVEN_TO_EIGHT, ONE_TO_FOUR }));
			map.put("Year4Month2Day2", legacyDate(new FmtBase[] { ONE_TO_FOUR, FIVE_TO_SIX, SEVEN_TO_EIGHT }));
			map.put("Year4SPACEMonth2SPACEDay2", legacyDate(new FmtBase[] { ONE_TO_FOUR, FmtText.SPACE, FIVE_TO_SIX, FmtText.SPACE, SEVEN_TO_EIGHT }));
			map.put("Month2SLASHDay2SLASHYear2", legacyDate(new FmtBase[] { FIVE_TO_SIX, FmtText.SLASH, SEVEN_TO_EIGHT, FmtText.SLASH, THREE_TO_FOUR }));
			map.put("Month2SLASHDay2SLASHYear4", legacyDate(new FmtBase[] { FIVE_TO_SIX, FmtText.SLASH, SEVEN_TO_EIGHT, FmtText.SLASH, ONE_TO_FOUR }));
			map.put("Month2DASHDay2DASHYear2", legacyDate(new FmtBase[] { FIVE_TO_SIX, FmtText.DASH, SEVEN_TO_EIGHT, FmtText.DASH, THREE_TO_FOUR }));
			map.put("Month2DASHDay2DASHYear4", legacyDate(new FmtBase[] { FIVE_TO_SIX, FmtText.DASH, SEVEN_TO_EIGHT, FmtText.DASH, ONE_TO_FOUR }));
			map.put("Month2SPACEDay2SPACEYear2", legacyDate(new FmtBase[] { FIVE_TO_SIX, FmtText.SPACE, SEVEN_TO_EIGHT, FmtText.SPACE, THREE_TO_FOUR }));
			map.put("Month2SPACEDay2SPACEYear4", legacyDate(new FmtBase[] { FIVE_TO_SIX, FmtText.SPACE, SEVEN_TO_EIGHT, FmtText.SPACE, ONE_TO_FOUR }));
			map.put("Day2DOTMonth2DOTYear2", legacyDate(new FmtBase[] { SEVEN_TO_EIGHT, FmtText.DOT, FIVE_TO_SIX, FmtText.DOT, THREE_TO_FOUR }));
			map.put("Day2DOTMonth2DOTYear4", legacyDate(new FmtBase[] { SEVEN_TO_EIGHT, FmtText.DOT, FIVE_TO_SIX, FmtText.DOT, ONE_TO_FOUR }));
			map.put("Day2SLASHMonth2SLASHYear2", legacyDate(new FmtBase[] { SEVEN_TO_EIGHT, FmtText.SLASH, FIVE_TO_SIX, FmtText.SLASH, THREE_TO_FOUR }));
			map.put("Day2DASHMonth2DASHYear2", legacyDate(new FmtBase[] { SEVEN_TO_EIGHT, FmtText.DASH, FIVE_TO_SIX, FmtText.DASH, THREE_TO_FOUR }));
			map.put("Day2Month2Year2", legacyDate(new FmtBase[] { SEVEN_TO_EIGHT, FIVE_TO_SIX, THREE_TO_FOUR }));
			map.put("Month2SPACESLASHSPACEDay2SPACESLASHSPACEYear2", legacyDate(new FmtBase[] { FIVE_TO_SIX, FmtText.SPACE, FmtText.SLASH, FmtText.SPACE, SEVEN_TO_EIGHT, FmtText.SPACE, FmtText.SLASH, FmtText.SPACE, THREE_TO_FOUR }));
			map.put("Month2SPACEDASHSPACEDay2SPACEDASHSPACEYear2", legacyDate(new FmtBase[] { FIVE_TO_SIX, FmtText.SPACE, FmtText.DASH, FmtText.SPACE, SEVEN_TO_EIGHT, FmtText.SPACE, FmtText.DASH, FmtText.SPACE, THREE_TO_FOUR }));
			map.put("Month2SPACEDASHSPACEDay2SPACEDASHSPACEYear4", legacyDate(new FmtBase[] { FIVE_TO_SIX, FmtText.SPACE, FmtText.DASH, FmtText.SPACE, SEVEN_TO_EIGHT, FmtText.SPACE, FmtText.DASH, FmtText.SPACE, ONE_TO_FOUR }));
			// Prints the month name, a space, the ordinal day, a comma, a space and the 4-digit
			// year, for example "March 21st, " followed by the year.
			map.put("MonthNameSPACEDayNameCOMMASPACEYear4", legacyDate(new FmtBase[] { monthName, FmtText.SPACE, dayName, FmtText.COMMA, FmtText.SPACE, ONE_TO_FOUR }));
			map.put("SSN3DASHSSN2DASHSSN4", legacySSN(new FmtBase[] { ONE_TO_THREE, FmtText.DASH, FOUR_TO_FIVE, FmtText.DASH, SIX_TO_NINE }));
			map.put("SSN3SLASHSSN2SLASHSSN4", legacySSN(new FmtBase[] { ONE_TO_THREE, FmtText.SLASH, FOUR_TO_FIVE, FmtText.SLASH, SIX_TO_NINE }));
			map.put("SSN3SSN2SSN4", legacySSN(new FmtBase[] { ONE_TO_THREE, FOUR_TO_FIVE, SIX_TO_NINE }));
			map.put("SSN3SPACESSN2SPACESSN4", legacySSN(new FmtBase[] { ONE_TO_THREE, FmtText.SPACE, FOUR_TO_FIVE, FmtText.SPACE, SIX_TO_NINE }));
			map.put("SSN3SPACEDASHSPACESSN2SPACEDASHSPACESSN4", legacySSN(new FmtBase[] { ONE_TO_THREE, FmtText.SPACE, FmtText.DASH, FmtText.SPACE, FOUR_TO_FIVE, FmtText.SPACE, FmtText.DASH, FmtText.SPACE, SIX_TO_NINE }));
			map.put("EIN2DASHEIN7", legacyEIN(new FmtBase[] { ONE_TO_TWO, FmtText.DASH, THREE_TO_NINE }));
			map.put("EIN2SPACEEIN7", legacyEIN(new FmtBase[] { ONE_TO_TWO, FmtText.SPACE, THREE_TO_NINE }));
			map.put("EIN2SLASHEIN7", legacyEIN(new FmtBase[] { ONE_TO_TWO, FmtText.SLASH, THREE_TO_NINE }));
			map.put("EIN2EIN7", legacyEIN(new FmtBase[] { ONE_TO_TWO, THREE_TO_NINE }));
			map.put("EIN2SPACEDASHSPACEEIN7", legacyEIN(new FmtBase[] { ONE_TO_TWO, FmtText.SPACE, FmtText.DASH, FmtText.SPACE, THREE_TO_NINE }));
			// The TIN keys have no length check. TINSansDash strips every "-" from the input text.
			map.put("TIN", FmtText.INPUT);
			map.put("TINSansDash", FmtText.stripAll("-"));
			// The phone layouts slice the three digit groups and interleave parentheses, dashes or
			// spaces. Phone3SPACESPACEPhone3DASHPhone4 puts two SPACE literals after the area
			// code.
			map.put("LPARENPhone3RPARENPhone3DASHPhone4", legacyPhone(new FmtBase[] { FmtText.LPAREN, ONE_TO_THREE, FmtText.RPAREN, FOUR_TO_SIX, FmtText.DASH, SEVEN_TO_TEN }));
			map.put("LPARENPhone3RPARENPhone3Phone4", legacyPhone(new FmtBase[] { FmtText.LPAREN, ONE_TO_THREE, FmtText.RPAREN, FOUR_TO_SIX, SEVEN_TO_TEN }));
			map.put("LPARENPhone3RPARENSPACEPhone3DASHPhone4", legacyPhone(new FmtBase[] { FmtText.LPAREN, ONE_TO_THREE, FmtText.RPAREN, FmtText.SPACE, FOUR_TO_SIX, FmtText.DASH, SEVEN_TO_TEN }));
			map.put("Phone3DASHPhone3DASHPhone4", legacyPhone(new FmtBase[] { ONE_TO_THREE, FmtText.DASH, FOUR_TO_SIX, FmtText.DASH, SEVEN_TO_TEN }));
			map.put("Phone3Phone3Phone4", legacyPhone(new FmtBase[] { ONE_TO_THREE, FOUR_TO_SIX, SEVEN_TO_TEN }));
			map.put("Phone3SPACESPACEPhone3DASHPhone4", legacyPhone(new FmtBase[] { ONE_TO_THREE, FmtText.SPACE, FmtText.SPACE, FOUR_TO_SIX, FmtText.DASH, SEVEN_TO_TEN }));
			map.put("Phone3SPACEPhone3SPACEPhone4", legacyPhone(new FmtBase[] { ONE_TO_THREE, FmtText.SPACE, FOUR_TO_SIX, FmtText.SPACE, SEVEN_TO_TEN }));
			// Unlike the other layouts, the dash is wrapped in FmtSequence.delimiter instead of
			// being placed as a bare FmtText.DASH. The Zip5SPACEZip4 layout does the same with a
			// space.
			map.put("Zip5DASHZip4", legacyZip(new FmtBase[]
			{
				ONE_TO_FIVE,
				FmtSequence.delimiter(new FmtBase[]
				{
					FmtText.DASH
				}),
				SIX_TO_NINE
			}));
			map.put("Zip5Zip4", legacyZip(new FmtBase[] { ONE_TO_FIVE, SIX_TO_NINE }));
			map.put("Zip5SPACEZip4", legacyZip(new FmtBase[]
			{
				ONE_TO_FIVE,
				FmtSequence.delimiter(new FmtBase[]
				{
					FmtText.SPACE
				}),
				SIX_TO_NINE
			}));
			map.put("Zip5", legacyZip(new FmtBase[] { ONE_TO_FIVE }));
			// The 16-digit layouts use four 4-digit groups, and the 15-digit layouts use groups of
			// 4, 6 and 5.
			map.put("CC4CC4CC4CC4", legacyCreditcard16(new FmtBase[] { ONE_TO_FOUR, FIVE_TO_EIGHT, NINE_TO_TWELVE, THIRTEEN_TO_SIXTEEN }));
			map.put("CC4CC6CC5", legacyCreditcard15(new FmtBase[] { ONE_TO_FOUR, FIVE_TO_TEN, ELEVEN_TO_FIFTEEN }));
			map.put("CC4SPACECC4SPACECC4SPACECC4", legacyCreditcard16(new FmtBase[] { ONE_TO_FOUR, FmtText.SPACE, FIVE_TO_EIGHT, FmtText.SPACE, NINE_TO_TWELVE, FmtText.SPACE, THIRTEEN_TO_SIXTEEN }));
			map.put("CC4SPACECC6SPACECC5", legacyCreditcard15(new FmtBase[] { ONE_TO_FOUR, FmtText.SPACE, FIVE_TO_TEN, FmtText.SPACE, ELEVEN_TO_FIFTEEN }));
			map.put("CC4DASHCC4DASHCC4DASHCC4", legacyCreditcard16(new FmtBase[] { ONE_TO_FOUR, FmtText.DASH, FIVE_TO_EIGHT, FmtText.DASH, NINE_TO_TWELVE, FmtText.DASH, THIRTEEN_TO_SIXTEEN }));
			map.put("CC4DASHCC6DASHCC5", legacyCreditcard15(new FmtBase[] { ONE_TO_FOUR, FmtText.DASH, FIVE_TO_TEN, FmtText.DASH, ELEVEN_TO_FIFTEEN }));
			return map;
		}

		/// <summary>
		/// Builds the precision table. Patterns read as integer digits, then a point, then fraction
		/// digits, with "*" meaning any count; for example, "0.4" pairs with a zero-only integer
		/// part.
		/// </summary>
		private static Map determineLegacyPrecision()
		{
			Map map = new HashMap();
			FmtNumericPrecision any = FmtNumericPrecision.create("*.*");
			map.put("Number", any);
			map.put("NumberCOMMA", any);
			map.put("NumberDOTNumber1", FmtNumericPrecision.create("*.1"));
			map.put("NumberDOTNumber2", FmtNumericPrecision.create("*.2"));
			map.put("NumberDOTNumber4", FmtNumericPrecision.create("*.4"));
			map.put("Number0DOTNumber1", FmtNumericPrecision.create("0.1"));
			map.put("Number0DOTNumber2", FmtNumericPrecision.create("0.2"));
			map.put("Number0DOTNumber3", FmtNumericPrecision.create("0.3"));
			map.put("Number0DOTNumber4", FmtNumericPrecision.create("0.4"));
			map.put("Number0DOTNumber5", FmtNumericPrecision.create("0.5"));
			map.put("Number0DOTNumber6", FmtNumericPrecision.create("0.6"));
			map.put("Number0Number", FmtNumericPrecision.create("0.*"));
			map.put("Number0Number4", FmtNumericPrecision.create("0.4"));
			map.put("Number1DOTNumber2", FmtNumericPrecision.create("1.2"));
			map.put("Number1DOTNumber3", FmtNumericPrecision.create("1.3"));
			map.put("Number1DOTNumber4", FmtNumericPrecision.create("1.4"));
			map.put("Number1DOTNumber5", FmtNumericPrecision.create("1.5"));
			map.put("Number1DOTNumber6", FmtNumericPrecision.create("1.6"));
			map.put("Number1Number2", FmtNumericPrecision.create("1.2"));
			map.put("Number1Number6", FmtNumericPrecision.create("1.6"));
			map.put("Number2DOTNumber1", FmtNumericPrecision.create("2.1"));
			map.put("Number2DOTNumber2", FmtNumericPrecision.create("2.2"));
			map.put("Number2DOTNumber3", FmtNumericPrecision.create("2.3"));
			map.put("Number2DOTNumber4", FmtNumericPrecision.create("2.4"));
			map.put("Number3DOTNumber2", FmtNumericPrecision.create("3.2"));
			map.put("Number3SPACENumber2", FmtNumericPrecision.create("3.2"));
			map.put("Number3DOTNumber4", FmtNumericPrecision.create("3.4"));
			map.put("NumberQUOTES0QUOTESDOTNumber3PLUS", FmtNumericPrecision.create("0.3"));
			// Each percent precision keeps two more fraction digits than the layout prints,
			// because timesHundred moves the point two places. For example, PercentDOTNumber2 uses
			// "*.4", so 0.1234 becomes 12.34.
			map.put("Percent2DOTNumber1", FmtNumericPrecision.create("*.3"));
			map.put("Percent1Number4", FmtNumericPrecision.create("1.4"));
			map.put("PercentDOTNumber2", FmtNumericPrecision.create("*.4"));
			map.put("PercentDOTNumber4", FmtNumericPrecision.create("*.6"));
			map.put("PercentDOTNumber6", FmtNumericPrecision.create("*.8"));
			map.put("Percent", any);
			map.put("PercentPERCENT", any);
			// wholeUnits ("*.0") and pennies ("*.2") are each shared across the money keys.
			FmtNumericPrecision wholeUnits = FmtNumericPrecision.create("*.0");
			FmtNumericPrecision pennies = FmtNumericPrecision.create("*.2");
			map.put("Money", wholeUnits);
			map.put("MoneyDOT", wholeUnits);
			map.put("MoneySPACE", wholeUnits);
			map.put("MoneyCOMMA", wholeUnits);
			map.put("MoneyCOMMADOT", wholeUnits);
			map.put("MoneyDOTPennies", pennies);
			map.put("MoneySPACEPennies", pennies);
			map.put("MoneyCOMMADOTPennies", pennies);
			map.put("MoneyCOMMASPACEPennies", pennies);
			map.put("MoneySPACEDOUBLEZERO", pennies);
			map.put("MoneySansPennies", wholeUnits);
			map.put("MoneySansDotPennies", wholeUnits);
			map.put("MoneyCOMMASansDotPennies", wholeUnits);
			map.put("AbsMoney", wholeUnits);
			map.put("AbsMoneyCOMMA", wholeUnits);
			map.put("AbsMoneyCOMMADOT", wholeUnits);
			map.put("LPARENAbsMoneyCOMMARPAREN", wholeUnits);
			map.put("AbsMoneySansDot", wholeUnits);
			return map;
		}

		/// <summary>
		/// The private constructor blocks instantiation, since every member is static.
		/// </summary>
		private PfmlConvert()
		{
		}

		/// <summary>
		/// The order of assignment matters. The extractors, STRIP_DOT, FORCE_DECIMAL_MARK, the
		/// decimal checks, MISSING_DECIMAL_CASE, monthName and dayName are all read by
		/// createConvertedMap, so assigning CONVERTED_FORMATTERS earlier would store null
		/// references in the map.
		/// </summary>
		static PfmlConvert()
		{
			ONE_TO_TWO = FmtText.extract(1, 2);
			ONE_TO_THREE = FmtText.extract(1, 3);
			ONE_TO_FOUR = FmtText.extract(1, 4);
			ONE_TO_FIVE = FmtText.extract(1, 5);
			THREE_TO_FOUR = FmtText.extract(3, 4);
			THREE_TO_NINE = FmtText.extract(3, 9);
			FOUR_TO_FIVE = FmtText.extract(4, 5);
			FOUR_TO_SIX = FmtText.extract(4, 6);
			FIVE_TO_SIX = FmtText.extract(5, 6);
			FIVE_TO_EIGHT = FmtText.extract(5, 8);
			FIVE_TO_TEN = FmtText.extract(5, 10);
			SIX_TO_NINE = FmtText.extract(6, 9);
			SEVEN_TO_EIGHT = FmtText.extract(7, 8);
			SEVEN_TO_TEN = FmtText.extract(7, 10);
			NINE_TO_TWELVE = FmtText.extract(9, 12);
			ELEVEN_TO_FIFTEEN = FmtText.extract(11, 15);
			THIRTEEN_TO_SIXTEEN = FmtText.extract(13, 16);
			STRIP_DOT = FmtText.stripAll("\\.");
			FORCE_DECIMAL_MARK = FmtNumeric.builder().forceDecimalMark().build();
			// MISSING_DECIMAL reads CONTAINS_DECIMAL_MARK, so CONTAINS_DECIMAL_MARK must be
			// assigned first.
			CONTAINS_DECIMAL_MARK = FmtBoolean.contains(".");
			ZERO_LEFT_OF_DECIMAL = (FmtExpression)(object)((FmtBoolean.Builder)(object)((FmtBoolean.Builder)(object)FmtBoolean.builder().operation(FmtBooleanOperation.MATCHES).select("^0*\\..*")).comment("Match zero only on left of decimal")).build();
			MISSING_DECIMAL = (FmtExpression)(object)((FmtBoolean.Builder)(object)FmtBoolean.builder().operation(FmtBooleanOperation.NOT).formatter((FmtBase)CONTAINS_DECIMAL_MARK)).build();
			MISSING_DECIMAL_CASE = FmtSwitch.createCase(MISSING_DECIMAL, new FmtBase[]
			{
				FmtFailure.create("Missing decimal point")
			});
			// The cascade's first step cuts positions 5–6, and the switch maps "01" through "12";
			// its output is chained into the switch exactly as in dayName.
			monthName = FmtCascade.builder().step((FmtCascade.Step)(object)((FmtCascade.Step.Builder)(object)FmtCascade.Step.builder().formatter((FmtBase)FIVE_TO_SIX)).build()).step((FmtCascade.Step)(object)((FmtCascade.Step.Builder)(object)FmtCascade.Step.builder().formatter((FmtBase)FmtSwitch.create(new FmtSwitch.Case[]
			{
				FmtSwitch.createCase("01", "January"),
				FmtSwitch.createCase("02", "February"),
				FmtSwitch.createCase("03", "March"),
				FmtSwitch.createCase("04", "April"),
				FmtSwitch.createCase("05", "May"),
				FmtSwitch.createCase("06", "June"),
				FmtSwitch.createCase("07", "July"),
				FmtSwitch.createCase("08", "August"),
				FmtSwitch.createCase("09", "September"),
				FmtSwitch.createCase("10", "October"),
				FmtSwitch.createCase("11", "November"),
				FmtSwitch.createCase("12", "December")
			}))).build()).build();
			// This cascade cuts positions 7–8 and maps "01" through "31" to English ordinals, with
			// the st, nd, rd or th suffix spelled out in each case.
			dayName = FmtCascade.builder().step((FmtCascade.Step)(object)((FmtCascade.Step.Builder)(object)FmtCascade.Step.builder().formatter((FmtBase)SEVEN_TO_EIGHT)).build()).step((FmtCascade.Step)(object)((FmtCascade.Step.Builder)(object)FmtCascade.Step.builder().formatter((FmtBase)FmtSwitch.create(new FmtSwitch.Case[]
			{
				FmtSwitch.createCase("01", "1st"),
				FmtSwitch.createCase("02", "2nd"),
				FmtSwitch.createCase("03", "3rd"),
				FmtSwitch.createCase("04", "4th"),
				FmtSwitch.createCase("05", "5th"),
				FmtSwitch.createCase("06", "6th"),
				FmtSwitch.createCase("07", "7th"),
				FmtSwitch.createCase("08", "8th"),
				FmtSwitch.createCase("09", "9th"),
				FmtSwitch.createCase("10", "10th"),
				FmtSwitch.createCase("11", "11th"),
				FmtSwitch.createCase("12", "12th"),
				FmtSwitch.createCase("13", "13th"),
				FmtSwitch.createCase("14", "14th"),
				FmtSwitch.createCase("15", "15th"),
				FmtSwitch.createCase("16", "16th"),
				FmtSwitch.createCase("17", "17th"),
				FmtSwitch.createCase("18", "18th"),
				FmtSwitch.createCase("19", "19th"),
				FmtSwitch.createCase("20", "20th"),
				FmtSwitch.createCase("21", "21st"),
				FmtSwitch.createCase("22", "22nd"),
				FmtSwitch.createCase("23", "23rd"),
				FmtSwitch.createCase("24", "24th"),
				FmtSwitch.createCase("25", "25th"),
				FmtSwitch.createCase("26", "26th"),
				FmtSwitch.createCase("27", "27th"),
				FmtSwitch.createCase("28", "28th"),
				FmtSwitch.createCase("29", "29th"),
				FmtSwitch.createCase("30", "30th"),
				FmtSwitch.createCase("31", "31st")
			}))).build()).build();
			// These assignments come last because both maps read the fields assigned above.
			// LEGACY_PRECISION does not depend on CONVERTED_FORMATTERS.
			CONVERTED_FORMATTERS = createConvertedMap();
			LEGACY_PRECISION = determineLegacyPrecision();
		}

		/// <summary>
		/// Returns the same shared instance that the MonthNameSPACEDayNameCOMMASPACEYear4 layout
		/// uses.
		/// </summary>
		public static FmtCascade MONTH_NAME
		{
			get
			{
				return monthName;
			}
		}

		public static FmtCascade DAY_NAME
		{
			get
			{
				return dayName;
			}
		}

		/// <summary>
		/// A Java-style enum where each constant pairs its name with the token text it replaces in
		/// mapType. The name that toString returns is what ends up in the map key, such as "DASH"
		/// for "-".
		/// </summary>
		[System.Serializable]
		internal sealed class Delimiter : java.lang.Enum
		{
			public static PfmlConvert.Delimiter NONE;

			public static PfmlConvert.Delimiter DASH;

			public static PfmlConvert.Delimiter DOT;

			public static PfmlConvert.Delimiter SLASH;

			public static PfmlConvert.Delimiter QUOTES;

			public static PfmlConvert.Delimiter PLUS;

			public static PfmlConvert.Delimiter LPAREN;

			public static PfmlConvert.Delimiter RPAREN;

			public static PfmlConvert.Delimiter RPARENSPACE;

			public static PfmlConvert.Delimiter COMMA;

			public static PfmlConvert.Delimiter PERCENT;

			public static PfmlConvert.Delimiter SPACE;

			public static PfmlConvert.Delimiter SPACESPACE;

			public static PfmlConvert.Delimiter SPACESLASHSPACE;

			public static PfmlConvert.Delimiter SPACEDASHSPACE;

			public static PfmlConvert.Delimiter DOUBLEZERO;

			/// <summary>
			/// value is the token text to match, compared exactly with equals.
			/// </summary>
			private string value;

			private static PfmlConvert.Delimiter[] allValues;

			/// <summary>
			/// Scans the constants in declaration order and returns the name of the first one whose
			/// value equals the token; if none matches, the token is returned unchanged. The values
			/// are all distinct, so at most one constant can match.
			/// </summary>
			private static string convert(string token)
			{
				string result = token;
				foreach (PfmlConvert.Delimiter delimiter in values())
				{
					if (token.Equals(delimiter.value))
					{
						result = delimiter.toString();
						break;
					}
				}
				return result;
			}

			/// <summary>
			/// Returns a copy of the array, so callers cannot reorder or replace entries in
			/// allValues.
			/// </summary>
			public static PfmlConvert.Delimiter[] values()
			{
				return (PfmlConvert.Delimiter[])allValues.Clone();
			}

			private Delimiter(string name, int ordinal, string value) : base(name, ordinal)
			{
				this.value = value;
			}

			public static PfmlConvert.Delimiter valueOf(string name)
			{
				return (PfmlConvert.Delimiter)(object)java.lang.Enum.valueOf(ikvm.@internal.ClassLiteral<PfmlConvert.Delimiter>.Value, name);
			}

			internal static string lookup(string token)
			{
				return convert(token);
			}

			static Delimiter()
			{
				NONE = new PfmlConvert.Delimiter("NONE", 0, "");
				DASH = new PfmlConvert.Delimiter("DASH", 1, "-");
				DOT = new PfmlConvert.Delimiter("DOT", 2, ".");
				SLASH = new PfmlConvert.Delimiter("SLASH", 3, "/");
				QUOTES = new PfmlConvert.Delimiter("QUOTES", 4, "'");
				PLUS = new PfmlConvert.Delimiter("PLUS", 5, "+");
				LPAREN = new PfmlConvert.Delimiter("LPAREN", 6, "(");
				RPAREN = new PfmlConvert.Delimiter("RPAREN", 7, ")");
				// value contains a space, so no token from mapType's whitespace split can ever
				// equal it.
				RPARENSPACE = new PfmlConvert.Delimiter("RPARENSPACE", 8, ") ");
				COMMA = new PfmlConvert.Delimiter("COMMA", 9, ",");
				PERCENT = new PfmlConvert.Delimiter("PERCENT", 10, "%");
				// An underscore stands for one space in a layout description, because whitespace
				// already separates tokens. Two underscores, or underscores around "/" and "-",
				// map to the longer SPACE combinations.
				SPACE = new PfmlConvert.Delimiter("SPACE", 11, "_");
				SPACESPACE = new PfmlConvert.Delimiter("SPACESPACE", 12, "__");
				SPACESLASHSPACE = new PfmlConvert.Delimiter("SPACESLASHSPACE", 13, "_/_");
				SPACEDASHSPACE = new PfmlConvert.Delimiter("SPACEDASHSPACE", 14, "_-_");
				// The token "00" becomes DOUBLEZERO, which is how "Money _ 00" maps to the
				// MoneySPACEDOUBLEZERO key.
				DOUBLEZERO = new PfmlConvert.Delimiter("DOUBLEZERO", 15, "00");
				allValues = new PfmlConvert.Delimiter[]
				{
					NONE,
					DASH,
					DOT,
					SLASH,
					QUOTES,
					PLUS,
					LPAREN,
					RPAREN,
					RPARENSPACE,
					COMMA,
					PERCENT,
					SPACE,
					SPACESPACE,
					SPACESLASHSPACE,
					SPACEDASHSPACE,
					DOUBLEZERO
				};
			}
		}

		/// <summary>
		/// FontNameSetter, FontSizeSetter and AlignmentSetter adapt Optional.ifPresent to the
		/// checkbox builder. Each one casts the present value to the builder's parameter type and
		/// writes it into the builder it was given.
		/// </summary>
		private sealed class FontNameSetter : java.util.function.Consumer
		{
			private readonly FpsCheckbox.Builder builder;

			internal FontNameSetter(FpsCheckbox.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object value)
			{
				this.builder.fontName((string)value);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class FontSizeSetter : java.util.function.Consumer
		{
			private readonly FpsCheckbox.Builder builder;

			internal FontSizeSetter(FpsCheckbox.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object value)
			{
				this.builder.fontSize((java.lang.Float)value);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}

		private sealed class AlignmentSetter : java.util.function.Consumer
		{
			private readonly FpsCheckbox.Builder builder;

			internal AlignmentSetter(FpsCheckbox.Builder builder)
			{
				this.builder = builder;
			}

			public void accept(object value)
			{
				this.builder.alignmentHorizontal((FpsAlignmentHorizontal)value);
			}

			public java.util.function.Consumer andThen(java.util.function.Consumer after)
			{
				return java.util.function.Consumer.__n371e0bbe69d3da72c8a9571a(this, after);
			}
		}
	}
}
