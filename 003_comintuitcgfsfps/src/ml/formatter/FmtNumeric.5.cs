/*
 * Builds FmtNumeric formatters through a fluent builder whose setters each hand the base builder's
 * with() a small consumer object that, when run against the product, writes one field: precision,
 * separators, scale, unit, or the decimal-mark or leading-zero preference. The static apply
 * helpers turn null inputs into defaults or empty optionals. build() casts the base product and
 * then sets a default leading-zero preference when the precision's integer part is 0 and none was
 * chosen. supplyAttributes reads each named attribute and routes it through the same setters.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using FmtNumericScale = com.intuit.cg.fs.fps.ml.formatter.FmtNumericScale;
	using FmtNumericUnit = com.intuit.cg.fs.fps.ml.formatter.FmtNumericUnit;
	using FmtDecimalMarkPreference = com.intuit.cg.fs.fps.ml.formatter.FmtDecimalMarkPreference;
	using FmtLeadingZeroPreference = com.intuit.cg.fs.fps.ml.formatter.FmtLeadingZeroPreference;
	using AttributeSupplier = com.intuit.cg.fs.fps.ml.common.AttributeSupplier;
	using Consumer = java.util.function.Consumer;
	using Function = java.util.function.Function;
	using Predicate = java.util.function.Predicate;

	public sealed partial class FmtNumeric : FmtOperationBase, FmtExpression
	{
		public sealed class Builder : FmtOperationBase.OperationBaseBuilder
		{
			public FmtNumeric build()
			{
				FmtNumeric instance = (FmtNumeric) base.build();
				// Applies the default leading-zero preference only when a precision was set, its
				// integer part is 0, and no leading-zero preference was chosen. This runs after
				// base.build(), so the queued changes have already been applied to the product.
				instance.precision.map(new FunctionAnonymousInnerClassHelper2()).filter(new PredicateAnonymousInnerClassHelper2(instance)).ifPresent(new ConsumerAnonymousInnerClassHelper2(this));
				return instance;
			}

			/// <summary>
			/// Maps a FmtNumericPrecision to its integer part, boxed as an Integer, so the filter
			/// in build() can compare it with 0.
			/// </summary>
			private class FunctionAnonymousInnerClassHelper2 : Function
			{
				public FunctionAnonymousInnerClassHelper2()
				{
				}

				public object apply(object pr)
				{
					return java.lang.Integer.valueOf(((FmtNumericPrecision) pr).getIntegerPrecision());
				}
			}

			/// <summary>
			/// Holds the built product so the test can check whether a leading-zero preference is
			/// already present on it.
			/// </summary>
			private class PredicateAnonymousInnerClassHelper2 : Predicate
			{
				private FmtNumeric instance;

				public PredicateAnonymousInnerClassHelper2(FmtNumeric instance)
				{
					this.instance = instance;
				}

				public bool test(object pr)
				{
					return needsLeadingZeroPreference(instance, (java.lang.Integer) pr);
				}
			}

			/// <summary>
			/// Keeps the outer builder because applyDefaultLeadingZeroPreference is an instance
			/// method that reaches the product through getProduct(). The other consumers call
			/// static helpers and need no outer reference.
			/// </summary>
			private class ConsumerAnonymousInnerClassHelper2 : Consumer
			{
				private readonly Builder outerInstance;

				public ConsumerAnonymousInnerClassHelper2(Builder outerInstance)
				{
					this.outerInstance = outerInstance;
				}

				public void accept(object pr)
				{
					outerInstance.applyDefaultLeadingZeroPreference((java.lang.Integer) pr);
				}
			}

			protected internal Builder(FmtNumeric product) : base(product)
			{
			}

			/// <summary>
			/// Captures the string in a consumer; when the consumer runs, a null value becomes an
			/// empty separator rather than staying null.
			/// </summary>
			public FmtNumeric.Builder thousandsSeparator(string value)
			{
				return (FmtNumeric.Builder) with(new ConsumerAnonymousInnerClassHelper3(value));
			}

			private class ConsumerAnonymousInnerClassHelper3 : Consumer
			{
				private string value;

				public ConsumerAnonymousInnerClassHelper3(string value)
				{
					this.value = value;
				}

				public void accept(object instance)
				{
					applyThousandsSeparator(value, (FmtNumeric) instance);
				}
			}

			/// <summary>
			/// Same pattern as thousandsSeparator; a null mark falls back to "." in
			/// applyDecimalMark.
			/// </summary>
			public FmtNumeric.Builder decimalMark(string value)
			{
				return (FmtNumeric.Builder) with(new ConsumerAnonymousInnerClassHelper4(value));
			}

			private class ConsumerAnonymousInnerClassHelper4 : Consumer
			{
				private string value;

				public ConsumerAnonymousInnerClassHelper4(string value)
				{
					this.value = value;
				}

				public void accept(object instance)
				{
					applyDecimalMark(value, (FmtNumeric) instance);
				}
			}

			/// <summary>
			/// FmtNumericScale.create parses the text here, at call time, not later when the
			/// consumer runs.
			/// </summary>
			public FmtNumeric.Builder scale(string value)
			{
				return scale(FmtNumericScale.create(value));
			}

			public FmtNumeric.Builder scale(FmtNumericScale value)
			{
				return (FmtNumeric.Builder) with(new ConsumerAnonymousInnerClassHelper5(value));
			}

			private class ConsumerAnonymousInnerClassHelper5 : Consumer
			{
				private FmtNumericScale value;

				public ConsumerAnonymousInnerClassHelper5(FmtNumericScale value)
				{
					this.value = value;
				}

				public void accept(object instance)
				{
					applyScale(value, (FmtNumeric) instance);
				}
			}

			/// <summary>
			/// Unlike scale(string), the raw text is captured and is only converted by
			/// FmtNumericUnit.fromString when the consumer runs.
			/// </summary>
			public FmtNumeric.Builder unit(string value)
			{
				return (FmtNumeric.Builder) with(new ConsumerAnonymousInnerClassHelper6(value));
			}

			private class ConsumerAnonymousInnerClassHelper6 : Consumer
			{
				private string value;

				public ConsumerAnonymousInnerClassHelper6(string value)
				{
					this.value = value;
				}

				public void accept(object instance)
				{
					applyUnitText(value, (FmtNumeric) instance);
				}
			}

			/// <summary>
			/// A null unit is stored as an empty Optional, not as null.
			/// </summary>
			public FmtNumeric.Builder unit(FmtNumericUnit value)
			{
				return (FmtNumeric.Builder) with(new ConsumerAnonymousInnerClassHelper7(value));
			}

			private class ConsumerAnonymousInnerClassHelper7 : Consumer
			{
				private FmtNumericUnit value;

				public ConsumerAnonymousInnerClassHelper7(FmtNumericUnit value)
				{
					this.value = value;
				}

				public void accept(object instance)
				{
					applyUnit(value, (FmtNumeric) instance);
				}
			}

			/// <summary>
			/// Converted by FmtDecimalMarkPreference.fromString when applied; the enum overload
			/// below wraps its value in Optional.ofNullable instead.
			/// </summary>
			public FmtNumeric.Builder decimalMarkPreference(string value)
			{
				return (FmtNumeric.Builder) with(new ConsumerAnonymousInnerClassHelper8(value));
			}

			private class ConsumerAnonymousInnerClassHelper8 : Consumer
			{
				private string value;

				public ConsumerAnonymousInnerClassHelper8(string value)
				{
					this.value = value;
				}

				public void accept(object instance)
				{
					applyDecimalMarkPreferenceText(value, (FmtNumeric) instance);
				}
			}

			public FmtNumeric.Builder decimalMarkPreference(FmtDecimalMarkPreference value)
			{
				return (FmtNumeric.Builder) with(new ConsumerAnonymousInnerClassHelper9(value));
			}

			private class ConsumerAnonymousInnerClassHelper9 : Consumer
			{
				private FmtDecimalMarkPreference value;

				public ConsumerAnonymousInnerClassHelper9(FmtDecimalMarkPreference value)
				{
					this.value = value;
				}

				public void accept(object instance)
				{
					applyDecimalMarkPreference(value, (FmtNumeric) instance);
				}
			}

			/// <summary>
			/// Text and enum overloads of the leading-zero preference follow the same split as
			/// decimalMarkPreference. Either one makes the preference present, which stops build()
			/// from writing the default.
			/// </summary>
			public FmtNumeric.Builder leadingZeroPreference(string value)
			{
				return (FmtNumeric.Builder) with(new ConsumerAnonymousInnerClassHelper10(value));
			}

			private class ConsumerAnonymousInnerClassHelper10 : Consumer
			{
				private string value;

				public ConsumerAnonymousInnerClassHelper10(string value)
				{
					this.value = value;
				}

				public void accept(object instance)
				{
					applyLeadingZeroPreferenceText(value, (FmtNumeric) instance);
				}
			}

			public FmtNumeric.Builder leadingZeroPreference(FmtLeadingZeroPreference value)
			{
				return (FmtNumeric.Builder) with(new ConsumerAnonymousInnerClassHelper11(value));
			}

			private class ConsumerAnonymousInnerClassHelper11 : Consumer
			{
				private FmtLeadingZeroPreference value;

				public ConsumerAnonymousInnerClassHelper11(FmtLeadingZeroPreference value)
				{
					this.value = value;
				}

				public void accept(object instance)
				{
					applyLeadingZeroPreference(value, (FmtNumeric) instance);
				}
			}

			/// <summary>
			/// Each attribute value goes through the matching public setter, so a null value gets
			/// the same handling as a direct call with null. For example, a missing decimal mark
			/// becomes ".". Each setter writes a different field, so the order of these calls does
			/// not change the result.
			/// </summary>
			public FmtNumeric.Builder supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				precision(atts.getValue(FmtNumeric.ATTR_PRECISION));
				thousandsSeparator(atts.getValue(FmtNumeric.ATTR_THOUSANDS_SEPARATOR));
				decimalMark(atts.getValue(FmtNumeric.ATTR_DECIMAL_MARK));
				decimalMarkPreference(atts.getValue(FmtNumeric.ATTR_DECIMAL_MARK_PREFERENCE));
				leadingZeroPreference(atts.getValue(FmtNumeric.ATTR_LEADING_ZERO_PREFERENCE));
				scale(atts.getValue(FmtNumeric.ATTR_SCALE));
				unit(atts.getValue(FmtNumeric.ATTR_UNIT));
				return this;
			}

			public FmtNumeric.Builder precision(string value)
			{
				return (FmtNumeric.Builder) with(new ConsumerAnonymousInnerClassHelper12(value));
			}

			private class ConsumerAnonymousInnerClassHelper12 : Consumer
			{
				private string value;

				public ConsumerAnonymousInnerClassHelper12(string value)
				{
					this.value = value;
				}

				public void accept(object instance)
				{
					applyPrecision(value, (FmtNumeric) instance);
				}
			}

			public FmtNumeric.Builder operation(string value)
			{
				// A null name selects FmtNumericOperation.DEFAULT; any other text is resolved by
				// FmtNumericOperation.fromString.
				return (FmtNumeric.Builder) base.operation(!string.ReferenceEquals(value, null) ? FmtNumericOperation.fromString(value) : FmtNumericOperation.DEFAULT);
			}

			public FmtNumeric.Builder normalize()
			{
				// Passes the NORMALIZE constant straight to the base setter, skipping the text
				// lookup in operation(string).
				return (FmtNumeric.Builder) base.operation(FmtNumericOperation.NORMALIZE);
			}

			/// <summary>
			/// suppressDecimalMark, forceDecimalMark and honorDecimalMark are shorthands for the
			/// enum overload of decimalMarkPreference.
			/// </summary>
			public FmtNumeric.Builder suppressDecimalMark()
			{
				return decimalMarkPreference(FmtDecimalMarkPreference.SUPPRESS);
			}

			public FmtNumeric.Builder forceDecimalMark()
			{
				return decimalMarkPreference(FmtDecimalMarkPreference.FORCE);
			}

			public FmtNumeric.Builder honorDecimalMark()
			{
				return decimalMarkPreference(FmtDecimalMarkPreference.HONOR);
			}

			private static void applyPrecision(string value, FmtNumeric instance)
			{
				// A null value yields an empty Optional, so the default leading-zero step in
				// build() does nothing. Otherwise FmtNumericPrecision.create parses the text when
				// this consumer runs.
				instance.precision = java.util.Optional.ofNullable(value).map(new FunctionAnonymousInnerClassHelper());
			}

			private class FunctionAnonymousInnerClassHelper : Function
			{
				public FunctionAnonymousInnerClassHelper()
				{
				}

				public object apply(object pr)
				{
					return FmtNumericPrecision.create((string) pr);
				}
			}

			private static void applyScale(FmtNumericScale value, FmtNumeric instance)
			{
				// Stored as given. A null scale is kept as null, not replaced by a default.
				instance.scale = value;
			}

			private static void applyUnit(FmtNumericUnit value, FmtNumeric instance)
			{
				instance.unit = java.util.Optional.ofNullable(value);
			}

			private static void applyUnitText(string value, FmtNumeric instance)
			{
				instance.unit = FmtNumericUnit.fromString(value);
			}

			private static void applyThousandsSeparator(string value, FmtNumeric instance)
			{
				// A null separator becomes "", so the field is never null after this runs.
				instance.thousandsSeparator = !string.ReferenceEquals(value, null) ? value : "";
			}

			private static void applyDecimalMark(string value, FmtNumeric instance)
			{
				// The fallback mark is ".".
				instance.decimalMark = !string.ReferenceEquals(value, null) ? value : ".";
			}

			private static void applyDecimalMarkPreference(FmtDecimalMarkPreference value, FmtNumeric instance)
			{
				instance.decimalMarkPreference = java.util.Optional.ofNullable(value);
			}

			private static void applyDecimalMarkPreferenceText(string value, FmtNumeric instance)
			{
				instance.decimalMarkPreference = FmtDecimalMarkPreference.fromString(value);
			}

			private static void applyLeadingZeroPreference(FmtLeadingZeroPreference value, FmtNumeric instance)
			{
				instance.leadingZeroPreference = java.util.Optional.ofNullable(value);
			}

			private static void applyLeadingZeroPreferenceText(string value, FmtNumeric instance)
			{
				instance.leadingZeroPreference = FmtLeadingZeroPreference.fromString(value);
			}

			private static bool needsLeadingZeroPreference(FmtNumeric instance, java.lang.Integer integerPrecision)
			{
				// True only when the integer part is 0 and no preference is present. For example,
				// integer part 0 with no preference returns true and DEFAULT is applied. Integer
				// part 3 returns false. Integer part 0 with an existing preference also returns
				// false, so a chosen preference is never overwritten.
				return (integerPrecision.intValue() != 0 || instance.leadingZeroPreference.isPresent()) ? false : true;
			}

			private void applyDefaultLeadingZeroPreference(java.lang.Integer integerPrecision)
			{
				// The integer precision argument is not used here. The default is written to the
				// product directly, since the queued changes have already been applied.
				applyLeadingZeroPreference(FmtLeadingZeroPreference.DEFAULT, (FmtNumeric) getProduct());
			}
		}
	}
}
