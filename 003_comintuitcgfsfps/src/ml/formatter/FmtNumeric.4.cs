/*
 * Configures a numeric formatter operation through a fluent Builder that writes straight into the
 * FmtNumeric it wraps, reached through access(). Most setters replace null with a default: an
 * empty thousands separator, "." for the decimal mark, DEFAULT for the decimal-mark preference,
 * and NONE for a string operation. String overloads parse their text into typed values and pass
 * them to the typed setters, so these defaults apply to them as well. supplyAttributes reads the
 * base attributes first and then the four numeric settings from an AttributeSupplier.
 */
using IKVM.Attributes;
using com.intuit.cg.fs.fps.context;
using java.lang;
using com.intuit.cg.fs.fps.ml.common;
using com.intuit.cg.fs.fps.ml.xml;

namespace com.intuit.cg.fs.fps.ml.formatter
{
	[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericValue;Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumeric;>;Lcom/intuit/cg/fs/fps/ml/formatter/FmtExpression<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericValue;>;")]
	[Implements(new string[] { "com.intuit.cg.fs.fps.ml.formatter.FmtExpression" })]
	public sealed partial class FmtNumeric : FmtOperationBase, FmtExpression, XmlElement, Content
	{
		// Each setter changes the wrapped product in place and returns this for chaining, so
		// calling a setter twice keeps only the last value.
		[Signature("Lcom/intuit/cg/fs/fps/ml/formatter/FmtOperationBase$Builder<Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumeric;Lcom/intuit/cg/fs/fps/ml/formatter/FmtNumericValue;>;")]
		public sealed class Builder : FmtOperationBase.Builder
		{
			/// <summary>
			/// Unlike the other setters, this one stores the value as given, with no substitute for
			/// null.
			/// </summary>
			[LineNumberTable(new byte[] { 160, 123, 113 })]
			public Builder precision(FmtNumericPrecision value)
			{
				((FmtNumeric)access()).precision = value;
				return this;
			}

			/// <summary>
			/// A null preference is stored as DEFAULT, which makes it act the same as
			/// honorDecimalMark().
			/// </summary>
			[LineNumberTable(new byte[] { 160, 146, 123 })]
			public Builder decimalMarkPreference(FmtDecimalMarkPreference value)
			{
				((FmtNumeric)access()).decimalMarkPreference = ((value != null) ? value : FmtDecimalMarkPreference.DEFAULT);
				return this;
			}

			[LineNumberTable(243)]
			public Builder precision(string value)
			{
				// The text is parsed by FmtNumericPrecision.create, and the result is stored by
				// the typed overload.
				return precision(FmtNumericPrecision.create(value));
			}

			/// <summary>
			/// A null separator is stored as an empty string rather than null.
			/// </summary>
			[LineNumberTable(new byte[] { 160, 134, 123 })]
			public Builder thousandsSeparator(string value)
			{
				((FmtNumeric)access()).thousandsSeparator = ((value != null) ? value : "");
				return this;
			}

			/// <summary>
			/// A null mark is stored as ".", so supplying null for both mark settings leaves "."
			/// under the DEFAULT preference.
			/// </summary>
			[LineNumberTable(new byte[] { 160, 140, 123 })]
			public Builder decimalMark(string value)
			{
				((FmtNumeric)access()).decimalMark = ((value != null) ? value : ".");
				return this;
			}

			[LineNumberTable(266)]
			public Builder decimalMarkPreference(string value)
			{
				// The parsed value passes through the typed overload, so a null result from
				// fromString becomes DEFAULT.
				return decimalMarkPreference(FmtDecimalMarkPreference.fromString(value));
			}

			[LineNumberTable(new byte[] { 160, 110, 104 })]
			public Builder select(string value)
			{
				base.select(value);
				return this;
			}

			[LineNumberTable(new byte[] { 160, 117, 119 })]
			public Builder operation(string value)
			{
				// A null string selects NONE, and any other string is parsed by
				// FmtNumericOperation.fromString.
				base.operation((value != null) ? FmtNumericOperation.fromString(value) : FmtNumericOperation.NONE);
				return this;
			}

			[LineNumberTable(new byte[]
			{
				160, 173, 104, 114, 114, 114,
				114
			})]
			public Builder supplyAttributes(AttributeSupplier atts)
			{
				// Base attributes come first, and then each numeric attribute goes through its
				// string setter. A null from getValue therefore ends up as the matching default,
				// for example "." for the decimal mark.
				base.supplyAttributes(atts);
				precision(atts.getValue(FmtNumeric.ATTR_PRECISION));
				thousandsSeparator(atts.getValue(FmtNumeric.ATTR_THOUSANDS_SEPARATOR));
				decimalMark(atts.getValue(FmtNumeric.ATTR_DECIMAL_MARK));
				decimalMarkPreference(atts.getValue(FmtNumeric.ATTR_DECIMAL_MARK_PREFERENCE));
				return this;
			}

			[LineNumberTable(new byte[] { 160, 97, 105 })]
			protected internal Builder(FmtNumeric product) : base(product)
			{
			}

			[LineNumberTable(new byte[] { 160, 102, 104 })]
			public Builder operation(FmtNumericOperation value)
			{
				base.operation(value);
				return this;
			}

			/// <summary>
			/// These three shortcuts set the preference to ALWAYS, DEFAULT or NEVER, respectively.
			/// </summary>
			[LineNumberTable(271)]
			public Builder forceDecimalMark()
			{
				return decimalMarkPreference(FmtDecimalMarkPreference.ALWAYS);
			}

			[LineNumberTable(276)]
			public Builder honorDecimalMark()
			{
				return decimalMarkPreference(FmtDecimalMarkPreference.DEFAULT);
			}

			[LineNumberTable(281)]
			public Builder suppressDecimalMark()
			{
				return decimalMarkPreference(FmtDecimalMarkPreference.NEVER);
			}
		}
	}
}
