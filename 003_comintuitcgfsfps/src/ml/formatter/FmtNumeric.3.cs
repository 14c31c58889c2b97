/*
 * Configures a numeric formatting operation through a builder whose setters write into the
 * instance it wraps and return the builder for chaining. supplyAttributes first applies the base
 * attributes, then reads precision, separators, decimal-mark preference, scale and unit from the
 * supplier. Text overloads convert their input with the matching type's create or fromString
 * before storing it, and several setters replace null with a default.
 */
namespace com.intuit.cg.fs.fps.ml.formatter
{
	using com.intuit.cg.fs.fps.ml.common;

	public sealed partial class FmtNumeric : FmtOperationBase, FmtExpression
	{
		public sealed class Builder : FmtOperationBase.Builder
		{
			public FmtNumeric.Builder supplyAttributes(AttributeSupplier atts)
			{
				base.supplyAttributes(atts);
				precision(atts.getValue(FmtNumeric.ATTR_PRECISION));
				thousandsSeparator(atts.getValue(FmtNumeric.ATTR_THOUSANDS_SEPARATOR));
				decimalMark(atts.getValue(FmtNumeric.ATTR_DECIMAL_MARK));
				decimalMarkPreference(atts.getValue(FmtNumeric.ATTR_DECIMAL_MARK_PREFERENCE));
				scale(atts.getValue(FmtNumeric.ATTR_SCALE));
				unit(atts.getValue(FmtNumeric.ATTR_UNIT));
				return this;
			}

			/// <summary>
			/// A null separator is stored as an empty string rather than null.
			/// </summary>
			public FmtNumeric.Builder thousandsSeparator(string value)
			{
				((FmtNumeric)access()).thousandsSeparator = ((value != null) ? value : "");
				return this;
			}

			/// <summary>
			/// A null value falls back to a period as the decimal mark.
			/// </summary>
			public FmtNumeric.Builder decimalMark(string value)
			{
				((FmtNumeric)access()).decimalMark = ((value != null) ? value : ".");
				return this;
			}

			public FmtNumeric.Builder precision(FmtNumericPrecision value)
			{
				((FmtNumeric)access()).precision = value;
				return this;
			}

			public FmtNumeric.Builder scale(FmtNumericScale value)
			{
				((FmtNumeric)access()).scale = value;
				return this;
			}

			/// <summary>
			/// A null value falls back to DEFAULT, the same preference that honorDecimalMark
			/// selects.
			/// </summary>
			public FmtNumeric.Builder decimalMarkPreference(FmtDecimalMarkPreference value)
			{
				((FmtNumeric)access()).decimalMarkPreference = (value != null) ? value : FmtDecimalMarkPreference.DEFAULT;
				return this;
			}

			/// <summary>
			/// A null operation name defaults to REPLACE, and any other name is parsed by
			/// FmtNumericOperation.fromString.
			/// </summary>
			public FmtNumeric.Builder operation(string value)
			{
				base.operation((FmtOperation)((value != null) ? FmtNumericOperation.fromString(value) : FmtNumericOperation.REPLACE));
				return this;
			}

			public FmtNumeric.Builder select(string value)
			{
				base.select(value);
				return this;
			}

			protected internal Builder(FmtNumeric product) : base(product)
			{
			}

			public FmtNumeric.Builder operation(FmtNumericOperation value)
			{
				base.operation((FmtOperation)value);
				return this;
			}

			/// <summary>
			/// Parses the text into a scale and hands it to the typed scale setter.
			/// </summary>
			public FmtNumeric.Builder scale(string value)
			{
				scale(FmtNumericScale.create(value));
				return this;
			}

			/// <summary>
			/// Unlike the other text setters, this one applies no default here and passes null
			/// straight to FmtNumericUnit.create.
			/// </summary>
			public FmtNumeric.Builder unit(string value)
			{
				((FmtNumeric)access()).unit = FmtNumericUnit.create(value);
				return this;
			}

			public FmtNumeric.Builder precision(string value)
			{
				return precision(FmtNumericPrecision.create(value));
			}

			public FmtNumeric.Builder decimalMarkPreference(string value)
			{
				return decimalMarkPreference(FmtDecimalMarkPreference.fromString(value));
			}

			/// <summary>
			/// These three shortcuts select the FORCED, DEFAULT and NEVER decimal-mark preferences.
			/// </summary>
			public FmtNumeric.Builder forceDecimalMark()
			{
				return decimalMarkPreference(FmtDecimalMarkPreference.FORCED);
			}

			public FmtNumeric.Builder honorDecimalMark()
			{
				return decimalMarkPreference(FmtDecimalMarkPreference.DEFAULT);
			}

			public FmtNumeric.Builder suppressDecimalMark()
			{
				return decimalMarkPreference(FmtDecimalMarkPreference.NEVER);
			}
		}
	}
}
